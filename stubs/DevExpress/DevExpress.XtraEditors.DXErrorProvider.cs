// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraEditors.DXErrorProvider, written from the callers in this repository.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ValidationMode { Default, Auto, Manual }
    public enum ConditionOperator { None, Equals, NotEquals, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, BeginsWith, EndsWith, Contains, NotContains, Like, NotLike, IsBlank, IsNotBlank, AnyOf, NotAnyOf }
    public enum ErrorType { None, Default, Information, Warning, Critical, User1 }

    public abstract class ValidationRule
    {
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; }
        public abstract bool Validate(Control c, object value);
    }

    /// <summary>Checks a control's text against a condition.</summary>
    public class ConditionValidationRule : ValidationRule
    {
        public ConditionValidationRule() { }
        public ConditionValidationRule(string name, ConditionOperator op) { ConditionOperator = op; }
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public bool CaseSensitive { get; set; }
        public override bool Validate(Control c, object value)
        {
            string s = System.Convert.ToString(value ?? c?.Text) ?? "", v1 = System.Convert.ToString(Value1) ?? "";
            var cmp = CaseSensitive ? System.StringComparison.Ordinal : System.StringComparison.OrdinalIgnoreCase;
            switch (ConditionOperator)
            {
                case ConditionOperator.IsBlank: return s.Trim().Length == 0;
                case ConditionOperator.IsNotBlank: return s.Trim().Length > 0;
                case ConditionOperator.Equals: return string.Equals(s, v1, cmp);
                case ConditionOperator.NotEquals: return !string.Equals(s, v1, cmp);
                case ConditionOperator.BeginsWith: return s.StartsWith(v1, cmp);
                case ConditionOperator.EndsWith: return s.EndsWith(v1, cmp);
                case ConditionOperator.Contains: return s.IndexOf(v1, cmp) >= 0;
                case ConditionOperator.NotContains: return s.IndexOf(v1, cmp) < 0;
                // Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Like, NotLike,
                // AnyOf, NotAnyOf and None always pass in this stub. DevExpress instead compares
                // the value with Value1 and Value2 for these operators.
                default: return true;
            }
        }
    }

    /// <summary>Validates controls by their rules and marks the failing ones with an ErrorProvider.</summary>
    public class DXValidationProvider : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        readonly Dictionary<Control, ValidationRule> rules = new Dictionary<Control, ValidationRule>();
        readonly ErrorProvider errors = new ErrorProvider();
        public DXValidationProvider() { }
        public DXValidationProvider(IContainer c) { c?.Add(this); }
        /// <summary>
        /// Nothing here reads this setting, so validation happens only when Validate is called. In
        /// DevExpress, Auto mode validates a control as it loses focus.
        /// </summary>
        public ValidationMode ValidationMode { get; set; }
        public void SetValidationRule(Control c, ValidationRule r) { if (r == null) rules.Remove(c); else rules[c] = r; }
        public ValidationRule GetValidationRule(Control c) => rules.TryGetValue(c, out var r) ? r : null;
        public bool Validate() { bool ok = true; foreach (var c in rules.Keys) ok &= Validate(c); return ok; }
        public bool Validate(Control c)
        {
            if (!rules.TryGetValue(c, out var r)) return true;
            bool ok = r.Validate(c, null);
            errors.SetError(c, ok ? "" : r.ErrorText ?? "");
            return ok;
        }
        public List<Control> GetInvalidControls() { var l = new List<Control>(); foreach (var c in rules.Keys) if (!rules[c].Validate(c, null)) l.Add(c); return l; }
        public void RemoveControlError(Control c) => errors.SetError(c, "");
    }

    public class DXErrorProvider : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        readonly ErrorProvider errors = new ErrorProvider();
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer c) { c?.Add(this); }
        public ContainerControl ContainerControl { get; set; }
        public void SetError(Control c, string text) => errors.SetError(c, text);
        /// <summary>
        /// The ErrorType argument is ignored, so every error shows the standard ErrorProvider icon.
        /// DevExpress picks the icon by the error type.
        /// </summary>
        public void SetError(Control c, string text, ErrorType t) => errors.SetError(c, text);
        public string GetError(Control c) => errors.GetError(c);
    }
}
