using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using CMUC.Form.Main;
using DevExpress.XtraSplashScreen;
using log4net;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace CMUC.Class.Common
{
    /// <summary>
    /// Private address book to and from Excel (the Options dialog's import/export tab). A sheet
    /// holds one contact a row in the column order the import reads: Name, Company,
    /// OrganizerName, Position, MobilePhone, OfficePhone, FaxNumber, HomePhone, OfficeAddress,
    /// HomeAddress, Email. The export writes a header row with these names first.
    /// </summary>
    public static class ExcelControl
    {
        private static readonly ILog LOG = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private static readonly string[] CONTACT_COLUMNS = { "Name", "Company", "OrganizerName", "Position", "MobilePhone", "OfficePhone", "FaxNumber", "HomePhone", "OfficeAddress", "HomeAddress", "Email" };

        /// <summary>
        /// Reads the first sheet of an .xls or .xlsx file into a table of strings, one row per
        /// sheet row (the header row included), each cell as Excel shows it. Returns null when the
        /// file can't be read.
        /// </summary>
        public static object ImportFile(string fileName)
        {
            try
            {
                using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    ISheet sheet = WorkbookFactory.Create(stream).GetSheetAt(0);
                    DataFormatter formatter = new DataFormatter();
                    DataTable table = new DataTable(sheet.SheetName);

                    for (int rowIndex = sheet.FirstRowNum; rowIndex <= sheet.LastRowNum; rowIndex++)
                    {
                        IRow sheetRow = sheet.GetRow(rowIndex);
                        if (sheetRow == null) continue;

                        while (table.Columns.Count < sheetRow.LastCellNum)
                            table.Columns.Add("Column" + table.Columns.Count, typeof(string));

                        DataRow row = table.NewRow();
                        for (int cellIndex = 0; cellIndex < sheetRow.LastCellNum; cellIndex++)
                            row[cellIndex] = formatter.FormatCellValue(sheetRow.GetCell(cellIndex));
                        table.Rows.Add(row);
                    }
                    return table;
                }
            }
            catch (Exception ex)
            {
                LOG.Error("ImportFile Exception", ex);
                return null;
            }
        }

        /// <summary>
        /// Asks where to save, then writes the private address book of the main window to an
        /// .xlsx file while the wait form shows.
        /// </summary>
        public static void ExportFile(FrmMain frmMain, SplashScreenManager splashScreenManager)
        {
            using (SaveFileDialog dlgSaveFile = new SaveFileDialog())
            {
                dlgSaveFile.Filter = "Excel Files (*.xlsx)|*.xlsx";
                dlgSaveFile.FileName = "PrivateAddr.xlsx";
                if (dlgSaveFile.ShowDialog() != DialogResult.OK) return;

                splashScreenManager.ShowWaitForm();
                try
                {
                    WriteFile(frmMain.m_dsMaster.Tables["ucAddressBookType_Private"], dlgSaveFile.FileName);
                }
                catch (Exception ex)
                {
                    LOG.Error("ExportFile Exception", ex);
                }
                splashScreenManager.CloseWaitForm();
            }
        }

        private static void WriteFile(DataTable contacts, string fileName)
        {
            XSSFWorkbook workbook = new XSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("PrivateAddr");

            IRow header = sheet.CreateRow(0);
            for (int i = 0; i < CONTACT_COLUMNS.Length; i++)
                header.CreateCell(i).SetCellValue(CONTACT_COLUMNS[i]);

            foreach (DataRow contact in contacts.Rows)
            {
                IRow row = sheet.CreateRow(sheet.LastRowNum + 1);
                for (int i = 0; i < CONTACT_COLUMNS.Length; i++)
                    row.CreateCell(i).SetCellValue(contact[CONTACT_COLUMNS[i]].ToString());
            }

            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                workbook.Write(stream);
        }
    }
}
