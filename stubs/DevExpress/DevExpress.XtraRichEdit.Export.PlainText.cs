// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraRichEdit.Export.PlainText, written from the callers in this repository.

namespace DevExpress.XtraRichEdit.Export.PlainText
{
    public enum ExportFinalParagraphMark { Always, Never, SelectedOnly }
}
