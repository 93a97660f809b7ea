using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
namespace CMUC.Form.Common
{
    partial class FrmOption
    {

        private void InitializeComponentPart6()
            {
                DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
                this.advBandedGridView1.OptionsPrint.PrintVertLines = false;
                this.advBandedGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
                this.advBandedGridView1.OptionsSelection.EnableAppearanceHideSelection = false;
                this.advBandedGridView1.OptionsSelection.UseIndicatorForSelection = false;
                this.advBandedGridView1.OptionsView.ColumnAutoWidth = true;
                this.advBandedGridView1.OptionsView.ShowColumnHeaders = false;
                this.advBandedGridView1.OptionsView.ShowDetailButtons = false;
                this.advBandedGridView1.OptionsView.ShowGroupPanel = false;
                this.advBandedGridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
                this.advBandedGridView1.OptionsView.ShowIndicator = false;
                this.advBandedGridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
                this.advBandedGridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            
                this.gridBand1.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
                this.gridBand1.AppearanceHeader.Options.UseFont = true;
                this.gridBand1.Caption = "이름";
                this.gridBand1.Columns.Add(this.colName);
                this.gridBand1.Name = "gridBand1";
                this.gridBand1.VisibleIndex = 0;
                this.gridBand1.Width = 80;


                this.colName.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
                this.colName.AppearanceHeader.Options.UseFont = true;
                this.colName.Caption = "Name";
                this.colName.FieldName = "Name";
                this.colName.Name = "colName";
                this.colName.Visible = true;
                this.colName.Width = 80;    


                this.gridBand3.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
                this.gridBand3.AppearanceHeader.Options.UseFont = true;
                this.gridBand3.Caption = "직책";
                this.gridBand3.Columns.Add(this.colPosition);
                this.gridBand3.Name = "gridBand3";
                this.gridBand3.VisibleIndex = 1;
                this.gridBand3.Width = 75;

                this.colPosition.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
                this.colPosition.AppearanceHeader.Options.UseFont = true;
                this.colPosition.Caption = "Position";
                this.colPosition.FieldName = "Position";
                this.colPosition.Name = "colPosition";
                this.colPosition.OptionsColumn.FixedWidth = true;
                this.colPosition.Visible = true;

                this.gridBand7.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
                this.gridBand7.AppearanceHeader.Options.UseFont = true;
                this.gridBand7.Caption = "회사";
                this.gridBand7.Columns.Add(this.colCompany);
                this.gridBand7.Name = "gridBand7";
                this.gridBand7.VisibleIndex = 2;
                this.gridBand7.Width = 101;
                
                this.colCompany.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
                this.colCompany.AppearanceHeader.Options.UseFont = true;
                this.colCompany.Caption = "Company";
                this.colCompany.FieldName = "Company";
                this.colCompany.Name = "colCompany";
                this.colCompany.Visible = true;
                this.colCompany.Width = 101;

                this.gridBand2.Caption = "휴대폰번호";
                this.gridBand2.Columns.Add(this.colMobilePhone);
                this.gridBand2.Name = "gridBand2";
                this.gridBand2.VisibleIndex = 3;
                this.gridBand2.Width = 112;
            
                this.colMobilePhone.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
                this.colMobilePhone.AppearanceHeader.Options.UseFont = true;
                this.colMobilePhone.Caption = "MobilePhone";
                this.colMobilePhone.FieldName = "MobilePhone";
                this.colMobilePhone.Name = "colMobilePhone";
                this.colMobilePhone.Visible = true;
                this.colMobilePhone.Width = 112;

                this.gridBand4.Caption = "회사번호";
                this.gridBand4.Columns.Add(this.colOfficePhone);
                this.gridBand4.Name = "gridBand4";
                this.gridBand4.VisibleIndex = 4;
                this.gridBand4.Width = 89;
            
                this.colOfficePhone.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
                this.colOfficePhone.AppearanceHeader.Options.UseFont = true;
                this.colOfficePhone.Caption = "OfficePhone";
                this.colOfficePhone.FieldName = "OfficePhone";
                this.colOfficePhone.Name = "colOfficePhone";
                this.colOfficePhone.Visible = true;
                this.colOfficePhone.Width = 89;
                
                this.colOrganizerName.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
                this.colOrganizerName.AppearanceHeader.Options.UseFont = true;
                this.colOrganizerName.Caption = "OrganizerName";
                this.colOrganizerName.FieldName = "OrganizerName";
                this.colOrganizerName.Name = "colOrganizerName";
                this.colOrganizerName.Visible = true;

                this.colFaxNumber.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
                this.colFaxNumber.AppearanceHeader.Options.UseFont = true;
                this.colFaxNumber.Caption = "FaxNumber";
                this.colFaxNumber.FieldName = "FaxNumber";
                this.colFaxNumber.Name = "colFaxNumber";
                this.colFaxNumber.Visible = true;
            
                this.colHomePhone.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
                this.colHomePhone.AppearanceHeader.Options.UseFont = true;
                this.colHomePhone.Caption = "HomePhone";
                this.colHomePhone.FieldName = "HomePhone";
                this.colHomePhone.Name = "colHomePhone";

                this.colOfficeAddress.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
                this.colOfficeAddress.AppearanceHeader.Options.UseFont = true;
                this.colOfficeAddress.Caption = "OfficeAddress";
                this.colOfficeAddress.FieldName = "OfficeAddress";
                this.colOfficeAddress.Name = "colOfficeAddress";
                this.colOfficeAddress.Visible = true;

                this.colHomeAddress.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
                this.colHomeAddress.AppearanceHeader.Options.UseFont = true;
                this.colHomeAddress.Caption = "HomeAddress";
                this.colHomeAddress.FieldName = "HomeAddress";
                this.colHomeAddress.Name = "colHomeAddress";
                this.colHomeAddress.Visible = true;

                this.colEmail.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
                this.colEmail.AppearanceHeader.Options.UseFont = true;
                this.colEmail.Caption = "Email";
                this.colEmail.FieldName = "Email";
                this.colEmail.Name = "colEmail";
                this.colEmail.Visible = true;
                this.colEmail.Width = 82;

                //
                // btnSelectExcel
                // 
                this.btnSelectExcel.AllowFocus = false;
                this.btnSelectExcel.Appearance.BackColor = System.Drawing.Color.White;
                this.btnSelectExcel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
                this.btnSelectExcel.Appearance.Font = new System.Drawing.Font("돋움", 8F);
                this.btnSelectExcel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
                this.btnSelectExcel.Appearance.Options.UseBackColor = true;
                this.btnSelectExcel.Appearance.Options.UseBorderColor = true;
                this.btnSelectExcel.Appearance.Options.UseFont = true;
                this.btnSelectExcel.Appearance.Options.UseForeColor = true;
                this.btnSelectExcel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
                this.btnSelectExcel.Cursor = System.Windows.Forms.Cursors.Default;
                this.btnSelectExcel.Location = new System.Drawing.Point(297, 40);
                this.btnSelectExcel.LookAndFeel.SkinName = "bravolia_tab";
                this.btnSelectExcel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                this.btnSelectExcel.LookAndFeel.UseDefaultLookAndFeel = false;
                this.btnSelectExcel.Name = "btnSelectExcel";
                this.btnSelectExcel.Size = new System.Drawing.Size(75, 20);
                this.btnSelectExcel.TabIndex = 111;
                this.btnSelectExcel.Text = "선택";
                this.btnSelectExcel.Click += new System.EventHandler(this.btnSelectExcel_Click);
                this.btnSelectExcel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WhiteMouseDown);
                this.btnSelectExcel.MouseEnter += new System.EventHandler(this.WhiteMouseEnter);
                this.btnSelectExcel.MouseLeave += new System.EventHandler(this.WhiteMouseLeave);
                // 
                // label21
                // 
                this.label21.AutoSize = true;
                this.label21.Location = new System.Drawing.Point(7, 42);
                this.label21.Name = "label21";
                this.label21.Size = new System.Drawing.Size(32, 14);
                this.label21.TabIndex = 109;
                this.label21.Text = "Path";
                // 
                // labelExcelControl
                // 
                this.labelExcelControl.AutoSize = true;
                this.labelExcelControl.Font = new System.Drawing.Font("돋움", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold ))), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                this.labelExcelControl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
                this.labelExcelControl.Location = new System.Drawing.Point(5, 15);
                this.labelExcelControl.Name = "labelExcelControl";
                this.labelExcelControl.Size = new System.Drawing.Size(145, 13);
                this.labelExcelControl.TabIndex = 106;
                this.labelExcelControl.Text = "주소록 올리기/내리기";

                // 
                // TapPageInfoPolicy
                // 
                this.TapPageInfoPolicy.Appearance.Header.Font = new System.Drawing.Font("돋움", 9F);
                this.TapPageInfoPolicy.Appearance.Header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
                this.TapPageInfoPolicy.Appearance.Header.Options.UseFont = true;
                this.TapPageInfoPolicy.Appearance.Header.Options.UseForeColor = true;
                this.TapPageInfoPolicy.Appearance.Header.Options.UseTextOptions = true;
                this.TapPageInfoPolicy.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                this.TapPageInfoPolicy.Appearance.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.TapPageInfoPolicy.Appearance.HeaderActive.Font = new System.Drawing.Font("돋움", 9F);
                this.TapPageInfoPolicy.Appearance.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(77)))), ((int)(((byte)(186)))));
                this.TapPageInfoPolicy.Appearance.HeaderActive.Options.UseFont = true;
                this.TapPageInfoPolicy.Appearance.HeaderActive.Options.UseForeColor = true;
                this.TapPageInfoPolicy.Appearance.HeaderActive.Options.UseTextOptions = true;
                this.TapPageInfoPolicy.Appearance.HeaderActive.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                this.TapPageInfoPolicy.Appearance.HeaderActive.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.TapPageInfoPolicy.Controls.Add(this.labelInformationPolicy);
                this.TapPageInfoPolicy.Controls.Add(this.txtPrivateInfoDetail);
                this.TapPageInfoPolicy.Name = "TapPageInfoPolicy";
                this.TapPageInfoPolicy.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
                this.TapPageInfoPolicy.PageVisible = false;
                this.TapPageInfoPolicy.Size = new System.Drawing.Size(328, 364);
                this.TapPageInfoPolicy.Text = "  개인정보 취급 방침";
              

                // 
                // labelInformationPolicy
                // 
                this.labelInformationPolicy.AutoSize = true;
                this.labelInformationPolicy.Font = new System.Drawing.Font("돋움", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                this.labelInformationPolicy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
                this.labelInformationPolicy.Location = new System.Drawing.Point(15, 14);
                this.labelInformationPolicy.Name = "labelInformationPolicy";
                this.labelInformationPolicy.Size = new System.Drawing.Size(129, 13);
                this.labelInformationPolicy.TabIndex = 112;
                this.labelInformationPolicy.Text = "개인정보 취급 방침";
                
                // 
                // txtPrivateInfoDetail
                // 
                this.txtPrivateInfoDetail.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
                this.txtPrivateInfoDetail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
                this.txtPrivateInfoDetail.Appearance.Text.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                this.txtPrivateInfoDetail.Appearance.Text.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
                this.txtPrivateInfoDetail.Appearance.Text.Options.UseFont = true;
                this.txtPrivateInfoDetail.Appearance.Text.Options.UseForeColor = true;
                this.txtPrivateInfoDetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.txtPrivateInfoDetail.EnableToolTips = false;
                this.txtPrivateInfoDetail.Location = new System.Drawing.Point(38, 41);
                this.txtPrivateInfoDetail.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
                this.txtPrivateInfoDetail.LookAndFeel.UseDefaultLookAndFeel = false;
                this.txtPrivateInfoDetail.Margin = new System.Windows.Forms.Padding(0);
                this.txtPrivateInfoDetail.Name = "txtPrivateInfoDetail";
                this.txtPrivateInfoDetail.Options.Export.PlainText.ExportFinalParagraphMark = DevExpress.XtraRichEdit.Export.PlainText.ExportFinalParagraphMark.Never;
                this.txtPrivateInfoDetail.Options.HorizontalRuler.ShowLeftIndent = false;
                this.txtPrivateInfoDetail.Options.HorizontalRuler.ShowRightIndent = false;
                this.txtPrivateInfoDetail.Options.HorizontalRuler.ShowTabs = false;
                this.txtPrivateInfoDetail.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
                this.txtPrivateInfoDetail.Options.HorizontalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Hidden;
                this.txtPrivateInfoDetail.Options.Printing.EnableCommentBackgroundOnPrint = false;
                this.txtPrivateInfoDetail.Options.Printing.EnableCommentFillOnPrint = false;
                this.txtPrivateInfoDetail.ReadOnly = true;
                this.txtPrivateInfoDetail.Size = new System.Drawing.Size(273, 261);
                this.txtPrivateInfoDetail.TabIndex = 111;
                this.txtPrivateInfoDetail.TabStop = false;
                this.txtPrivateInfoDetail.Views.DraftView.Padding = new System.Windows.Forms.Padding(0);
                this.txtPrivateInfoDetail.Views.SimpleView.Padding = new System.Windows.Forms.Padding(0);

                // 
                // TabPageOutlookControl
                // 
                this.TabPageOutlookControl.Appearance.Header.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.TabPageOutlookControl.Appearance.Header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
                this.TabPageOutlookControl.Appearance.Header.Options.UseFont = true;
                this.TabPageOutlookControl.Appearance.Header.Options.UseForeColor = true;
                this.TabPageOutlookControl.Appearance.Header.Options.UseTextOptions = true;
                this.TabPageOutlookControl.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                this.TabPageOutlookControl.Appearance.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.TabPageOutlookControl.Appearance.HeaderActive.Font = new System.Drawing.Font("돋움", 9F);
                this.TabPageOutlookControl.Appearance.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(77)))), ((int)(((byte)(186)))));
                this.TabPageOutlookControl.Appearance.HeaderActive.Options.UseFont = true;
                this.TabPageOutlookControl.Appearance.HeaderActive.Options.UseForeColor = true;
                this.TabPageOutlookControl.Appearance.HeaderActive.Options.UseTextOptions = true;
                this.TabPageOutlookControl.Appearance.HeaderActive.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                this.TabPageOutlookControl.Appearance.HeaderActive.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.TabPageOutlookControl.Controls.Add(this.GroupBoxOutlook);
                this.TabPageOutlookControl.Name = "TabPageOutlookControl";
                this.TabPageOutlookControl.PageVisible = false;
                this.TabPageOutlookControl.Size = new System.Drawing.Size(328, 364);
                this.TabPageOutlookControl.Text = "  주소록 아웃룩 연동";

                // 
                // GroupBoxOutlook
                // 
                this.GroupBoxOutlook.Appearance.Font = new System.Drawing.Font("돋움", 9.75F);
                this.GroupBoxOutlook.Appearance.Options.UseFont = true;
                this.GroupBoxOutlook.AppearanceCaption.Font = new System.Drawing.Font("돋움", 9F);
                this.GroupBoxOutlook.AppearanceCaption.Options.UseFont = true;
                this.GroupBoxOutlook.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.GroupBoxOutlook.Controls.Add(this.cbSelectMode);
                this.GroupBoxOutlook.Controls.Add(this.labelMultiSelectMode);
                this.GroupBoxOutlook.Controls.Add(this.gridControlOutlookContacts);
                this.GroupBoxOutlook.Controls.Add(this.sbtDoDataLink);
                this.GroupBoxOutlook.Controls.Add(this.chkDeleteContactsBeforeSync);
                this.GroupBoxOutlook.Controls.Add(this.label22);
                this.GroupBoxOutlook.Controls.Add(this.chkCheckContactsBeforeSync);
                this.GroupBoxOutlook.Location = new System.Drawing.Point(3, 11);
                this.GroupBoxOutlook.Name = "GroupBoxOutlook";
                this.GroupBoxOutlook.Size = new System.Drawing.Size(463, 307);
                this.GroupBoxOutlook.TabIndex = 118;
                this.GroupBoxOutlook.TabStop = true;
                this.GroupBoxOutlook.Text = "연동시스템 계정설정";
               
                // 
                // cbSelectMode
                // 
                this.cbSelectMode.Location = new System.Drawing.Point(226, 54);
                this.cbSelectMode.Name = "cbSelectMode";
                this.cbSelectMode.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
                this.cbSelectMode.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
                this.cbSelectMode.Properties.Appearance.Options.UseBorderColor = true;
                this.cbSelectMode.Properties.Appearance.Options.UseFont = true;
                this.cbSelectMode.Properties.Appearance.Options.UseTextOptions = true;
                this.cbSelectMode.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.cbSelectMode.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 9F);
                this.cbSelectMode.Properties.AppearanceDropDown.Options.UseFont = true;
                this.cbSelectMode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                this.cbSelectMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.cbSelectMode.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
                this.cbSelectMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                this.cbSelectMode.Size = new System.Drawing.Size(165, 18);
                this.cbSelectMode.TabIndex = 115;
                this.cbSelectMode.Visible = false;
                this.cbSelectMode.SelectedIndexChanged += new System.EventHandler(this.cbSelectMode_SelectedIndexChanged);
                //
                // labelMultiSelectMode
                // 
                this.labelMultiSelectMode.Font = new System.Drawing.Font("돋움", 10.2F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                this.labelMultiSelectMode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                this.labelMultiSelectMode.Location = new System.Drawing.Point(86, 56);
                this.labelMultiSelectMode.Name = "labelMultiSelectMode";
                this.labelMultiSelectMode.Size = new System.Drawing.Size(133, 18);
                this.labelMultiSelectMode.TabIndex = 114;
                this.labelMultiSelectMode.Text = "다중선택 모드";
                this.labelMultiSelectMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.labelMultiSelectMode.Visible = false;
                // 
                // gridControlOutlookContacts
                // 
                this.gridControlOutlookContacts.Location = new System.Drawing.Point(15, 80);
                this.gridControlOutlookContacts.MainView = this.gridView2;
                this.gridControlOutlookContacts.Name = "gridControlOutlookContacts";
                this.gridControlOutlookContacts.ShowOnlyPredefinedDetails = true;
                this.gridControlOutlookContacts.Size = new System.Drawing.Size(445, 220);
                this.gridControlOutlookContacts.TabIndex = 112;
                this.gridControlOutlookContacts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
                  // 
                // gridView2
                // 
                this.gridView2.Appearance.FocusedCell.Font = new System.Drawing.Font("돋움", 9F);
                this.gridView2.Appearance.FocusedCell.Options.UseFont = true;
                this.gridView2.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
                this.gridView2.Appearance.FocusedRow.Font = new System.Drawing.Font("돋움", 9F);
                this.gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
                this.gridView2.Appearance.FocusedRow.Options.UseFont = true;
                this.gridView2.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
                this.gridView2.Appearance.SelectedRow.Font = new System.Drawing.Font("돋움", 9F);
                this.gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
                this.gridView2.Appearance.SelectedRow.Options.UseFont = true;
                this.gridView2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName2,
            this.colCompany2,
            this.colOrganizerName2,
            this.colPosition2,
            this.colOfficePhone2,
            this.colMobilePhone2,
            this.colHomePhone2,
            this.colFaxNumber2,
            this.colEmail2,
            this.colPhone,
            this.colFax,
            this.colPictureURI});
                this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
                styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
                styleFormatCondition1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
                styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Black;
                styleFormatCondition1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                styleFormatCondition1.Appearance.Options.UseBackColor = true;
                styleFormatCondition1.Appearance.Options.UseForeColor = true;
                styleFormatCondition1.Column = this.colEmail2;
                styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Between;
                styleFormatCondition1.Value1 = "U";
                styleFormatCondition1.Value2 = "V";
                this.gridView2.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
                this.gridView2.GridControl = this.gridControlOutlookContacts;
                this.gridView2.HorzScrollStep = 30;
                this.gridView2.Name = "gridView2";
                this.gridView2.OptionsBehavior.AllowIncrementalSearch = true;
                this.gridView2.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
                this.gridView2.OptionsBehavior.Editable = false;
                this.gridView2.OptionsBehavior.SummariesIgnoreNullValues = true;
                this.gridView2.OptionsDetail.EnableMasterViewMode = false;
                this.gridView2.OptionsSelection.CheckBoxSelectorColumnWidth = 35;
                this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
                this.gridView2.OptionsSelection.MultiSelect = true;
                this.gridView2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
                this.gridView2.OptionsView.ColumnAutoWidth = false;
                this.gridView2.OptionsView.ShowGroupPanel = false;
                this.gridView2.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
                this.gridView2.OptionsView.ShowIndicator = false;
                this.gridView2.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
                this.gridView2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colOfficePhone2, DevExpress.Data.ColumnSortOrder.Ascending)});
               // 
                // colName2
                // 
                this.colName2.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
                this.colName2.AppearanceCell.Options.UseFont = true;
                this.colName2.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
                this.colName2.AppearanceHeader.Options.UseFont = true;
                this.colName2.Caption = "이름";
                this.colName2.FieldName = "Name";
                this.colName2.Name = "colName2";
                this.colName2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                this.colName2.OptionsFilter.AllowAutoFilter = false;
                this.colName2.OptionsFilter.AllowFilter = false;
                this.colName2.Visible = true;
                this.colName2.VisibleIndex = 1;
                this.colName2.Width = 77;
                // 
                // colCompany2
                // 
                this.colCompany2.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
                this.colCompany2.AppearanceCell.Options.UseFont = true;
                this.colCompany2.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
                this.colCompany2.AppearanceHeader.Options.UseFont = true;
                this.colCompany2.Caption = "회사";
                this.colCompany2.FieldName = "Company";
                this.colCompany2.Name = "colCompany2";
                this.colCompany2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                this.colCompany2.OptionsFilter.AllowAutoFilter = false;
                this.colCompany2.OptionsFilter.AllowFilter = false;
                this.colCompany2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
                this.colCompany2.Visible = true;
                this.colCompany2.VisibleIndex = 3;
                this.colCompany2.Width = 73;
                // 
                // colOrganizerName2
                // 
                this.colOrganizerName2.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
                this.colOrganizerName2.AppearanceCell.Options.UseFont = true;
                this.colOrganizerName2.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
                this.colOrganizerName2.AppearanceHeader.Options.UseFont = true;
                this.colOrganizerName2.Caption = "OrganizerName";
                this.colOrganizerName2.FieldName = "OrganizerName";
                this.colOrganizerName2.Name = "colOrganizerName2";
                this.colOrganizerName2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                this.colOrganizerName2.OptionsFilter.AllowAutoFilter = false;
                this.colOrganizerName2.OptionsFilter.AllowFilter = false;
                this.colOrganizerName2.Width = 148;
                // 
                // colPosition2
                // 
                this.colPosition2.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
                this.colPosition2.AppearanceCell.Options.UseFont = true;
                this.colPosition2.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
                this.colPosition2.AppearanceHeader.Options.UseFont = true;
                this.colPosition2.Caption = "직책";
                this.colPosition2.FieldName = "Position";
                this.colPosition2.Name = "colPosition2";
                this.colPosition2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                this.colPosition2.OptionsFilter.AllowAutoFilter = false;
                this.colPosition2.OptionsFilter.AllowFilter = false;
                this.colPosition2.Visible = true;
                this.colPosition2.VisibleIndex = 2;
                this.colPosition2.Width = 76;
                // 
                // colOfficePhone2
                // 
                this.colOfficePhone2.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
                this.colOfficePhone2.AppearanceCell.Options.UseFont = true;
                this.colOfficePhone2.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
                this.colOfficePhone2.AppearanceHeader.Options.UseFont = true;
                this.colOfficePhone2.Caption = "회사";
                this.colOfficePhone2.FieldName = "OfficePhone";
                this.colOfficePhone2.Name = "colOfficePhone2";
                this.colOfficePhone2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                this.colOfficePhone2.OptionsFilter.AllowAutoFilter = false;
                this.colOfficePhone2.OptionsFilter.AllowFilter = false;
                this.colOfficePhone2.Visible = true;
                this.colOfficePhone2.VisibleIndex = 5;
                this.colOfficePhone2.Width = 90;
                // 
                // colMobilePhone2
                // 
                this.colMobilePhone2.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
                this.colMobilePhone2.AppearanceCell.Options.UseFont = true;
                this.colMobilePhone2.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
                this.colMobilePhone2.AppearanceHeader.Options.UseFont = true;
                this.colMobilePhone2.Caption = "휴대폰";
                this.colMobilePhone2.FieldName = "MobilePhone";
                this.colMobilePhone2.Name = "colMobilePhone2";
                this.colMobilePhone2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                this.colMobilePhone2.OptionsFilter.AllowAutoFilter = false;
                this.colMobilePhone2.OptionsFilter.AllowFilter = false;
                this.colMobilePhone2.Visible = true;
                this.colMobilePhone2.VisibleIndex = 4;
                this.colMobilePhone2.Width = 90;
                // 
                // colHomePhone2
                // 
                this.colHomePhone2.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
                this.colHomePhone2.AppearanceCell.Options.UseFont = true;
                this.colHomePhone2.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
                this.colHomePhone2.AppearanceHeader.Options.UseFont = true;
                this.colHomePhone2.Caption = "HomePhone";
                this.colHomePhone2.FieldName = "HomePhone";
                this.colHomePhone2.Name = "colHomePhone2";
                this.colHomePhone2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                this.colHomePhone2.OptionsFilter.AllowAutoFilter = false;
                this.colHomePhone2.OptionsFilter.AllowFilter = false;
                this.colHomePhone2.Width = 101;
                // 
                // colFaxNumber2
                // 
                this.colFaxNumber2.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
                this.colFaxNumber2.AppearanceCell.Options.UseFont = true;
                this.colFaxNumber2.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
                this.colFaxNumber2.AppearanceHeader.Options.UseFont = true;
                this.colFaxNumber2.Caption = "FaxNumber";
                this.colFaxNumber2.FieldName = "FaxNumber";
                this.colFaxNumber2.Name = "colFaxNumber2";
                this.colFaxNumber2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                this.colFaxNumber2.OptionsFilter.AllowAutoFilter = false;
                this.colFaxNumber2.OptionsFilter.AllowFilter = false;
                this.colFaxNumber2.Width = 116;
                // 
                // colPhone
                // 
                this.colPhone.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
                this.colPhone.AppearanceCell.Options.UseFont = true;
                this.colPhone.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
                this.colPhone.AppearanceHeader.Options.UseFont = true;
                this.colPhone.Caption = "Phone";
                this.colPhone.FieldName = "Phone";
                this.colPhone.Name = "colPhone";
                this.colPhone.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                this.colPhone.OptionsFilter.AllowAutoFilter = false;
                this.colPhone.OptionsFilter.AllowFilter = false;
                this.colPhone.Width = 106;
            
                // 
                // colFax
                // 
                this.colFax.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
                this.colFax.AppearanceCell.Options.UseFont = true;
                this.colFax.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
                this.colFax.AppearanceHeader.Options.UseFont = true;
                this.colFax.Caption = "Fax";
                this.colFax.FieldName = "Fax";
                this.colFax.Name = "colFax";
                this.colFax.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                this.colFax.OptionsFilter.AllowAutoFilter = false;
                this.colFax.OptionsFilter.AllowFilter = false;
                this.colFax.Width = 113;
                // 
                // colPictureURI
                // 
                this.colPictureURI.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
                this.colPictureURI.AppearanceCell.Options.UseFont = true;
                this.colPictureURI.Caption = "PictureURI";
                this.colPictureURI.FieldName = "PictureURI";
                this.colPictureURI.Name = "colPictureURI";
                this.colPictureURI.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                this.colPictureURI.OptionsFilter.AllowAutoFilter = false;
                this.colPictureURI.OptionsFilter.AllowFilter = false;
            
                // 
                // sbtDoDataLink
                // 
                this.sbtDoDataLink.AllowFocus = false;
                this.sbtDoDataLink.Appearance.BackColor = System.Drawing.Color.White;
                this.sbtDoDataLink.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
                this.sbtDoDataLink.Appearance.Font = new System.Drawing.Font("돋움", 8F);
                this.sbtDoDataLink.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
                this.sbtDoDataLink.Appearance.Options.UseBackColor = true;
                this.sbtDoDataLink.Appearance.Options.UseBorderColor = true;
                this.sbtDoDataLink.Appearance.Options.UseFont = true;
                this.sbtDoDataLink.Appearance.Options.UseForeColor = true;
                this.sbtDoDataLink.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
                this.sbtDoDataLink.Cursor = System.Windows.Forms.Cursors.Default;
                this.sbtDoDataLink.Location = new System.Drawing.Point(399, 55);
                this.sbtDoDataLink.LookAndFeel.SkinName = "bravolia_tab";
                this.sbtDoDataLink.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                this.sbtDoDataLink.LookAndFeel.UseDefaultLookAndFeel = false;
                this.sbtDoDataLink.Name = "sbtDoDataLink";
                this.sbtDoDataLink.Size = new System.Drawing.Size(60, 20);
                this.sbtDoDataLink.TabIndex = 111;
                this.sbtDoDataLink.Text = "동기화";
                this.sbtDoDataLink.Click += new System.EventHandler(this.sbtDoDataLink_Click);
                this.sbtDoDataLink.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WhiteMouseDown);
                this.sbtDoDataLink.MouseEnter += new System.EventHandler(this.WhiteMouseEnter);
                this.sbtDoDataLink.MouseLeave += new System.EventHandler(this.WhiteMouseLeave);
            
                // 
                // chkDeleteContactsBeforeSync
                // 
                this.chkDeleteContactsBeforeSync.EditValue = true;
                this.chkDeleteContactsBeforeSync.Location = new System.Drawing.Point(26, 25);
                this.chkDeleteContactsBeforeSync.Name = "chkDeleteContactsBeforeSync";
                this.chkDeleteContactsBeforeSync.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.chkDeleteContactsBeforeSync.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
                this.chkDeleteContactsBeforeSync.Properties.Appearance.Options.UseFont = true;
                this.chkDeleteContactsBeforeSync.Properties.Appearance.Options.UseForeColor = true;
                this.chkDeleteContactsBeforeSync.Properties.Caption = "  Outlook 주소록 동기화 시 이전 주소 삭제 후 동기화";
                this.chkDeleteContactsBeforeSync.Size = new System.Drawing.Size(433, 19);
                this.chkDeleteContactsBeforeSync.TabIndex = 26;
                this.chkDeleteContactsBeforeSync.CheckedChanged += new System.EventHandler(this.chkDeleteContactsBeforeSync_CheckedChanged);
                // 
                // label22
                // 
                this.label22.AutoSize = true;
                this.label22.Font = new System.Drawing.Font("돋움", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                this.label22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
                this.label22.Location = new System.Drawing.Point(12, 4);
                this.label22.Name = "label22";
                this.label22.Size = new System.Drawing.Size(150, 13);
                this.label22.TabIndex = 25;
                this.label22.Text = "Outlook 주소록 동기화";

                // 
                // chkCheckContactsBeforeSync
                // 
                this.chkCheckContactsBeforeSync.Location = new System.Drawing.Point(202, 3);
                this.chkCheckContactsBeforeSync.Name = "chkCheckContactsBeforeSync";
                this.chkCheckContactsBeforeSync.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.chkCheckContactsBeforeSync.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
                this.chkCheckContactsBeforeSync.Properties.Appearance.Options.UseFont = true;
                this.chkCheckContactsBeforeSync.Properties.Appearance.Options.UseForeColor = true;
                this.chkCheckContactsBeforeSync.Properties.Caption = "  Outlook 주소록 확인 후 동기화";
                this.chkCheckContactsBeforeSync.Size = new System.Drawing.Size(257, 19);
                this.chkCheckContactsBeforeSync.TabIndex = 11;
                this.chkCheckContactsBeforeSync.Visible = false;
                this.chkCheckContactsBeforeSync.CheckedChanged += new System.EventHandler(this.chkCheckContactsBeforeSync_CheckedChanged);
                // 
                // TabPageClickToCall
                // 
                this.TabPageClickToCall.Appearance.Header.Font = new System.Drawing.Font("돋움", 9F);
                this.TabPageClickToCall.Appearance.Header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
                this.TabPageClickToCall.Appearance.Header.Options.UseFont = true;
                this.TabPageClickToCall.Appearance.Header.Options.UseForeColor = true;
                this.TabPageClickToCall.Appearance.Header.Options.UseTextOptions = true;
                this.TabPageClickToCall.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                this.TabPageClickToCall.Appearance.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.TabPageClickToCall.Appearance.HeaderActive.Font = new System.Drawing.Font("돋움", 9F);
                this.TabPageClickToCall.Appearance.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(77)))), ((int)(((byte)(186)))));
                this.TabPageClickToCall.Appearance.HeaderActive.Options.UseFont = true;
                this.TabPageClickToCall.Appearance.HeaderActive.Options.UseForeColor = true;
                this.TabPageClickToCall.Appearance.HeaderActive.Options.UseTextOptions = true;
                this.TabPageClickToCall.Appearance.HeaderActive.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                this.TabPageClickToCall.Appearance.HeaderActive.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.TabPageClickToCall.Controls.Add(this.labelShortcutKeyStop);
                this.TabPageClickToCall.Controls.Add(this.labelShortcutKeyStart);
                this.TabPageClickToCall.Controls.Add(this.labelShortcutKey);
                this.TabPageClickToCall.Controls.Add(this.chkShortcutKeyUse);
                this.TabPageClickToCall.Controls.Add(this.cbShortcutKeyStop);
                this.TabPageClickToCall.Controls.Add(this.labelShortkeyStopCtrl);
                this.TabPageClickToCall.Controls.Add(this.cbShortcutKeyStart);
                this.TabPageClickToCall.Controls.Add(this.labelShortkeyStartCtrl);
                this.TabPageClickToCall.Controls.Add(this.labelShortKey);
                this.TabPageClickToCall.Controls.Add(this.cbShortcutKey);
                this.TabPageClickToCall.Controls.Add(this.labelShortkeyCtrl);
                this.TabPageClickToCall.Name = "TabPageClickToCall";
                this.TabPageClickToCall.Size = new System.Drawing.Size(328, 364);
                this.TabPageClickToCall.Text = "  Click To Call";

                // 
                // labelShortcutKeyStop
                // 
                this.labelShortcutKeyStop.Appearance.Font = new System.Drawing.Font("돋움", 9F);
                this.labelShortcutKeyStop.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
                this.labelShortcutKeyStop.Location = new System.Drawing.Point(45, 131);
                this.labelShortcutKeyStop.Name = "labelShortcutKeyStop";
                this.labelShortcutKeyStop.Size = new System.Drawing.Size(96, 12);
                this.labelShortcutKeyStop.TabIndex = 140;
                this.labelShortcutKeyStop.Text = " 전화 단축키 중지";

                // 
                // labelShortcutKeyStart
                // 
                this.labelShortcutKeyStart.Appearance.Font = new System.Drawing.Font("돋움", 9F);
                this.labelShortcutKeyStart.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
                this.labelShortcutKeyStart.Location = new System.Drawing.Point(45, 102);
                this.labelShortcutKeyStart.Name = "labelShortcutKeyStart";
                this.labelShortcutKeyStart.Size = new System.Drawing.Size(96, 12);
                this.labelShortcutKeyStart.TabIndex = 139;
                this.labelShortcutKeyStart.Text = " 전화 단축키 시작";

                // 
                // labelShortcutKey
                // 
                this.labelShortcutKey.Appearance.Font = new System.Drawing.Font("돋움", 9F);
                this.labelShortcutKey.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
                this.labelShortcutKey.Location = new System.Drawing.Point(45, 71);
                this.labelShortcutKey.Name = "labelShortcutKey";
                this.labelShortcutKey.Size = new System.Drawing.Size(96, 12);
                this.labelShortcutKey.TabIndex = 138;
                this.labelShortcutKey.Text = " 전화 단축키 설정";

                // 
                // chkShortcutKeyUse
                // 
                this.chkShortcutKeyUse.Location = new System.Drawing.Point(23, 42);
                this.chkShortcutKeyUse.Name = "chkShortcutKeyUse";
                this.chkShortcutKeyUse.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                this.chkShortcutKeyUse.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
                this.chkShortcutKeyUse.Properties.Appearance.Options.UseFont = true;
                this.chkShortcutKeyUse.Properties.Appearance.Options.UseForeColor = true;
                this.chkShortcutKeyUse.Properties.AutoWidth = true;
                this.chkShortcutKeyUse.Properties.Caption = " 전화 단축키 사용";
                this.chkShortcutKeyUse.Size = new System.Drawing.Size(118, 19);
                this.chkShortcutKeyUse.TabIndex = 137;
                this.chkShortcutKeyUse.CheckedChanged += new System.EventHandler(this.chkShortcutKeyUse_CheckedChanged);
                // 
                // cbShortcutKeyStop
                // 
                this.cbShortcutKeyStop.Enabled = false;
                this.cbShortcutKeyStop.Location = new System.Drawing.Point(223, 127);
                this.cbShortcutKeyStop.Name = "cbShortcutKeyStop";
                this.cbShortcutKeyStop.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
                this.cbShortcutKeyStop.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
                this.cbShortcutKeyStop.Properties.Appearance.Options.UseBorderColor = true;
                this.cbShortcutKeyStop.Properties.Appearance.Options.UseFont = true;
                this.cbShortcutKeyStop.Properties.Appearance.Options.UseTextOptions = true;
                this.cbShortcutKeyStop.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.cbShortcutKeyStop.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                this.cbShortcutKeyStop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.cbShortcutKeyStop.Properties.Items.AddRange(new object[] {
            "b",
            "d",
            "e",
            "g",
            "i",
            "j",
            "k",
            "l",
            "m",
            "p",
            "q",
            "r",
            "t",
            "u",
            "w",
            "y"});
                this.cbShortcutKeyStop.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                this.cbShortcutKeyStop.Size = new System.Drawing.Size(46, 18);
                this.cbShortcutKeyStop.TabIndex = 136;
                this.cbShortcutKeyStop.SelectedIndexChanged += new System.EventHandler(this.cbShortcutKeyStop_SelectedIndexChanged);
                // 
                // labelShortkeyStopCtrl
                // 
                this.labelShortkeyStopCtrl.Appearance.BackColor = System.Drawing.Color.White;
                this.labelShortkeyStopCtrl.Appearance.Font = new System.Drawing.Font("돋움", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                this.labelShortkeyStopCtrl.Appearance.ForeColor = System.Drawing.Color.Black;
                this.labelShortkeyStopCtrl.Enabled = false;
                this.labelShortkeyStopCtrl.LineColor = System.Drawing.Color.Black;
                this.labelShortkeyStopCtrl.Location = new System.Drawing.Point(183, 130);
                this.labelShortkeyStopCtrl.Name = "labelShortkeyStopCtrl";
                this.labelShortkeyStopCtrl.Size = new System.Drawing.Size(38, 12);
                this.labelShortkeyStopCtrl.TabIndex = 135;
                this.labelShortkeyStopCtrl.Text = "ctrl + ";
                // 
                // cbShortcutKeyStart
                // 
                this.cbShortcutKeyStart.Enabled = false;
                this.cbShortcutKeyStart.Location = new System.Drawing.Point(223, 98);
                this.cbShortcutKeyStart.Name = "cbShortcutKeyStart";
                this.cbShortcutKeyStart.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
                this.cbShortcutKeyStart.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
                this.cbShortcutKeyStart.Properties.Appearance.Options.UseBorderColor = true;
                this.cbShortcutKeyStart.Properties.Appearance.Options.UseFont = true;
                this.cbShortcutKeyStart.Properties.Appearance.Options.UseTextOptions = true;
                this.cbShortcutKeyStart.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                this.cbShortcutKeyStart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                this.cbShortcutKeyStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.cbShortcutKeyStart.Properties.Items.AddRange(new object[] {
            "b",
            "d",
            "e",
            "g",
            "i",
            "j",
            "k",
            "l",
            "m",
            "p",
            "q",
            "r",
            "t",
            "u",
            "w",
            "y"});
                this.cbShortcutKeyStart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                this.cbShortcutKeyStart.Size = new System.Drawing.Size(46, 18);
                this.cbShortcutKeyStart.TabIndex = 134;
                this.cbShortcutKeyStart.SelectedIndexChanged += new System.EventHandler(this.cbShortcutKeyStart_SelectedIndexChanged);
                // 
                // labelShortkeyStartCtrl
                // 
                this.labelShortkeyStartCtrl.Appearance.BackColor = System.Drawing.Color.White;
                this.labelShortkeyStartCtrl.Appearance.Font = new System.Drawing.Font("돋움", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                this.labelShortkeyStartCtrl.Appearance.ForeColor = System.Drawing.Color.Black;
            
            }
    }
}
