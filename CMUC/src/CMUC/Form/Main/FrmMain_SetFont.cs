/*
 * Sets the main window's fonts in a single pass. Each statement builds a new System.Drawing.Font
 * and assigns it to one appearance slot: a control, grid column, grid band, popup-menu state, tab
 * page or bar manager. The family name comes from the resource key font_language, and the size is
 * a base point value passed through DpiFontSize.DpiFontSizeChange. No statement reads a font set
 * by another, so order matters only where one property is assigned twice, and then the later value
 * stays. The xTab...Call tab headers are the exception: they use the fixed family Arial instead of
 * the resource family.
 */
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using CMUC.Class.Common;
using CMUC.Class.Lib;

namespace CMUC.Form.Main
{
    public partial class FrmMain
    {
        #region 폰트 적용.

        /// <summary>
        /// Overwrites the Font of about three hundred appearance slots. It returns nothing and
        /// keeps no state of its own. Because it is private, only code inside FrmMain can call it.
        /// Every field it touches must already hold an object. A null field throws
        /// NullReferenceException at its statement, and every statement after it is skipped,
        /// leaving part of the window with old fonts and part with new. Each call builds fresh Font
        /// objects, so running it again replaces the fonts instead of adjusting them.
        /// </summary>
        private void SetAllFontChange()
        {
            // Control 리스트

            colOtherUserName.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // The party column uses base 8 instead of 9, so before DpiFontSizeChange it is one
            // point smaller than the user-name and organizer columns on either side of it.
            colOtherParty.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8f));
            colOtherOrganizer_Position.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            
            // The date column uses base 9, while the time and talk-time columns next to it use
            // base 8. To keep that contrast, change all three together.
            colCallDate.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            colCallTime.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8f));
            colTalkTime.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8f));
            
            // The phone image column still gets a 9-point text font. It affects only any text the
            // column shows, not the image itself.
            colPhone_Image.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // This is the five-argument constructor with explicit Regular style, Point unit and
            // gdiCharSet 0. The two-argument form leaves the character set at its default,
            // DEFAULT_CHARSET (1). So the two forms are not the same font even at equal size and
            // style. Keep the explicit form wherever it appears if the exact character set
            // matters.
            this.barManager1.DockWindowTabFont = new System.Drawing.Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // Labels and combo boxes near the top of the window are set here. Each needs its own
            // Font because each appearance object holds a separate reference.
            lblMyExtNumber.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.lbcBLACall.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The presence combo box gets both its edit area and its drop-down list at base 9, so
            // the chosen item and the list entries render at the same size.
            cboBoxEdit_Presence.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            cboBoxEdit_Presence.Properties.AppearanceDropDown.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // lblName is the only control in the method with base 10, the largest size used. The
            // normal, hovered and pressed states get identical fonts, so hovering or clicking
            // never changes the text size or width.
            this.lblName.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(10f));
            this.lblName.AppearanceHovered.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(10f));
            this.lblName.AppearancePressed.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(10f));
            // The today text box and the main title label share base 9 with the rest of the header
            // area.
            this.textEdit_today.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.mainTitleLabelControl.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // The tooltip controller gets matching body and title fonts. Any tooltip it shows uses
            // these two sizes together.
            this.mainToolTipController.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.mainToolTipController.AppearanceTitle.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // The conference grid's navigator and the grid itself use the five-argument
            // constructor with FontStyle.Bold. Their cell and header fonts below are assigned
            // separately, mostly in Regular.
            this.GridControlConference.EmbeddedNavigator.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Bold is set on the grid object here. The columns that follow set their own
            // AppearanceCell and AppearanceHeader fonts, so those cells are set independently of
            // this bold value.
            this.GridControlConference.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The focused-row font uses base 9 Regular. A focused row keeps the same size as the
            // cells around it, and only its styling from elsewhere would differ.
            this.advBGVconfVoice.Appearance.FocusedRow.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.NameConf.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.NameConf.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // The info and time columns use base 8.25, a quarter point smaller than the 9-point
            // name column beside them, with an explicit Regular style and character set.
            this.colMakeConfroomInfo.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8.25f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colMakeConfroomTime.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8.25f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The status column gets a Regular five-argument cell font and a two-argument header
            // font. Both are base 9, so the only difference between them is the character set
            // argument.
            this.confStatus.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.confStatus.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // The group-number cells use base 8.25 while their header uses base 9, so the header
            // is slightly larger than the values under it.
            this.GroupNumber.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8.25f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupNumber.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.memCount.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8.25f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The member-count header is the only header in the conference grid set to Bold,
            // through the three-argument constructor. Its cells stay at 8.25 Regular.
            this.memCount.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Bold);
            // The usage, detail and delete image columns each get base-9 cell and header fonts.
            // The create-way column just below gets a cell font only.
            this.Usage_Image.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.Usage_Image.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.Detail_Image.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.Detail_Image.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.colCreateWay.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.Delete_Image.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.Delete_Image.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // The video-conference grid repeats the conference grid's pattern: a bold navigator, a
            // bold grid font, and a base-9 Regular focused row.
            this.GridControlConfVideo.EmbeddedNavigator.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.GridControlConfVideo.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.advBGVconfVideo.Appearance.FocusedRow.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // Some video columns, such as videoConfRoomNo, videoConfTitle and videoConfStatus, get
            // only a header font. Their cell fonts are not assigned in this method.
            this.videoConfRoomNo.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.gridColumn1.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.gridColumn1.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            this.videoConfTitle.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // gridColumn2 gets both cell and header fonts, unlike the header-only column just
            // before it. Columns are paired by name only in the order they are listed.
            this.gridColumn2.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.gridColumn2.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            videoConfStatus.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // Status_ConfVedio, Usage_ConfVedio, Detail_ConfVedio and Delete_ConfVedio each get
            // matching cell and header fonts at base 9. The spelling must stay as it is because
            // these are the field names.
            this.Status_ConfVedio.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.Status_ConfVedio.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.videoConfEnter.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.Usage_ConfVedio.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.Usage_ConfVedio.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // The detail and delete header columns get header fonts only. Their companion
            // ...ConfVedio columns carry the cell fonts.
            this.videoConfDetail.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.Detail_ConfVedio.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.Detail_ConfVedio.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.videoConfDelete.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.Delete_ConfVedio.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.Delete_ConfVedio.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.gridColumn3.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // The gridColumn3 header is Bold through the three-argument constructor, while its
            // cells stay Regular at the same base size.
            this.gridColumn3.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Bold);
            this.bandedGridColumn1.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // The conference search box gets its own base-9 font. It does not share a Font object
            // with the grid, so resizing one does not resize the other.
            this.TextEdit_Conf_Search.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // The organizer tab uses the five-argument Regular form with character set 0, unlike
            // the two-argument tab-page headers set near the end.
            this.organizer_tab.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                     
            // The organization tree gets three fonts, for the control, the focused cell and the
            // focused row, all at base 9. A focused node therefore keeps the same size as the
            // other nodes.
            this.uctreeOrg.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.uctreeOrg.Appearance.FocusedCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.uctreeOrg.Appearance.FocusedRow.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // repositoryItem editors hold their own Appearance. Any column that holds the same
            // editor object shows this font, so one assignment can affect several columns.
            this.repositoryItemCheckEdit4.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.colTitle_or_IM_Image.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.colMemberName.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.colMemberName.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // repositoryItemTextEdit1 through 4 and 15 all get identical base-9 fonts. Editors not
            // named here keep whatever font they had.
            this.repositoryItemTextEdit1.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.repositoryItemTextEdit2.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.repositoryItemTextEdit3.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            
            this.repositoryItemTextEdit4.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.repositoryItemTextEdit15.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // This label sits with the public address list. The bands and columns that follow
            // belong to the address grids.
            this.labelPublicAddrText.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            
            // Each gridBand header is set before the columns it groups, alternating band and
            // column. A band header and its column headers are separate objects, and each needs
            // its own assignment.
            this.gridBand16.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.colAddress_ThumbNailURI_Image.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.gridBand21.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.colAddress_Name.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.colAddress_Name.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.gridBand22.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.colAddress_Position.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.colAddress_Position.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.gridBand23.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.colAddress_Company.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.colAddress_Company.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // iStartCall gets a header font only. The columns after it return to setting both cell
            // and header fonts.
            this.iStartCall.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.colTelno1.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.colTelno1.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.colAddress_Key.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.colAddress_Key.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // The private address label is followed by bands 24 to 28 and banded columns 9 to 19.
            // Banded column 9 gets only a header font; the others get both.
            this.labelPrivateAddrText.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.gridBand24.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.bandedGridColumn9.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.gridBand25.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.bandedGridColumn10.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.bandedGridColumn10.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.gridBand26.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.bandedGridColumn12.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.bandedGridColumn12.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.gridBand27.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.bandedGridColumn16.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.bandedGridColumn16.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
           
            this.gridBand28.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.bandedGridColumn18.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.bandedGridColumn18.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // bandedGridColumn19 has no band header of its own just before it, unlike the columns
            // above it. It is set right after bandedGridColumn18 under gridBand28.
            this.bandedGridColumn19.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.bandedGridColumn19.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // The organizer search box uses base 9, and the search-count label uses base 8. The
            // count reads one point smaller than the text typed above it.
            txtEditOrganizerSearch.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));   
            labelSearchCount.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8f));
                              
            // Call-history labels come in pairs: a ...Text label and a numbered label1 to label4,
            // interleaved. All use base 9. Keep the pairs together when changing sizes.
            labelCallHistoryPhoneAllText.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            
            label1.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            labelCallHistoryPhoneMissedText.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
          
            labelCallHistoryPhoneRejectionText.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
          
            label2.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            labelCallHistoryPhoneIncomingText.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            
            label3.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            labelCallHistoryPhoneOutgoingText.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            
            label4.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // lblNotice sets Appearance.Font, while lbNotice further down sets Font directly. They
            // are different fields and each needs its own statement.
            this.lblNotice.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            labelCallHistorySMSText.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // The call-history and SMS search areas end here. The task (iPostit) section follows.
            TextEdit_CallHistory_Search.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));         

            // The task grid's own font is set with the two-argument form, so it is Regular, unlike
            // the bold conference grids.
            this.gridControlTaskMy.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            this.colName.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDescription.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.colShowDescription.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.colDate.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // colIsComplete uses base 8.25 while IsComplete in the other task grid uses base 9.
            // The two completion columns are not the same size.
            this.colIsComplete.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8.25f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // colModify cells are Bold through the three-argument constructor. This is the only
            // bold cell font in the task grid.
            this.colModify.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Bold);
            this.colDelete.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.colTaskId.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.colMaster_UserId.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            labelMyIPostitText.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // The other-users task grid mirrors the first grid's columns with the suffix 1 on the
            // id columns. TaskName cells are the bold column here.
            this.gridControlTaskOther.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // TaskName uses the five-argument Bold form. Its style comes only from this argument,
            // not from the grid font.
            this.TaskName.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colUpdateDate.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));            
            this.viewDetail.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));                       
            this.IsComplete.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));           
            this.colTaskId1.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));           
            this.colMaster_UserId1.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));           
            labelOtherIPostitText.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));           
            // The iPostit search box closes the task section. The presence section starts next.
            this.TextEdit_iPostit_Search.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));           
                       
            // The presence label, the cmucPresence control, its group headers and the presence
            // tooltip controller all use base 9.
            labelPresenceText.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.cmucPresence.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // cmucPresence.Appearance.GroupHeader is assigned again later in this method with the
            // same arguments. The later Font object is the one left in place.
            this.cmucPresence.Appearance.GroupHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.presenceToolTipController.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.presenceToolTipController.AppearanceTitle.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // The presence search box gets the same base size as the other search boxes, so all
            // search fields look alike.
            TextEdit_Presence_Search.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));           
         
            // The chat history section begins with its label and grid. The grid's own font is
            // Regular at base 9.
            this.labelChatText.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.gridControlChatHistory.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
           
            // The chat grid's focused row uses the five-argument form, and the selected row uses
            // the two-argument form. Both are base 9 Regular and differ only in character set.
            this.advBGVchatHistory.Appearance.FocusedRow.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.advBGVchatHistory.Appearance.SelectedRow.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            
            
            // Chat columns such as the title, user names, last message and last date get only cell
            // fonts. Enter and delete also get header fonts.
            this.colViewChatRoomTitle.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.UserNameGroup.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.colLastChatMessage.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChatLastDate.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.chatHistoryEnter.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.chatHistoryEnter.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.chatHistoryDelete.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.chatHistoryDelete.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // GroupUUID gets a header font only. Its cells are not assigned here.
            this.GroupUUID.AppearanceHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.UserNameCount.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            
            // The chat and SMS search boxes are set together. They are separate fields, though
            // each receives identical arguments.
            this.TextEdit_Chat_Search.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.TextEdit_Isms_Search.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            
            // Each popup menu gets nine MenuAppearance slots: four item states plus header, bar,
            // caption and both side strips. All are base 9, so moving between states never changes
            // item width.
            this.popupMenu.MenuAppearance.AppearanceMenu.Disabled.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenu.MenuAppearance.AppearanceMenu.Hovered.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenu.MenuAppearance.AppearanceMenu.Normal.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenu.MenuAppearance.AppearanceMenu.Pressed.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenu.MenuAppearance.HeaderItemAppearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenu.MenuAppearance.MenuBar.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenu.MenuAppearance.MenuCaption.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenu.MenuAppearance.SideStrip.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenu.MenuAppearance.SideStripNonRecent.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // The title bar context menu and its tsmi items are set one by one. Each item gets its
            // own Font rather than relying on the menu's.
            this.contMenuTitlebar.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsmiGenenal.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.tsmiTools.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // tsmiStorage and tsmiSmartWork use the five-argument form, while the other tsmi items
            // use the two-argument form, so their character set argument differs.
            this.tsmiStorage.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsmiOption.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.tsmiHelp.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.tsmiSmartWork.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The call-status menus, one for the tray icon and one for the window, get identical
            // but separate Font objects.
            this.contMenuCallStatusTrayIcon.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contMenuCallStatus.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Each bar manager's DockWindowTabFont is set with the five-argument Regular form. The
            // same form is repeated for every bar manager below.
            this.barManager2.DockWindowTabFont = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barManagerCallType.DockWindowTabFont = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // The presence-status popup menu repeats the nine-slot pattern used for popupMenu.
            this.popupPresenceStatus.MenuAppearance.AppearanceMenu.Disabled.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupPresenceStatus.MenuAppearance.AppearanceMenu.Hovered.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupPresenceStatus.MenuAppearance.AppearanceMenu.Normal.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupPresenceStatus.MenuAppearance.AppearanceMenu.Pressed.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupPresenceStatus.MenuAppearance.HeaderItemAppearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupPresenceStatus.MenuAppearance.MenuBar.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupPresenceStatus.MenuAppearance.MenuCaption.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupPresenceStatus.MenuAppearance.SideStrip.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupPresenceStatus.MenuAppearance.SideStripNonRecent.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            
            // The presence-status and email bar managers follow the same DockWindowTabFont form as
            // barManager1 and barManager2.
            this.barManagerPresenceStatus.DockWindowTabFont = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));            
            this.barManagerEmail.DockWindowTabFont = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        
            // The group popup menu gets its nine slots, followed by its own bar manager.
            this.popupMenuGroup.MenuAppearance.AppearanceMenu.Disabled.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuGroup.MenuAppearance.AppearanceMenu.Hovered.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuGroup.MenuAppearance.AppearanceMenu.Normal.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuGroup.MenuAppearance.AppearanceMenu.Pressed.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuGroup.MenuAppearance.HeaderItemAppearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuGroup.MenuAppearance.MenuBar.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuGroup.MenuAppearance.MenuCaption.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuGroup.MenuAppearance.SideStrip.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuGroup.MenuAppearance.SideStripNonRecent.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.barManagerGroup.DockWindowTabFont = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // The call-history popup menu gets the nine-slot pattern. Its bar manager is set after
            // the private-address bar manager.
            this.popupMenuCallHistory.MenuAppearance.AppearanceMenu.Disabled.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuCallHistory.MenuAppearance.AppearanceMenu.Hovered.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuCallHistory.MenuAppearance.AppearanceMenu.Normal.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuCallHistory.MenuAppearance.AppearanceMenu.Pressed.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuCallHistory.MenuAppearance.HeaderItemAppearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuCallHistory.MenuAppearance.MenuBar.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuCallHistory.MenuAppearance.MenuCaption.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuCallHistory.MenuAppearance.SideStrip.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuCallHistory.MenuAppearance.SideStripNonRecent.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // barManagerPrivateAddr is set here, but its popup menu, popupMenuPrivateAddr, is set
            // further down. The order does not matter because no statement reads another's font.
            this.barManagerPrivateAddr.DockWindowTabFont = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.barManagerCallHistory.DockWindowTabFont = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // The invite popup menu and then its bar manager follow the same nine-slot and
            // tab-font pattern.
            this.popupMenuInvite.MenuAppearance.AppearanceMenu.Disabled.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuInvite.MenuAppearance.AppearanceMenu.Hovered.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuInvite.MenuAppearance.AppearanceMenu.Normal.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuInvite.MenuAppearance.AppearanceMenu.Pressed.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuInvite.MenuAppearance.HeaderItemAppearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuInvite.MenuAppearance.MenuBar.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuInvite.MenuAppearance.MenuCaption.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuInvite.MenuAppearance.SideStrip.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuInvite.MenuAppearance.SideStripNonRecent.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            
            this.barManagerInvite.DockWindowTabFont = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // The IPostit popup menu follows the same nine-slot pattern, and then
            // barManagerIPostit.
            this.popupMenuIPostit.MenuAppearance.AppearanceMenu.Disabled.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuIPostit.MenuAppearance.AppearanceMenu.Hovered.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuIPostit.MenuAppearance.AppearanceMenu.Normal.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuIPostit.MenuAppearance.AppearanceMenu.Pressed.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuIPostit.MenuAppearance.HeaderItemAppearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuIPostit.MenuAppearance.MenuBar.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuIPostit.MenuAppearance.MenuCaption.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuIPostit.MenuAppearance.SideStrip.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuIPostit.MenuAppearance.SideStripNonRecent.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            

            this.barManagerIPostit.DockWindowTabFont = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // The notify context menu strip uses the five-argument Regular form like the other
            // context menu strips.
            this.contextMenuStripNotify.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // The private-address popup menu gets its nine slots here, separated from its bar
            // manager set earlier.
            this.popupMenuPrivateAddr.MenuAppearance.AppearanceMenu.Disabled.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuPrivateAddr.MenuAppearance.AppearanceMenu.Hovered.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuPrivateAddr.MenuAppearance.AppearanceMenu.Normal.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuPrivateAddr.MenuAppearance.AppearanceMenu.Pressed.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuPrivateAddr.MenuAppearance.HeaderItemAppearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuPrivateAddr.MenuAppearance.MenuBar.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuPrivateAddr.MenuAppearance.MenuCaption.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuPrivateAddr.MenuAppearance.SideStrip.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuPrivateAddr.MenuAppearance.SideStripNonRecent.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));


            // lbNotice sets Font directly, unlike lblNotice's Appearance.Font earlier.
            this.lbNotice.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The nav-bar submenu popup menu is the last group of nine MenuAppearance slots in the
            // method.
            this.popupMenuNavBarSub.MenuAppearance.AppearanceMenu.Disabled.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuNavBarSub.MenuAppearance.AppearanceMenu.Hovered.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuNavBarSub.MenuAppearance.AppearanceMenu.Normal.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuNavBarSub.MenuAppearance.AppearanceMenu.Pressed.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuNavBarSub.MenuAppearance.HeaderItemAppearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuNavBarSub.MenuAppearance.MenuBar.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuNavBarSub.MenuAppearance.MenuCaption.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuNavBarSub.MenuAppearance.SideStrip.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.popupMenuNavBarSub.MenuAppearance.SideStripNonRecent.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // The presence and IM-presence context menus get five-argument Regular fonts. Their
            // items are not assigned here.
            this.contextMenuPresence.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contMenuIMPresence.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // toolStripMenuItem1 through 9 are set one by one with identical five-argument fonts.
            // Items outside this numbered range keep their earlier fonts.
            this.toolStripMenuItem1.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem2.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem3.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem4.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem5.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem6.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem7.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem8.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem9.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            
            // This assignment comes after the earlier identical one for
            // cmucPresence.Appearance.GroupHeader, so this Font object is the one that stays. Edit
            // both, or only this one, when changing the group header size.
            this.cmucPresence.Appearance.GroupHeader.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // Each forward-detail object exposes a button and a txtBox. The button text uses base
            // 8 and the text box uses base 9, so the button caption is one point smaller than the
            // input.
            this.contMenuCallStatusSetForwardDetail.button.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8f));
            this.contMenuCallStatusSetForwardDetail.txtBox.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // The tray-icon forward-detail object gets the same 8 and 9 split as the window's one.
            // Both must hold non-null button and txtBox members.
            this.contMenuCallStatusSetForwardDetailTrayIcon.button.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8f));
            this.contMenuCallStatusSetForwardDetailTrayIcon.txtBox.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            // The fifteen xTab...Call header slots use the fixed family Arial instead of the
            // font_language value. A language change does not alter their family, only the size
            // through DpiFontSizeChange.
            this.xTabOutboundCall.Appearance.Header.Font = new Font("Arial", DpiFontSize.DpiFontSizeChange(9f));
            this.xTabOutboundCall.Appearance.HeaderActive.Font = new Font("Arial", DpiFontSize.DpiFontSizeChange(9f));
            this.xTabOutboundCall.Appearance.HeaderDisabled.Font = new Font("Arial", DpiFontSize.DpiFontSizeChange(9f));
            this.xTabInboundCall.Appearance.Header.Font = new Font("Arial", DpiFontSize.DpiFontSizeChange(9f));
            this.xTabInboundCall.Appearance.HeaderActive.Font = new Font("Arial", DpiFontSize.DpiFontSizeChange(9f));
            this.xTabInboundCall.Appearance.HeaderDisabled.Font = new Font("Arial", DpiFontSize.DpiFontSizeChange(9f));
            this.xTabRejectionCall.Appearance.Header.Font = new Font("Arial", DpiFontSize.DpiFontSizeChange(9f));
            this.xTabRejectionCall.Appearance.HeaderActive.Font = new Font("Arial", DpiFontSize.DpiFontSizeChange(9f));
            this.xTabRejectionCall.Appearance.HeaderDisabled.Font = new Font("Arial", DpiFontSize.DpiFontSizeChange(9f));
            this.xTabMissedCall.Appearance.Header.Font = new Font("Arial", DpiFontSize.DpiFontSizeChange(9f));
            this.xTabMissedCall.Appearance.HeaderActive.Font = new Font("Arial", DpiFontSize.DpiFontSizeChange(9f));
            this.xTabMissedCall.Appearance.HeaderDisabled.Font = new Font("Arial", DpiFontSize.DpiFontSizeChange(9f));
            this.xTabAllTypeCall.Appearance.Header.Font = new Font("Arial", DpiFontSize.DpiFontSizeChange(9f));
            this.xTabAllTypeCall.Appearance.HeaderActive.Font = new Font("Arial", DpiFontSize.DpiFontSizeChange(9f));
            this.xTabAllTypeCall.Appearance.HeaderDisabled.Font = new Font("Arial", DpiFontSize.DpiFontSizeChange(9f));
                      

            // The tab-page headers from here on return to the resource family. Each page sets
            // Header, HeaderActive and HeaderDisabled alike, so activating or disabling a tab does
            // not change its header size.
            this.xTabPublic.Appearance.Header.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.xTabPublic.Appearance.HeaderActive.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.xTabPublic.Appearance.HeaderDisabled.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.xTabOrg.Appearance.Header.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.xTabOrg.Appearance.HeaderActive.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.xTabOrg.Appearance.HeaderDisabled.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.xTabPrivate.Appearance.Header.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.xTabPrivate.Appearance.HeaderActive.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.xTabPrivate.Appearance.HeaderDisabled.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.xTabChatList.Appearance.Header.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.xTabChatList.Appearance.HeaderActive.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.xTabChatList.Appearance.HeaderDisabled.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
           
            // The video, audio, iPostit and SMS tab pages follow the same three-state pattern as
            // the address and chat tabs above.
            this.xTabVideo.Appearance.Header.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.xTabVideo.Appearance.HeaderActive.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.xTabVideo.Appearance.HeaderDisabled.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.xTabAudio.Appearance.Header.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.xTabAudio.Appearance.HeaderActive.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.xTabAudio.Appearance.HeaderDisabled.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.xTabMyiPostit.Appearance.Header.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.xTabMyiPostit.Appearance.HeaderActive.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.xTabMyiPostit.Appearance.HeaderDisabled.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.xTabOtheriPostit.Appearance.Header.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.xTabOtheriPostit.Appearance.HeaderActive.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.xTabOtheriPostit.Appearance.HeaderDisabled.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.xTabAllSms.Appearance.Header.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.xTabAllSms.Appearance.HeaderActive.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.xTabAllSms.Appearance.HeaderDisabled.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));


            // label6 and labelConfVideoText use the five-argument Regular form with character set
            // 0.
            label6.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelConfVideoText.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // lbPanelDetailName uses base 8.75, between the 8.25 and 9 sizes used elsewhere. It is
            // assigned again with identical arguments a few statements later, and that second Font
            // is the one kept.
            lbPanelDetailName.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8.75f));
            // The detail-panel text fields set Appearance.Text.Font, a deeper path than the
            // labels' Appearance.Font. Both paths must resolve to non-null objects.
            txtPanelDetailResponsibilities.Appearance.Text.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtPanelDetailTask.Appearance.Text.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbPanelDetailName.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8.75f));
            // lbPanelDetailPosition matches the name label's 8.75 base but adds explicit Regular
            // style and character set 0.
            lbPanelDetailPosition.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8.75f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The extension, mobile and email fields set Font directly with the five-argument form
            // at base 9.
            txtPanelDetailExtention.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtPanelDetailMobile.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtPanelDetailEMail.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The responsibilities and task captions use base 9, matching the text fields they
            // label.
            lbPanelDetailResponsibilities.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            lbPanelDetailTask.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            // bandedGridColumn26 and bandedGridColumn24 use base 8, while bandedGridColumn22 uses
            // base 9 Regular, so these cells differ by one point before DpiFontSizeChange.
            bandedGridColumn26.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8f));
            bandedGridColumn24.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8f));
            bandedGridColumn22.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));


        }

        #endregion
    }
}
