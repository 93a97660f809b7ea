// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraTreeList.StyleFormatConditions, written from the callers in this repository.
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    public class StyleFormatCondition { public AppearanceObject Appearance { get; } = new AppearanceObject(); public TreeListColumn Column { get; set; } public object Value1 { get; set; } public object Value2 { get; set; } public bool ApplyToRow { get; set; } public DevExpress.XtraGrid.FormatConditionEnum Condition { get; set; } public string Expression { get; set; } }
    public class StyleFormatConditionCollection : List<StyleFormatCondition> { public void AddRange(StyleFormatCondition[] c) => base.AddRange(c); }
}
