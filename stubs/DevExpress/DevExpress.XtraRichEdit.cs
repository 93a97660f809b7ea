// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraRichEdit, written from the callers in this repository.
// RichEditControl is a RichTextBox; its Document edits the box's text by character positions.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit.API.Native;
using System;

namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType { PrintLayout, Draft, Simple }
    public enum RichEditRulerVisibility { Auto, Visible, Hidden }
    public enum RichEditScrollbarVisibility { Auto, Visible, Hidden }
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html, OpenXml }

    public class RichEditAppearance
    {
        internal RichEditAppearance(RichEditControl o) { Text = new AppearanceObject(o); }
        public AppearanceObject Text { get; }
    }

    public class RulerOptions { public bool ShowLeftIndent { get; set; } = true; public bool ShowRightIndent { get; set; } = true; public bool ShowTabs { get; set; } = true; public RichEditRulerVisibility Visibility { get; set; } }
    public class ScrollbarOptions { public RichEditScrollbarVisibility Visibility { get; set; } }
    public class PrintingOptions { public bool EnableCommentBackgroundOnPrint { get; set; } public bool EnableCommentFillOnPrint { get; set; } }
    public class PlainTextExportOptions { public Export.PlainText.ExportFinalParagraphMark ExportFinalParagraphMark { get; set; } }
    public class ExportOptions { public PlainTextExportOptions PlainText { get; } = new PlainTextExportOptions(); }
    public class BehaviorOptions { public DocumentCapability Copy { get; set; } public DocumentCapability Paste { get; set; } public DocumentCapability Drag { get; set; } public DocumentCapability Drop { get; set; } public DocumentCapability ShowPopupMenu { get; set; } }
    public enum DocumentCapability { Default, Disabled, Enabled, Hidden }
    public class RichEditControlOptions
    {
        public RulerOptions HorizontalRuler { get; } = new RulerOptions();
        public RulerOptions VerticalRuler { get; } = new RulerOptions();
        public ScrollbarOptions HorizontalScrollbar { get; } = new ScrollbarOptions();
        public ScrollbarOptions VerticalScrollbar { get; } = new ScrollbarOptions();
        public PrintingOptions Printing { get; } = new PrintingOptions();
        public ExportOptions Export { get; } = new ExportOptions();
        public BehaviorOptions Behavior { get; } = new BehaviorOptions();
    }
    public class RichEditView { public Padding Padding { get; set; } public Color BackColor { get; set; } public bool AllowDisplayLineNumbers { get; set; } }
    public class RichEditViews { public RichEditView SimpleView { get; } = new RichEditView(); public RichEditView DraftView { get; } = new RichEditView(); public RichEditView PrintLayoutView { get; } = new RichEditView(); }

    /// <summary>A rich text editor on a RichTextBox.</summary>
    public class RichEditControl : RichTextBox
    {
        public RichEditControl()
        {
            Appearance = new RichEditAppearance(this);
            Document = new RichTextDocument(this);
        }
        public RichEditAppearance Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();
        public RichEditViews Views { get; } = new RichEditViews();
        public Document Document { get; }
        /// <summary>
        /// Only stored in this stub, as are Options and Views: nothing reads them, while DevExpress
        /// changes the layout by them.
        /// </summary>
        public RichEditViewType ActiveViewType { get; set; }
        public new BorderStyles BorderStyle { get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; set => base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        public bool EnableToolTips { get; set; }
        public bool ShowCaretInReadOnly { get; set; } = true;
        public object MenuManager { get; set; }
        /// <summary>
        /// Plain text both ways in this stub, unlike DevExpress, where HtmlText reads and writes
        /// HTML markup.
        /// </summary>
        public string HtmlText { get => Text; set => Text = value; }
        public string RtfText { get => Rtf; set => Rtf = value; }
        public void CreateNewDocument() => Clear();
        /// <summary>
        /// Picks RTF only by a .rtf ending and reads every other file as plain text, unlike
        /// DevExpress, which also opens formats such as DOCX and HTML.
        /// </summary>
        public void LoadDocument(string file) => LoadFile(file, file.EndsWith(".rtf", StringComparison.OrdinalIgnoreCase) ? RichTextBoxStreamType.RichText : RichTextBoxStreamType.PlainText);
        /// <summary>
        /// Only Rtf is saved as RTF here; Html, OpenXml and every other format fall back to plain
        /// text, unlike DevExpress, which writes each format it names.
        /// </summary>
        public void SaveDocument(string file, DocumentFormat f) => SaveFile(file, f == DocumentFormat.Rtf ? RichTextBoxStreamType.RichText : RichTextBoxStreamType.PlainText);
    }

    class RichTextDocument : Document
    {
        readonly RichEditControl box;
        public RichTextDocument(RichEditControl box) { this.box = box; }
        public override DocumentRange Range => new DocumentRange(new DocumentPosition(0), new DocumentPosition(box.TextLength));
        public override DocumentPosition CaretPosition { get => new DocumentPosition(box.SelectionStart); set => box.SelectionStart = value.ToInt(); }
        public override DocumentRange Selection { get => new DocumentRange(new DocumentPosition(box.SelectionStart), new DocumentPosition(box.SelectionStart + box.SelectionLength)); set { box.Select(value.Start.ToInt(), value.Length); } }
        public override string Text { get => box.Text; set => box.Text = value; }
        public override string RtfText { get => box.Rtf; set => box.Rtf = value; }
        public override void Delete(DocumentRange r) { bool ro = box.ReadOnly; box.ReadOnly = false; box.Select(r.Start.ToInt(), r.Length); box.SelectedText = ""; box.ReadOnly = ro; }
        public override DocumentRange InsertText(DocumentPosition p, string text)
        {
            bool ro = box.ReadOnly; box.ReadOnly = false;
            box.Select(p.ToInt(), 0); box.SelectedText = text ?? "";
            box.ReadOnly = ro;
            return new DocumentRange(p, new DocumentPosition(p.ToInt() + (text ?? "").Length));
        }
        public override DocumentRange AppendText(string text) => InsertText(new DocumentPosition(box.TextLength), text);
        public override string GetText(DocumentRange r) => box.Text.Substring(r.Start.ToInt(), Math.Min(r.Length, box.TextLength - r.Start.ToInt()));
    }
}
