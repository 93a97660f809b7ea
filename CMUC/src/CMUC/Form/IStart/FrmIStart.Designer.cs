using System.Drawing;
using CMUC.Class.Common;

namespace CMUC.Form.IStart
{
    public partial class FrmIStart
    {
        private void SetAllFontChange()
        {
            labelDuration.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            labelCallInfo.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            labelCallNumber.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"),CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            shareCancel.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(8), System.Drawing.FontStyle.Underline);
            shareOk.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(8), System.Drawing.FontStyle.Underline);
            labelCShare.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(8));
            simpleButtonChatSend.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"),CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoEditChatInput.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"),CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(10F));
            memoEditDragDrop.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"),CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            gridUsers.EmbeddedNavigator.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            gridUsers.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            colColorBig.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Bold);
            colColor.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Bold);
            colPhoto.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Bold);
            colBGempty2.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Bold);
            colUserView.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            colClassAndOrganizerNameMini.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            colUserViewPrivate.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            colClassAndOrganizerName.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            colStatus.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(8.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            colBGempty1.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Bold);
            colIcon1.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Bold);
            colIcon2.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Bold);
            colDelete.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Bold);
            colBGTail.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Bold);
            colUser.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Bold);
            UserID.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Bold);
            ExtenstionID.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Bold);
            colBGMiddle.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Bold);
            Relation_UUID.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Bold);
            colCallStatus.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Bold);
            colVideoStatus.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Bold);
            OrganizerId.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Bold);
            sButtonTopShare.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sButtonTopVideo.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sButtonTopCall.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sButtonTopIM.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tSMIInputTR.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            tSMITRSearch.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            tsmiWhiteBoardSharing.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            tsmiDeskTopSharing.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            presence.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            organizer.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            directNumberInput.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            tsmiCalls.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            tsmiVideoTransCall.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            tsmiDTMF.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            CallPark.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            tsmiOneDigitService.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            tsmiVideo.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            tsmiTransVideo.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            tsmiTurnOffMyVideo.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            tsmiHideMyVideo.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            iStartToolTipController.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            iStartToolTipController.AppearanceTitle.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"),CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            this.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"),CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnDirectInputTransfer.button.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(8F));
            btnDirectInputTransfer.txtBox.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            inputDialNumber.button.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(8F));
            inputDialNumber.txtBox.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            labelControlLastMessage.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            lbTransferingto.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Bold);
            texteditTransferSearchText.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(13F), System.Drawing.FontStyle.Bold);
            gridViewTransferSearch.Appearance.FocusedRow.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridViewTransferSearch.Appearance.SelectedRow.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            colUserName.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            colTelNumber.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            colTelType.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            colPosition.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            trbTransparency.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }

    }
}
