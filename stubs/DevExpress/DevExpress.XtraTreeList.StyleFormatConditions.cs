// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraTreeList.StyleFormatConditions, written from the callers in this repository.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    public class StyleFormatCondition { public AppearanceObject Appearance { get; } = new AppearanceObject(); public TreeListColumn Column { get; set; } public object Value1 { get; set; } public object Value2 { get; set; } public bool ApplyToRow { get; set; } public DevExpress.XtraGrid.FormatConditionEnum Condition { get; set; } public string Expression { get; set; } }
    public class StyleFormatConditionCollection : List<StyleFormatCondition> { public void AddRange(StyleFormatCondition[] c) => base.AddRange(c); }
}
