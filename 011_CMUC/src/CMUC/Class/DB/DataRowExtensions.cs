using System;
using System.Data;

namespace CMUC.Class.DB
{
    public static class DataRowExtensions
    {
        /// <summary>
        /// The field's text without surrounding spaces; empty when the field is null.
        /// </summary>
        public static string GetStringFieldWithTrim(this DataRow row, string fieldName)
        {
            return Convert.ToString(row[fieldName]).Trim();
        }
    }
}
