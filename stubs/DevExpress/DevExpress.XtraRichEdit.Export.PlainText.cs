// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraRichEdit.Export.PlainText, written from the callers in this repository.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit.Export.PlainText
{
    public enum ExportFinalParagraphMark { Always, Never, SelectedOnly }
}
