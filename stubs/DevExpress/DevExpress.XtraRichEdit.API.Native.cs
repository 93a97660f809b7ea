// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraRichEdit.API.Native, written from the callers in this repository.
using System;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentPosition
    {
        readonly int pos;
        public DocumentPosition(int pos) { this.pos = pos; }
        public int ToInt() => pos;
        public override string ToString() => pos.ToString();
    }
    public class DocumentRange
    {
        public DocumentRange(DocumentPosition start, DocumentPosition end) { Start = start; End = end; }
        public DocumentPosition Start { get; }
        public DocumentPosition End { get; }
        public int Length => End.ToInt() - Start.ToInt();
    }
    /// <summary>A document's text, edited by positions.</summary>
    public abstract class Document
    {
        public abstract DocumentRange Range { get; }
        public abstract DocumentPosition CaretPosition { get; set; }
        public abstract DocumentRange Selection { get; set; }
        public abstract string Text { get; set; }
        public abstract string RtfText { get; set; }
        public abstract void Delete(DocumentRange r);
        public abstract DocumentRange InsertText(DocumentPosition p, string text);
        public abstract DocumentRange AppendText(string text);
        public abstract string GetText(DocumentRange r);
        public DocumentPosition CreatePosition(int pos) => new DocumentPosition(Math.Max(0, Math.Min(pos, Range.End.ToInt())));
        public DocumentRange CreateRange(int start, int length) => new DocumentRange(CreatePosition(start), CreatePosition(start + length));
        /// <summary>
        /// Empty in this stub, as is EndUpdate, unlike DevExpress, where BeginUpdate holds back
        /// redrawing until the matching EndUpdate; here each edit shows at once.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }
}
