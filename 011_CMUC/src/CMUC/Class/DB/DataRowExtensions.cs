using System;
using System.Data;
using System.Drawing;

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

        /// <summary>
        /// Puts the image into the row's image column (an object column the grids draw).
        /// </summary>
        public static void SetImage(this DataRow row, string fieldName, Image image)
        {
            row[fieldName] = image;
        }
    }
}
