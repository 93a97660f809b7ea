using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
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

        /// <summary>
        /// A new detached row of the same table with the same values, to be inserted again.
        /// </summary>
        public static DataRow Copy(this DataRow row)
        {
            DataRow newRow = row.Table.NewRow();
            newRow.ItemArray = row.ItemArray;
            return newRow;
        }

        /// <summary>
        /// Clears the rows, disposing the images they hold.
        /// </summary>
        public static void MemorySafeClear(this DataRowCollection rows)
        {
            foreach (Image image in rows.Cast<DataRow>().SelectMany(R => R.ItemArray).OfType<Image>())
            {
                image.Dispose();
            }
            rows.Clear();
        }

        /// <summary>
        /// The rows of users whose User_Id is one of the rows' User_Id.
        /// </summary>
        public static List<DataRow> ToUsersDataRows(this IEnumerable<DataRow> rows, DataTable users)
        {
            HashSet<string> userIds = new HashSet<string>(rows.Select(R => R.Field<string>("User_Id")));
            return users.AsEnumerable().Where(U => userIds.Contains(U.Field<string>("User_Id"))).ToList();
        }
    }
}
