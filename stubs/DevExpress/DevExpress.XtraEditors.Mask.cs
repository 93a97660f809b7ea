// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraEditors.Mask, written from the callers in this repository.
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    /// <summary>An edit mask; TextEdit checks typed text against a RegEx mask.</summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool BeepOnError { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>Whether text can still grow into a match of the mask.</summary>
        public bool Accepts(string text)
        {
            if (string.IsNullOrEmpty(EditMask) || string.IsNullOrEmpty(text)) return true;
            if (MaskType == MaskType.Numeric) return decimal.TryParse(text, out _) || text == "-";
            if (MaskType != MaskType.RegEx) return true;
            var m = System.Text.RegularExpressions.Regex.Match(text, "^(?:" + EditMask + ")");
            return m.Success && m.Length == text.Length || System.Text.RegularExpressions.Regex.IsMatch(text, "^(?:" + EditMask + ")$");
        }
    }
}
