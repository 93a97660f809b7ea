/*
 * Gives the appointment form's editors, labels, buttons, grid columns and alarm controls a font
 * family read from the localized resources and sizes passed through DpiFontSize.DpiFontSizeChange.
 * Each statement builds its own Font object and assigns it to one appearance or Font property. No
 * statement reads another control's font, so the assignments do not depend on each other's order.
 * Because the family name is looked up again for every control, the fonts follow whichever
 * resource culture is active when SetAllFontChange runs.
 */
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraTreeList.Nodes;
using System.Resources;
using CMUC.Class.Common;
using CMUC.Class.Lib;
using DevExpress.Utils;
using LibNCB_Skin;

namespace CMUC.Form.Schedule
{
    public partial class FrmSetAppointment : DevExpress.XtraEditors.XtraForm, IDragDropCompleted
    {
        /// <summary>
        /// Applies the resource-chosen font family to every control listed below, one assignment
        /// per control, and returns nothing. It reads no form state, so calling it again simply
        /// replaces each font with a freshly built one that reflects the current resource culture.
        /// </summary>
        void SetAllFontChange()
        {
            // The two-argument Font constructor gives a regular-style font measured in points with
            // GDI character set 1. The five-argument calls elsewhere pass 0 instead, so the two
            // forms are not interchangeable when a control must match its neighbours.
            memoEditDragDrop.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));

            // The two status check editors share one setting: base size 9, regular style, point
            // unit and character set 0.
            checkEditStatus.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            checkEditStatusBusy.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            // The two check editors named Pre and Org get the same five-argument font as the
            // status check editors above.
            checkEditPre.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            checkEditOrg.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            // Only the Properties.Appearance font of the description editor is set here; its
            // label, lblDescription, is set separately further down.
            rtbDescription.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));

            // The start-time minute and hour editors use the two-argument constructor at base size
            // 9, and the end-time editors below do the same.
            timeFromMin.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            timeFromHour.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));

            // textEdit3 and textEdit2 are the only editors here built from base size 8 with
            // FontStyle.Bold, so they render smaller and heavier than the time editors beside
            // them.
            textEdit3.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8), FontStyle.Bold);
            timeToHour.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            timeToMin.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            textEdit2.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8), FontStyle.Bold);

            //label
            txtWriter.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            // lblWriter is a plain control, so its own Font property is set rather than an
            // appearance object, while txtWriter goes through Properties.Appearance.
            lblWriter.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            // The grid's embedded navigator and the grid control itself are set separately,
            // because the navigator's appearance is configured on its own.
            schedulerGridControl.EmbeddedNavigator.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            schedulerGridControl.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            // On advScheduler only the focused-row appearance is set here. The cell fonts of the
            // banded columns that follow are set column by column.
            advScheduler.Appearance.FocusedRow.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            // Each banded column below gets the same two-argument size-9 font on AppearanceCell. A
            // column added to the grid needs its own line here, or it keeps whatever font it had
            // before.
            blank1.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            bandedGridColumn3.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            blank2.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            colUserViewPrivate.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            bandedGridColumn8.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            Delete_Image.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            bandedGridColumn10.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            bandedGridColumn11.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            bandedGridColumn12.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            bandedGridColumn13.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            bandedGridColumn14.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));

            //TextEdit Font Change
            UUID.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            //label
            label3.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Bold);
            // The labels, date editors and the all-day check editor in this block use the
            // five-argument regular form. label3 above is the bold exception at base size 9.
            lblMyStatus.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblMembers.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDescription.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // The location and subject text editors use the two-argument form, so they get
            // character set 1, while their labels use character set 0.
            txLocation.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            label1.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            checkAllDay.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dtTo.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dtFrom.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblEnd.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblStart.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txSubject.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            lblSubject.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // groupRadioOpenFlag is given its font through its Font property, not through a
            // Properties.Appearance object.
            groupRadioOpenFlag.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            // The alarm add button and the alarm panel buttons are built from base size 8, one
            // step below the size-9 default.
            btnAlarmAdd.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8));

            // The alarm rows run from 5 down to 1. For each row, the button gets size 8, the
            // combo's edit area gets regular 9.5 and its dropdown list gets bold 9.5.
            btnAlarmPaenlDtlRm5.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8));
            // The cast makes 9.5 a float before it reaches DpiFontSize.DpiFontSizeChange. This is
            // the only non-integer base size in the method.
            cbAlarmTime5.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange((float)9.5), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // AppearanceDropDown controls the font of the opened list separately from the edit
            // box, so the list items show in bold while the selected value stays regular.
            cbAlarmTime5.Properties.AppearanceDropDown.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange((float)9.5), FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnAlarmPaenlDtlRm4.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8));
            cbAlarmTime4.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange((float)9.5), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbAlarmTime4.Properties.AppearanceDropDown.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange((float)9.5), FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnAlarmPaenlDtlRm3.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8));
            cbAlarmTime3.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange((float)9.5), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbAlarmTime3.Properties.AppearanceDropDown.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange((float)9.5), FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnAlarmPaenlDtlRm2.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8));
            cbAlarmTime2.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange((float)9.5), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbAlarmTime2.Properties.AppearanceDropDown.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange((float)9.5), FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            // Row 1 sets its combo before its button, the reverse of rows 2 to 5. No assignment
            // depends on another, so this order has no effect on the result.
            cbAlarmTime1.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange((float)9.5), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbAlarmTime1.Properties.AppearanceDropDown.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange((float)9.5), FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            // lblAlram, the label for the alarm section, uses regular size 9 with character set 0.
            btnAlarmPaenlDtlRm1.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8));
            lblAlram.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            // The four action buttons share one five-argument regular size-9 font, so they look
            // alike no matter which of them is shown.
            btnModify.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnOK.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnDelete.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnCancel.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            // The form's own Appearance.Font is set to the two-argument size-9 font. Controls
            // assigned explicitly above keep their own fonts.
            this.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));

            // The two time editors named tEFromTime and tEToTime are set last, with the same
            // two-argument size-9 font as the hour and minute editors.
            tEFromTime.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            tEToTime.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
        }
    }
}
