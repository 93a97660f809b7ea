/*
 * Applies one font family, chosen through resources, to a long list of tab headers, group boxes,
 * labels, editors, buttons and grid elements on the settings form. Each font is built in two
 * steps. The family name is looked up under the key "font_language" through
 * MultiLanguageUtil.m_ResourceManager, and a fixed base size is passed through
 * DpiFontSize.DpiFontSizeChange, whose result becomes the em size. Base sizes follow a visible
 * pattern: 9 for most text, 9.75 bold for section headings, 8 for small buttons, and a few
 * exceptions at 9.7 and 10. The method only replaces appearance fonts on existing controls and
 * shares no font object between them.
 */
using System.Text;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using CMUC.Class.Common;
using CMUC.Class.Lib;
using LibNCB_Notifier;


using NAudio.Wave;

using System.Timers;


using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Resources;
using DevExpress.Skins;

namespace CMUC.Form.Common
{
    /// <summary>
    /// 설정 Form 화면
    /// </summary>
    public partial class FrmOption : DevExpress.XtraEditors.XtraForm
    {
        #region 각 항목 글자 폰트 초기(폰트 변경)

        /// <summary>
        /// Assigns a newly constructed Font to each named control, working through the form section
        /// by section. Every control field it touches must already exist. A null field throws
        /// NullReferenceException, and every later assignment in the method is then skipped,
        /// leaving a partly restyled form. Each statement does its own resource lookup and builds
        /// its own Font, so replacing one control's font later never affects another control. The
        /// family name is read at call time from the resource manager's current culture, so calling
        /// the method again after that culture changes reapplies the new family everywhere listed.
        /// </summary>
        void SetAllFontChange()
        {
            //0-1. 일반
            TabPageControl.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Tab pages receive the same regular base-9 font in both Header and HeaderActive, so a
            // tab title keeps one size and weight whether it is the selected tab or not. Setting
            // only Header would leave the selected tab's title font to come from elsewhere. The
            // line above gives the tab control's own Appearance the same font, and the same
            // Header/HeaderActive pair repeats for every tab page in this method.
            TabPageGeneral.Appearance.Header.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TabPageGeneral.Appearance.HeaderActive.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // DevExpress group controls carry two appearances: Appearance for the body and
            // AppearanceCaption for the title bar. This group uses base 9.75 for the body but 9
            // for the caption, the same split given later to GroupBoxAccount and GroupBoxGoogleId.
            // Most other groups in this method use base 9 for both, so copying this pair to a new
            // group changes its body size.
            groupControl5.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F));
            groupControl5.AppearanceCaption.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // Small action buttons use base 8, one step under the base 9 of nearby labels and
            // editors. The same size goes to btnCameraOption, btnSelectExcel,
            // btnPrivateAddrExport, sbtDoDataLink, btnNumDel and btnNumAdd. Because System.Drawing
            // is imported, new Font and new System.Drawing.Font name the same type, and the two
            // spellings in this method are interchangeable.
            btnRootFileDirectoryChange.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8f));

            // Plain WinForms labels such as label2 take their font through the Font property,
            // while DevExpress controls take it through an Appearance object. Both receive the
            // same family. Bold at base 9.75 is the section-heading style that recurs for label1,
            // label3 through label19, labelSelectLanguage and label23.
            label2.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            labelControl5.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // label21 is a plain label set through Font at regular base 9. It uses the
            // two-argument constructor, which leaves style and unit at their defaults, Regular and
            // Point.
            label21.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // Text editors are styled through Properties.Appearance, the appearance of the
            // editor's repository properties, which controls the edit box text. textEditFilePath
            // gets base 9 like the other path and address editors.
            textEditFilePath.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            GroupBoxAccount.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F));
            // GroupBoxAccount repeats the split from groupControl5: body at base 9.75 (previous
            // line) and caption at base 9.
            GroupBoxAccount.AppearanceCaption.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // Server port and address editors use the plain two-argument form at base 9. The two
            // labels paired with them by name, labelControl7 and lblServerAddress, are set further
            // down in this block.
            TextEditServerPort.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            TextEditServerAddress.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // label1 is the bold base-9.75 heading of this block, built with the five-argument
            // constructor so that the style is stated explicitly.
            label1.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // Check boxes in this block use the five-argument constructor: explicit Regular style,
            // Point unit and byte 0 as the GDI character-set argument. Style and unit match what
            // the two-argument form assumes. The character-set byte is the only part the shorter
            // form leaves to its own default, so switching a line between the two forms can change
            // more than its appearance in code.
            chEditDisplayNotice.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            chEditDisplayPosition.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            chEditShowPictureInOrganizer.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            chEditInitMainTab.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // labelShortkeyCtrl is bold at base 9, not 9.75. It therefore matches the size of the
            // regular labels around it and stands out only by weight, unlike the larger section
            // headings.
            labelShortkeyCtrl.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

            labelControl23.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            
            labelControl21.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // The retry-interval editor uses the two-argument form at base 9, the same size as
            // labelControl23 and labelControl21 just above. Those two labels differ only in using
            // the explicit five-argument constructor.
            txtEditRetryLoginIntervalMinute.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // The four check boxes from here through CheckEditAutoStart all get regular base 9
            // through the five-argument constructor. Each still receives its own Font instance, so
            // any one of them can be resized without touching the others.
            chEditRetryLogin.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chEditSavePw.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chEditAutoLogin.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            CheckEditAutoStart.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            
            labelControl7.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // lblServerAddress closes the general section. The next group starts with the chat
            // tab's Header line, which has no line of its own to annotate, followed by
            // HeaderActive below.
            lblServerAddress.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));


            //0-2 채팅
            TabPageChat.Appearance.Header.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The chat tab repeats the Header and HeaderActive pairing with the same regular
            // base-9 font as every other tab page in this method.
            TabPageChat.Appearance.HeaderActive.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            groupControl6.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // groupControl6 uses base 9 for both body and caption, the common case, unlike the
            // 9.75 body used by groupControl5.
            groupControl6.AppearanceCaption.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // Only the closed edit box of cbMultiLanguage gets a font here. Unlike the shortcut
            // combos below, its Properties.AppearanceDropDown is not assigned in this method, so
            // the list it opens keeps whatever font it gets elsewhere.
            cbMultiLanguage.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            labelControlLanguage.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // labelSelectLanguage takes the bold 9.75 heading style even though its name is not
            // one of the numbered label fields that carry that style elsewhere.
            labelSelectLanguage.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // chkShowTopMostNewChatMessage is the one check box in the chat block and uses the
            // explicit five-argument regular form at base 9.
            chkShowTopMostNewChatMessage.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));


            //0-3 단축키
            groupControl2.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // The shortcut section starts with groupControl2, base 9 for body (previous line) and
            // caption. This section has no tab-page header pair of its own in this method.
            groupControl2.AppearanceCaption.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // label3 is the bold base-9.75 heading for the shortcut group.
            label3.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // Combo boxes here set both Properties.Appearance, used for the closed edit box, and
            // Properties.AppearanceDropDown, used for the popup list. The choices in the list then
            // render in the same family and base size as the selected value. cbShortcutKey,
            // cbShortcutKeyStart, cbShortcutKeyStop and cbChatFontSize all follow this two-line
            // pattern.
            cbShortcutKey.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            cbShortcutKey.Properties.AppearanceDropDown.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // Start and stop shortcut combos get the same Appearance and AppearanceDropDown pair
            // as cbShortcutKey, each with its own Font objects.
            cbShortcutKeyStart.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            cbShortcutKeyStart.Properties.AppearanceDropDown.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            cbShortcutKeyStop.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            cbShortcutKeyStop.Properties.AppearanceDropDown.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // cbChatFontSize is drawn at a fixed base 9 like its neighbours. Its own font does not
            // follow any size chosen in it.
            cbChatFontSize.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            cbChatFontSize.Properties.AppearanceDropDown.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            {
                #region 0-3-1 멀티 선택 모드
                // cbSelectMode
                cbSelectMode.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                // The drop-down half of cbSelectMode's pair. Both lines are assigned again with
                // identical arguments near the end of the method, after labelMultiSelectMode. The
                // later pair is the one that stays on the control, so a size changed only here
                // does not show.
                cbSelectMode.Properties.AppearanceDropDown.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

                // txtEditChatFontPreview
                txtEditChatFontPreview.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(10f));
                // The preview editor gets base 10 in Appearance but base 9 in AppearanceReadOnly.
                // DevExpress uses AppearanceReadOnly while the editor's ReadOnly property is true,
                // so the same box draws its text at base 9 when read-only and at base 10
                // otherwise.
                txtEditChatFontPreview.Properties.AppearanceReadOnly.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

                // labelControl31 closes the multi-select region at regular base 9. The braces
                // around the region only form a block scope and declare nothing, so its statements
                // run in sequence like the others.
                labelControl31.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                #endregion
            }


            //0-5 오디오
            TabPageAudio.Appearance.Header.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Audio tab header pair, matching the regular base-9 Header and HeaderActive fonts of
            // every other tab.
            TabPageAudio.Appearance.HeaderActive.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            GroupBoxDevieForCall.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // GroupBoxDevieForCall keeps base 9 for both body and caption. The name is used as
            // declared on the form.
            GroupBoxDevieForCall.AppearanceCaption.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // label6 is the bold base-9.75 heading of the call device group.
            label6.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // The microphone and speaker device combos for calls set only Properties.Appearance.
            // Their drop-down lists are not given a font in this method, unlike the shortcut
            // combos.
            ComboBoxMicrophoneDeviceForCall.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // labelControl18 and labelControl16 are set between and after the two device combos at
            // base 9, using the two-argument constructor.
            labelControl18.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            ComboBoxSpeakerDeviceForCall.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            labelControl16.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            GroupBoxDeviceForRingTone.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // GroupBoxDeviceForRingTone follows the same base-9 body and caption pairing as the
            // call device group above it.
            GroupBoxDeviceForRingTone.AppearanceCaption.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // label5 is the heading of the ring tone group, bold at base 9.75.
            label5.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            {
                // The braces around this statement and the next label create only empty scopes.
                // They declare no variables, so the statements behave exactly as they would
                // without them.
                ComboBoxDeviceForRingTone.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            }

            {
                // labelControl17 sits in its own brace block at base 9, next to the ring tone
                // combo.
                labelControl17.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            }

            GroupBoxVolume.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // GroupBoxVolume uses base 9 for body and caption, and its heading label4 follows.
            GroupBoxVolume.AppearanceCaption.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            label4.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // cbMicrophone and cbSpeaker get only Properties.Appearance at base 9. lblMicrophone
            // and lblSpeaker below get the matching base 9 through their LabelControl Appearance.
            cbMicrophone.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            cbSpeaker.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            lblMicrophone.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            lblSpeaker.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));


            //0-6 비디오
            TabPageVideo.Appearance.Header.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Video tab header pair, the same regular base-9 pairing as the other tabs.
            TabPageVideo.Appearance.HeaderActive.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            GroupBoxVideoDivce.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // GroupBoxVideoDivce keeps base 9 for body and caption. The field name is used as
            // declared.
            GroupBoxVideoDivce.AppearanceCaption.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // btnCameraOption follows the base-8 button size used across the form.
            btnCameraOption.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8f));

            // label7 is the bold 9.75 heading of the video group.
            label7.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // labelCameraWait is a plain WinForms label at regular base 10, the largest size on
            // the video tab. Because it uses the two-argument constructor, style and unit are left
            // at their defaults.
            labelCameraWait.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(10f));

            // ComboBoxCam sets only the closed-editor appearance, and lblCamSelect beside it uses
            // the same base 9.
            ComboBoxCam.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            lblCamSelect.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));


            //0-7 기타
            TabPageETC.Appearance.Header.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Only the header pair of TabPageETC is set in this section. The controls that follow
            // are assigned under the next section heading.
            TabPageETC.Appearance.HeaderActive.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            //0-8 연락처 엑셀 연계
            TapPageExcelControl.Appearance.Header.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // TapPageExcelControl's header pair uses the same regular base 9 as the other tabs.
            // Its spelling is taken as declared.
            TapPageExcelControl.Appearance.HeaderActive.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // labelControl9 is the only control set in this short section besides the tab header
            // pair.
            labelControl9.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // Google 계정 설정
            GroupBoxGoogleId.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F));
            // GroupBoxGoogleId is the third group with the 9.75 body and 9 caption split, matching
            // groupControl5 and GroupBoxAccount.
            GroupBoxGoogleId.AppearanceCaption.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // label8 is the bold 9.75 heading of the account group.
            label8.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // chkGoogle uses the explicit five-argument regular form, while labelControlGoogle,
            // textEditGID and textEditGPass on the next lines use the two-argument form at the
            // same base 9.
            chkGoogle.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControlGoogle.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            textEditGID.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            textEditGPass.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));



            //0-9 알림
            TabPageNoti.Appearance.Header.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Notification tab header pair, regular base 9 like every tab in this method.
            TabPageNoti.Appearance.HeaderActive.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            GroupBoxAlramType.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // GroupBoxAlramType uses base 9 for body and caption. The field name is taken as
            // declared.
            GroupBoxAlramType.AppearanceCaption.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // The notification check boxes in this group use the two-argument constructor at base
            // 9. chkNotiKindPopup, in the next group, uses the five-argument form at the same base
            // size.
            chkNotiPopUpView.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // label13 is the bold 9.75 heading, set after the first check box of its group. Order
            // within the method does not matter here, because each statement targets a different
            // control.
            label13.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            chkNotiScheduler.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            chkNotiTask.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            chkNotiReservation.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // chkNotiScheduler through chkNotiMissCall share one pattern: a separate two-argument
            // Font at base 9 for each check box.
            chkNotiChat.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            chkNotiNotice.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            chkNotiSms.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            chkNotiMissCall.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            GroupBoxAlramSound.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // GroupBoxAlramSound pairs base 9 body and caption, with heading label12 next.
            GroupBoxAlramSound.AppearanceCaption.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            label12.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // chkNotiKindSound uses the two-argument form and chkNotiKindPopup the five-argument
            // form. Both end up at base 9, regular style.
            chkNotiKindSound.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            chkNotiKindPopup.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));


            //0-10 블루투스
            TabPageBluetooth.Appearance.Header.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Bluetooth tab header pair, matching the other tabs.
            TabPageBluetooth.Appearance.HeaderActive.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            GroupBoxBluetooth.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // GroupBoxBluetooth uses base 9 for body and caption.
            GroupBoxBluetooth.AppearanceCaption.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // label14 is the bold 9.75 heading of the Bluetooth group.
            label14.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // chkBlueTooth and labelControl13 take base 9 through the two-argument constructor.
            chkBlueTooth.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            labelControl13.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            {
                // txtBlueTooth is set inside an empty brace scope that declares nothing, so it
                // runs like the surrounding statements.
                txtBlueTooth.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            }

            //0-11 자리비움
            GroupBoxAway.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // GroupBoxAway has no tab-page header pair in this section. Only the group, its labels
            // and its controls are set here.
            GroupBoxAway.AppearanceCaption.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // labelPresenceMin uses the short Font spelling at base 9, the same type as
            // System.Drawing.Font elsewhere.
            labelPresenceMin.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // label15 is the bold 9.75 heading of the away group.
            label15.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            labelControl25.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // chkAutoAway and txtEditAutoAwayInterval below both use base 9 through the
            // two-argument constructor.
            chkAutoAway.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            txtEditAutoAwayInterval.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            //0-13 Codec
            TabPageCodec.Appearance.Header.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Codec tab header pair, regular base 9.
            TabPageCodec.Appearance.HeaderActive.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            groupControl4.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // groupControl4 and groupControl3 below each pair a base-9 body and caption with their
            // own bold 9.75 heading label.
            groupControl4.AppearanceCaption.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            label17.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            groupControl3.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            groupControl3.AppearanceCaption.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            
            // label16 is the heading for groupControl3, set after that group's two appearance
            // lines.
            label16.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));


            //0-14 CTI 서버 설정
            TabPageCTI.Appearance.Header.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // CTI tab header pair. The next three pairs, for TapPageInfoPolicy, TabPageClickToCall
            // and TabPageOutlookControl, repeat the same regular base-9 Header and HeaderActive
            // fonts.
            TabPageCTI.Appearance.HeaderActive.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            TapPageInfoPolicy.Appearance.Header.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // TapPageInfoPolicy's spelling is used as declared. Its headers match the other tabs.
            TapPageInfoPolicy.Appearance.HeaderActive.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            TabPageClickToCall.Appearance.Header.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // TabPageClickToCall headers follow the same pairing. labelClickToCall, its bold
            // heading, is set much later in the call section.
            TabPageClickToCall.Appearance.HeaderActive.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            TabPageOutlookControl.Appearance.Header.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // TabPageOutlookControl headers close the run of four tab header pairs.
            TabPageOutlookControl.Appearance.HeaderActive.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            groupCTIConfig.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // groupCTIConfig uses base 9 for body and caption.
            groupCTIConfig.AppearanceCaption.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // label18 is the heading for the CTI configuration group.
            label18.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // The three CTI check boxes use the two-argument constructor at base 9.
            chkCTIShowCallingTime.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            chkCTIUseRecvFunc.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            chkCTIUseSendFunc.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            groupCTIInfo.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // groupCTIInfo uses base 9 for body and caption.
            groupCTIInfo.AppearanceCaption.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // label19 and labelInformationPolicy below both use the bold 9.75 heading style
            // through the WinForms Font property.
            label19.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            labelInformationPolicy.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // From here the CTI info group alternates lbl controls set with the two-argument form
            // and labelControl controls set with the explicit five-argument form, all at base 9.
            // Examples are lblCTIDN and labelControl20, lblCTIServerPort and labelControl22, and
            // lblCTIServerIP and labelControl24.
            lblCTIDN.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            labelControl20.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            lblCTIServerPort.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            labelControl22.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            
            lblCTIServerIP.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            
            labelControl24.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            
            // sbtCancel and sbtSave use base 9 with explicit Regular style, not the base 8 given
            // to the smaller buttons elsewhere in this method.
            sbtCancel.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            
            sbtSave.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            // Configuration
            this.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            // textAuthenticationCode is set through the WinForms Font property at base 9. The line
            // above sets the form's own Appearance to the same base size.
            textAuthenticationCode.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // chkNotiSms2 and txtCallruleVoiceMail use the two-argument form at base 9.
            chkNotiSms2.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            txtCallruleVoiceMail.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            {
                // btnSelectExcel
                btnSelectExcel.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8f));

                // chEditDisplayCheckBox
                chEditDisplayCheckBox.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                // chEditDisplayQuickMenu
                chEditDisplayQuickMenu.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                // chEditPDVClickPosition
                chEditPDVClickPosition.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                // chEditAnswerEnterKey
                chEditAnswerEnterKey.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                // txtPrivateInfoDetail
                txtPrivateInfoDetail.Appearance.Text.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                // chkUseCRMPopUp
                chkUseCRMPopUp.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                // chkUseCRM
                chkUseCRM.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                // btnClickToCallOption
                btnClickToCallOption.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8f));
                // This statement repeats the one above with identical arguments, so
                // btnClickToCallOption ends up with a Font built from base 8 either way.
                btnClickToCallOption.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8f));

                // btnMondagoSearch
                btnMondagoSearch.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8f));
            }

            {
                //PPage3_gridView.Appearance
                colName.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                // Grid columns take two fonts: AppearanceCell for data cells and AppearanceHeader
                // for the column caption. With the line above, colName gets base 9 for both, and
                // each following column in this first set repeats that cell/header pair.
                colName.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colCompany.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colCompany.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colOrganizerName.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colOrganizerName.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colPosition.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colPosition.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colMobilePhone.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colMobilePhone.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colOfficePhone.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colOfficePhone.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colFaxNumber.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colFaxNumber.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colHomePhone.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colHomePhone.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colOfficeAddress.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colOfficeAddress.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colHomeAddress.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                // colHomeAddress completes the first set of columns. colEmail follows after a
                // blank line with the same pair.
                colHomeAddress.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

                colEmail.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colEmail.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

                // The columns with suffix 2 repeat the cell/header pattern of the first set. This
                // second set assigns no OfficeAddress or HomeAddress columns here.
                colName2.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colName2.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colCompany2.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colCompany2.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colOrganizerName2.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colOrganizerName2.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colPosition2.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colPosition2.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colMobilePhone2.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colMobilePhone2.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colOfficePhone2.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colOfficePhone2.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colFaxNumber2.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colFaxNumber2.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colHomePhone2.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                colHomePhone2.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

                colEmail2.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                // colEmail2 closes the suffix-2 columns at base 9 for cell and header.
                colEmail2.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

                //gridView2
                gridView2.Appearance.FocusedCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                // gridView2 gets base 9 for FocusedCell (line above), FocusedRow and SelectedRow,
                // the same size as the column cells. No Row appearance is assigned to gridView2 in
                // this method, unlike advBandedGridView1 further down.
                gridView2.Appearance.FocusedRow.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                gridView2.Appearance.SelectedRow.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

                // Band headers gridBand1 through gridBand4 and gridBand7 each get base 9. Bands
                // not named here keep whatever header font they get elsewhere.
                gridBand1.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                gridBand2.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                gridBand3.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                gridBand4.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                gridBand7.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            }

            //txtFilePath
            txtFilePath.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            //btnPrivateAddrExport
            btnPrivateAddrExport.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8f));

            // label22 and labelExcelControl use bold base 9.7, slightly under the 9.75 used by the
            // other bold headings.
            label22.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.7f), FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            labelExcelControl.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.7f), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            //chkDeleteContactsBeforeSync
            chkDeleteContactsBeforeSync.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            //chkCheckContactsBeforeSync
            chkCheckContactsBeforeSync.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            //sbtDoDataLink
            sbtDoDataLink.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8f));

            {
                // labelMultiSelectMode
                labelMultiSelectMode.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                // cbSelectMode
                cbSelectMode.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                // This second cbSelectMode pair runs after the one in the multi-select region with
                // the same arguments. Being later, it is the font the combo keeps.
                cbSelectMode.Properties.AppearanceDropDown.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

                // advBandedGridView1
                advBandedGridView1.Appearance.FocusedCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                // advBandedGridView1 sets FocusedCell, FocusedRow, Row and SelectedRow all to base
                // 9. Ordinary, focused and selected rows therefore use the same family and base
                // size.
                advBandedGridView1.Appearance.FocusedRow.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                advBandedGridView1.Appearance.Row.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
                advBandedGridView1.Appearance.SelectedRow.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            }

            {
                // chkCallEndAlert
                chkCallEndAlert.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

                // label23
                label23.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

                // chkRevPopUpAfterAlarm
                chkRevPopUpAfterAlarm.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            }

            {
                // chkShortcutKeyUse
                chkShortcutKeyUse.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                // labelShortcutKey
                labelShortcutKey.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                // labelShortcutKeyStart
                labelShortcutKeyStart.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                // labelShortcutKeyStop
                labelShortcutKeyStop.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            }

            #region 네트워크 설정 Text
            TabPageNetwork.Appearance.Header.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Network tab header pair, regular base 9 like the other tabs.
            TabPageNetwork.Appearance.HeaderActive.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            GroupBoxSIPSet.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // GroupBoxSIPSet uses base 9 for body and caption, and label9 below is its 9.75 bold
            // heading.
            GroupBoxSIPSet.AppearanceCaption.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            label9.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // The network group lists fields as name pairs. Each label-prefixed control is bold at
            // base 9 through the three-argument constructor, and the lbl-prefixed control with the
            // same suffix is regular at base 9. labelBLA_DN and lblBLA_DN are the first pair, and
            // the pattern repeats through IP_VERSION.
            labelBLA_DN.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Bold);

            lblBLA_DN.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            labelDISPLAY_NAME.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Bold);

            lblDISPLAY_NAME.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            labelIMPU.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Bold);

            lblIMPU.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            labelIMPI.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Bold);

            lblIMPI.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            labelTRANSPORT.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Bold);

            lblTRANSPORT.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            labelREALM.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Bold);

            lblREALM.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            labelTimeout.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Bold);

            // labelTimeout pairs with lblTimeOut. The casing differs between the two names, so
            // they are matched here by order, not by exact suffix.
            lblTimeOut.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            labelPCSCF_HOST.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Bold);

            lblPCSCF_HOST.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            labelPCSCF_PORT.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Bold);

            lblPCSCF_PORT.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            labelIP_VERSION.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Bold);

            // labelAuthenticationCode sits between labelIP_VERSION and lblIP_VERSION at bold base
            // 9.75. Its position does not affect either neighbour, since each statement writes a
            // different control.
            labelAuthenticationCode.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold);

            lblIP_VERSION.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            #endregion

            #region 비밀번호 설정 Text
            TabPagePassword.Appearance.Header.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Password tab header pair, regular base 9.
            TabPagePassword.Appearance.HeaderActive.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            GroupBoxPassword.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // GroupBoxPassword uses base 9 for body and caption.
            GroupBoxPassword.AppearanceCaption.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // lblPasswordWarning is a plain WinForms label at base 8, smaller than the base-9
            // labels of the password fields.
            lblPasswordWarning.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8f));

            // label10 is the bold 9.75 heading of the password group.
            label10.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // The password section alternates a LabelControl and its matching text editor, both at
            // base 9. lblNewPasswordAgain with TextEditNewPasswordAgain, lblNewPassword with
            // TextEditNewPassword, and lblCurrentPassword with TextEditCurrentPassword are set in
            // that order.
            lblNewPasswordAgain.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            TextEditNewPasswordAgain.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            lblNewPassword.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            TextEditNewPassword.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            
            lblCurrentPassword.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            
            TextEditCurrentPassword.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            #endregion

            #region 일반 호 설정 Text
            TabPageCall.Appearance.Header.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Call tab header pair, regular base 9.
            TabPageCall.Appearance.HeaderActive.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            groupControl1.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // groupControl1 uses base 9 for body and caption.
            groupControl1.AppearanceCaption.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            txtCallruleNation.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // btnNumDel and btnNumAdd use base 8, the button size used throughout the method.
            btnNumDel.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8f));
            btnNumAdd.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8f));
                        
            // label11 is the bold 9.75 heading here. labelClickToCall on the next statement uses
            // the same style, although its tab headers were set in the CTI section.
            label11.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            labelClickToCall.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // labelControl19 is a LabelControl at base 8, smaller than the base-9 labels around
            // it.
            labelControl19.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8f));

            // The call-rule editors txtCallruleKuksun, txtNumSSDP and txtCallruleregion use the
            // two-argument form at base 9. The labels that follow use the five-argument regular
            // form at the same base size.
            txtCallruleKuksun.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            txtNumSSDP.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            txtCallruleregion.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            labelControl10.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl3.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl12.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // txtCallruleDigit and the four labels after it complete the call section and the
            // method. As everywhere else, each gets its own base-9 Font built from the same
            // resource family.
            txtCallruleDigit.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            labelControl2.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl8.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl1.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl11.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            #endregion
        }

        #endregion
    }
}
