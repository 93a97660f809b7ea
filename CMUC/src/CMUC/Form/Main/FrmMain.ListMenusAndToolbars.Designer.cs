using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraScheduler;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace CMUC.Form.Main
{
    public partial class FrmMain
    {
        /// <summary>
        /// Scheduler time rulers always show Korea Standard Time, not the client zone. Toolbar
        /// buttons flow right to left, so the first added sits rightmost.
        /// </summary>
        private void InitializeComponentPart12()
        {
            var resources = new ComponentResourceManager(typeof(FrmMain));
            var timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            var timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            var timeRuler3 = new DevExpress.XtraScheduler.TimeRuler();
            // 
            // popupMenuGroup
            // 
            this.popupMenuGroup.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuGroup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.popupMenuGroup.MenuAppearance.SideStrip.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuGroup.MenuAppearance.SideStrip.Options.UseFont = true;
            this.popupMenuGroup.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuGroup.MenuAppearance.SideStripNonRecent.Options.UseFont = true;
            this.popupMenuGroup.Name = "popupMenuGroup";
            // 
            // barManagerGroup
            // 
            this.barManagerGroup.DockControls.Add(this.barDockControl21);
            this.barManagerGroup.DockControls.Add(this.barDockControl22);
            this.barManagerGroup.DockControls.Add(this.barDockControl23);
            this.barManagerGroup.DockControls.Add(this.barDockControl24);
            this.barManagerGroup.DockWindowTabFont = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.barManagerGroup.Form = this;
            this.barManagerGroup.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem7});
            this.barManagerGroup.MaxItemId = 1;
            this.barManagerGroup.TransparentEditors = true;
            // 
            // barDockControl21
            // 
            this.barDockControl21.CausesValidation = false;
            this.barDockControl21.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl21.Location = new System.Drawing.Point(0, 0);
            this.barDockControl21.Size = new System.Drawing.Size(390, 0);
            // 
            // barDockControl22
            // 
            this.barDockControl22.CausesValidation = false;
            this.barDockControl22.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl22.Location = new System.Drawing.Point(0, 640);
            this.barDockControl22.Size = new System.Drawing.Size(390, 0);
            // 
            // barDockControl23
            // 
            this.barDockControl23.CausesValidation = false;
            this.barDockControl23.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl23.Location = new System.Drawing.Point(0, 0);
            this.barDockControl23.Size = new System.Drawing.Size(0, 640);
            // 
            // barDockControl24
            // 
            this.barDockControl24.CausesValidation = false;
            this.barDockControl24.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl24.Location = new System.Drawing.Point(390, 0);
            this.barDockControl24.Size = new System.Drawing.Size(0, 640);
            // 
            // barSubItem7
            // 
            this.barSubItem7.Caption = "대화가능";
            this.barSubItem7.Id = 0;
            this.barSubItem7.Name = "barSubItem7";
            // 
            // popupMenuCallHistory
            // 
            this.popupMenuCallHistory.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
            this.popupMenuCallHistory.Manager = this.barManagerPrivateAddr;
            this.popupMenuCallHistory.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuCallHistory.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
            this.popupMenuCallHistory.MenuAppearance.AppearanceMenu.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.popupMenuCallHistory.MenuAppearance.AppearanceMenu.Hovered.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.popupMenuCallHistory.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuCallHistory.MenuAppearance.AppearanceMenu.Hovered.Options.UseBackColor = true;
            this.popupMenuCallHistory.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
            this.popupMenuCallHistory.MenuAppearance.AppearanceMenu.Normal.BackColor = System.Drawing.Color.Transparent;
            this.popupMenuCallHistory.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuCallHistory.MenuAppearance.AppearanceMenu.Normal.Options.UseBackColor = true;
            this.popupMenuCallHistory.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.popupMenuCallHistory.MenuAppearance.AppearanceMenu.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(239)))), ((int)(((byte)(254)))));
            this.popupMenuCallHistory.MenuAppearance.AppearanceMenu.Pressed.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(239)))), ((int)(((byte)(254)))));
            this.popupMenuCallHistory.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuCallHistory.MenuAppearance.AppearanceMenu.Pressed.Options.UseBackColor = true;
            this.popupMenuCallHistory.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
            this.popupMenuCallHistory.MenuAppearance.HeaderItemAppearance.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuCallHistory.MenuAppearance.HeaderItemAppearance.Options.UseFont = true;
            this.popupMenuCallHistory.MenuAppearance.MenuBar.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuCallHistory.MenuAppearance.MenuBar.Options.UseFont = true;
            this.popupMenuCallHistory.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuCallHistory.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.popupMenuCallHistory.MenuAppearance.SideStrip.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuCallHistory.MenuAppearance.SideStrip.Options.UseFont = true;
            this.popupMenuCallHistory.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuCallHistory.MenuAppearance.SideStripNonRecent.Options.UseFont = true;
            this.popupMenuCallHistory.Name = "popupMenuCallHistory";
            // 
            // barManagerPrivateAddr
            // 
            this.barManagerPrivateAddr.DockControls.Add(this.barDockControl37);
            this.barManagerPrivateAddr.DockControls.Add(this.barDockControl38);
            this.barManagerPrivateAddr.DockControls.Add(this.barDockControl39);
            this.barManagerPrivateAddr.DockControls.Add(this.barDockControl40);
            this.barManagerPrivateAddr.DockWindowTabFont = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.barManagerPrivateAddr.Form = this;
            this.barManagerPrivateAddr.Images = this.imgIconCall;
            this.barManagerPrivateAddr.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem2});
            this.barManagerPrivateAddr.MaxItemId = 1;
            this.barManagerPrivateAddr.TransparentEditors = true;
            // 
            // barDockControl37
            // 
            this.barDockControl37.CausesValidation = false;
            this.barDockControl37.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl37.Location = new System.Drawing.Point(0, 0);
            this.barDockControl37.Size = new System.Drawing.Size(390, 0);
            // 
            // barDockControl38
            // 
            this.barDockControl38.CausesValidation = false;
            this.barDockControl38.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl38.Location = new System.Drawing.Point(0, 640);
            this.barDockControl38.Size = new System.Drawing.Size(390, 0);
            // 
            // barDockControl39
            // 
            this.barDockControl39.CausesValidation = false;
            this.barDockControl39.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl39.Location = new System.Drawing.Point(0, 0);
            this.barDockControl39.Size = new System.Drawing.Size(0, 640);
            // 
            // barDockControl40
            // 
            this.barDockControl40.CausesValidation = false;
            this.barDockControl40.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl40.Location = new System.Drawing.Point(390, 0);
            this.barDockControl40.Size = new System.Drawing.Size(0, 640);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "대화가능";
            this.barSubItem2.Id = 0;
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barManagerCallHistory
            // 
            this.barManagerCallHistory.DockControls.Add(this.barDockControl25);
            this.barManagerCallHistory.DockControls.Add(this.barDockControl26);
            this.barManagerCallHistory.DockControls.Add(this.barDockControl27);
            this.barManagerCallHistory.DockControls.Add(this.barDockControl28);
            this.barManagerCallHistory.DockWindowTabFont = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.barManagerCallHistory.Form = this;
            this.barManagerCallHistory.Images = this.imgIconCall;
            this.barManagerCallHistory.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem8});
            this.barManagerCallHistory.MaxItemId = 1;
            this.barManagerCallHistory.TransparentEditors = true;
            // 
            // barDockControl25
            // 
            this.barDockControl25.CausesValidation = false;
            this.barDockControl25.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl25.Location = new System.Drawing.Point(0, 0);
            this.barDockControl25.Size = new System.Drawing.Size(390, 0);
            // 
            // barDockControl26
            // 
            this.barDockControl26.CausesValidation = false;
            this.barDockControl26.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl26.Location = new System.Drawing.Point(0, 640);
            this.barDockControl26.Size = new System.Drawing.Size(390, 0);
            // 
            // barDockControl27
            // 
            this.barDockControl27.CausesValidation = false;
            this.barDockControl27.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl27.Location = new System.Drawing.Point(0, 0);
            this.barDockControl27.Size = new System.Drawing.Size(0, 640);
            // 
            // barDockControl28
            // 
            this.barDockControl28.CausesValidation = false;
            this.barDockControl28.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl28.Location = new System.Drawing.Point(390, 0);
            this.barDockControl28.Size = new System.Drawing.Size(0, 640);
            // 
            // barSubItem8
            // 
            this.barSubItem8.Caption = "대화가능";
            this.barSubItem8.Id = 0;
            this.barSubItem8.Name = "barSubItem8";
            // 
            // popupMenuInvite
            // 
            this.popupMenuInvite.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
            this.popupMenuInvite.Manager = this.barManagerInvite;
            this.popupMenuInvite.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuInvite.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
            this.popupMenuInvite.MenuAppearance.AppearanceMenu.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.popupMenuInvite.MenuAppearance.AppearanceMenu.Hovered.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.popupMenuInvite.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuInvite.MenuAppearance.AppearanceMenu.Hovered.Options.UseBackColor = true;
            this.popupMenuInvite.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
            this.popupMenuInvite.MenuAppearance.AppearanceMenu.Normal.BackColor = System.Drawing.Color.Transparent;
            this.popupMenuInvite.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuInvite.MenuAppearance.AppearanceMenu.Normal.Options.UseBackColor = true;
            this.popupMenuInvite.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.popupMenuInvite.MenuAppearance.AppearanceMenu.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(239)))), ((int)(((byte)(254)))));
            this.popupMenuInvite.MenuAppearance.AppearanceMenu.Pressed.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(239)))), ((int)(((byte)(254)))));
            this.popupMenuInvite.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuInvite.MenuAppearance.AppearanceMenu.Pressed.Options.UseBackColor = true;
            this.popupMenuInvite.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
            this.popupMenuInvite.MenuAppearance.HeaderItemAppearance.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuInvite.MenuAppearance.HeaderItemAppearance.Options.UseFont = true;
            this.popupMenuInvite.MenuAppearance.MenuBar.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuInvite.MenuAppearance.MenuBar.Options.UseFont = true;
            this.popupMenuInvite.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuInvite.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.popupMenuInvite.MenuAppearance.SideStrip.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuInvite.MenuAppearance.SideStrip.Options.UseFont = true;
            this.popupMenuInvite.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuInvite.MenuAppearance.SideStripNonRecent.Options.UseFont = true;
            this.popupMenuInvite.Name = "popupMenuInvite";
            // 
            // barManagerInvite
            // 
            this.barManagerInvite.DockControls.Add(this.barDockControl29);
            this.barManagerInvite.DockControls.Add(this.barDockControl30);
            this.barManagerInvite.DockControls.Add(this.barDockControl31);
            this.barManagerInvite.DockControls.Add(this.barDockControl32);
            this.barManagerInvite.DockWindowTabFont = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.barManagerInvite.Form = this;
            this.barManagerInvite.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem9,
            this.barEditItem1,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barListItem2,
            this.barSubItem10,
            this.barButtonItem3,
            this.barButtonItem4});
            this.barManagerInvite.MaxItemId = 28;
            this.barManagerInvite.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit35,
            this.repositoryItemTextEdit36,
            this.repositoryItemTextEdit37,
            this.repositoryItemSearchLookUpEdit3,
            this.repositoryItemSearchLookUpEdit4,
            this.repositoryItemHyperLinkEdit2,
            this.repositoryItemTextEdit38,
            this.repositoryItemTextEdit39,
            this.repositoryItemTextEdit40,
            this.repositoryItemTextEdit41});
            // 
            // barDockControl29
            // 
            this.barDockControl29.CausesValidation = false;
            this.barDockControl29.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl29.Location = new System.Drawing.Point(0, 0);
            this.barDockControl29.Size = new System.Drawing.Size(390, 0);
            // 
            // barDockControl30
            // 
            this.barDockControl30.CausesValidation = false;
            this.barDockControl30.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl30.Location = new System.Drawing.Point(0, 640);
            this.barDockControl30.Size = new System.Drawing.Size(390, 0);
            // 
            // barDockControl31
            // 
            this.barDockControl31.CausesValidation = false;
            this.barDockControl31.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl31.Location = new System.Drawing.Point(0, 0);
            this.barDockControl31.Size = new System.Drawing.Size(0, 640);
            // 
            // barDockControl32
            // 
            this.barDockControl32.CausesValidation = false;
            this.barDockControl32.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl32.Location = new System.Drawing.Point(390, 0);
            this.barDockControl32.Size = new System.Drawing.Size(0, 640);
            // 
            // barSubItem9
            // 
            this.barSubItem9.Caption = "착신전환 설정";
            this.barSubItem9.Id = 19;
            this.barSubItem9.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.barSubItem9.Name = "barSubItem9";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "착신번호";
            this.barEditItem1.Edit = this.repositoryItemTextEdit9;
            this.barEditItem1.Id = 22;
            this.barEditItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Width = 80;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = SET_FD_TEXT;
            this.barButtonItem1.Id = 23;
            this.barButtonItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = RELEASE_FD_TEXT;
            this.barButtonItem2.Id = 23;
            this.barButtonItem2.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(121)))), ((int)(((byte)(32)))));
            this.barButtonItem2.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem2.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barListItem2
            // 
            this.barListItem2.Id = 24;
            this.barListItem2.Name = "barListItem2";
            // 
            // barSubItem10
            // 
            this.barSubItem10.Caption = "수신해제";
            this.barSubItem10.Id = 25;
            this.barSubItem10.Name = "barSubItem10";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "수신거부 해제";
            this.barButtonItem3.Id = 26;
            this.barButtonItem3.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(121)))), ((int)(((byte)(32)))));
            this.barButtonItem3.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "수신거부 설정";
            this.barButtonItem4.Id = 27;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // repositoryItemTextEdit35
            // 
            this.repositoryItemTextEdit35.AutoHeight = false;
            this.repositoryItemTextEdit35.Name = "repositoryItemTextEdit35";
            // 
            // repositoryItemTextEdit36
            // 
            this.repositoryItemTextEdit36.AutoHeight = false;
            this.repositoryItemTextEdit36.Name = "repositoryItemTextEdit36";
            // 
            // repositoryItemTextEdit37
            // 
            this.repositoryItemTextEdit37.AutoHeight = false;
            this.repositoryItemTextEdit37.Name = "repositoryItemTextEdit37";
            // 
            // repositoryItemSearchLookUpEdit3
            // 
            this.repositoryItemSearchLookUpEdit3.AutoHeight = false;
            this.repositoryItemSearchLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSearchLookUpEdit3.Name = "repositoryItemSearchLookUpEdit3";
            this.repositoryItemSearchLookUpEdit3.View = this.gridView2;
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemSearchLookUpEdit4
            // 
            this.repositoryItemSearchLookUpEdit4.AutoHeight = false;
            this.repositoryItemSearchLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSearchLookUpEdit4.Name = "repositoryItemSearchLookUpEdit4";
            this.repositoryItemSearchLookUpEdit4.View = this.gridView3;
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            // 
            // repositoryItemTextEdit38
            // 
            this.repositoryItemTextEdit38.AutoHeight = false;
            this.repositoryItemTextEdit38.Name = "repositoryItemTextEdit38";
            // 
            // repositoryItemTextEdit39
            // 
            this.repositoryItemTextEdit39.AutoHeight = false;
            this.repositoryItemTextEdit39.Name = "repositoryItemTextEdit39";
            // 
            // repositoryItemTextEdit40
            // 
            this.repositoryItemTextEdit40.AutoHeight = false;
            this.repositoryItemTextEdit40.Name = "repositoryItemTextEdit40";
            // 
            // repositoryItemTextEdit41
            // 
            this.repositoryItemTextEdit41.AutoHeight = false;
            this.repositoryItemTextEdit41.Name = "repositoryItemTextEdit41";
            // 
            // popupMenuIPostit
            // 
            this.popupMenuIPostit.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
            this.popupMenuIPostit.Manager = this.barManagerIPostit;
            this.popupMenuIPostit.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuIPostit.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
            this.popupMenuIPostit.MenuAppearance.AppearanceMenu.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.popupMenuIPostit.MenuAppearance.AppearanceMenu.Hovered.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.popupMenuIPostit.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuIPostit.MenuAppearance.AppearanceMenu.Hovered.Options.UseBackColor = true;
            this.popupMenuIPostit.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
            this.popupMenuIPostit.MenuAppearance.AppearanceMenu.Normal.BackColor = System.Drawing.Color.Transparent;
            this.popupMenuIPostit.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuIPostit.MenuAppearance.AppearanceMenu.Normal.Options.UseBackColor = true;
            this.popupMenuIPostit.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.popupMenuIPostit.MenuAppearance.AppearanceMenu.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(239)))), ((int)(((byte)(254)))));
            this.popupMenuIPostit.MenuAppearance.AppearanceMenu.Pressed.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(239)))), ((int)(((byte)(254)))));
            this.popupMenuIPostit.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuIPostit.MenuAppearance.AppearanceMenu.Pressed.Options.UseBackColor = true;
            this.popupMenuIPostit.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
            this.popupMenuIPostit.MenuAppearance.HeaderItemAppearance.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuIPostit.MenuAppearance.HeaderItemAppearance.Options.UseFont = true;
            this.popupMenuIPostit.MenuAppearance.MenuBar.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuIPostit.MenuAppearance.MenuBar.Options.UseFont = true;
            this.popupMenuIPostit.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuIPostit.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.popupMenuIPostit.MenuAppearance.SideStrip.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuIPostit.MenuAppearance.SideStrip.Options.UseFont = true;
            this.popupMenuIPostit.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuIPostit.MenuAppearance.SideStripNonRecent.Options.UseFont = true;
            this.popupMenuIPostit.Name = "popupMenuIPostit";
            // 
            // barManagerIPostit
            // 
            this.barManagerIPostit.DockControls.Add(this.barDockControl33);
            this.barManagerIPostit.DockControls.Add(this.barDockControl34);
            this.barManagerIPostit.DockControls.Add(this.barDockControl35);
            this.barManagerIPostit.DockControls.Add(this.barDockControl36);
            this.barManagerIPostit.DockWindowTabFont = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.barManagerIPostit.Form = this;
            this.barManagerIPostit.Images = this.imgIconCall;
            this.barManagerIPostit.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem11});
            this.barManagerIPostit.MaxItemId = 1;
            this.barManagerIPostit.TransparentEditors = true;
            // 
            // barDockControl33
            // 
            this.barDockControl33.CausesValidation = false;
            this.barDockControl33.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl33.Location = new System.Drawing.Point(0, 0);
            this.barDockControl33.Size = new System.Drawing.Size(390, 0);
            // 
            // barDockControl34
            // 
            this.barDockControl34.CausesValidation = false;
            this.barDockControl34.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl34.Location = new System.Drawing.Point(0, 640);
            this.barDockControl34.Size = new System.Drawing.Size(390, 0);
            // 
            // barDockControl35
            // 
            this.barDockControl35.CausesValidation = false;
            this.barDockControl35.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl35.Location = new System.Drawing.Point(0, 0);
            this.barDockControl35.Size = new System.Drawing.Size(0, 640);
            // 
            // barDockControl36
            // 
            this.barDockControl36.CausesValidation = false;
            this.barDockControl36.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl36.Location = new System.Drawing.Point(390, 0);
            this.barDockControl36.Size = new System.Drawing.Size(0, 640);
            // 
            // barSubItem11
            // 
            this.barSubItem11.Caption = "대화가능";
            this.barSubItem11.Id = 0;
            this.barSubItem11.Name = "barSubItem11";
            // 
            // imageIconOrgIm
            // 
            this.imageIconOrgIm.ImageSize = new System.Drawing.Size(4, 56);
            this.imageIconOrgIm.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageIconOrgIm.ImageStream")));
            this.imageIconOrgIm.Images.SetKeyName(0, "presence_list_state_gray_org.png");
            this.imageIconOrgIm.Images.SetKeyName(1, "presence_list_state_gray_org.png");
            this.imageIconOrgIm.Images.SetKeyName(2, "presence_list_state_green_org.png");
            this.imageIconOrgIm.Images.SetKeyName(3, "presence_list_state_red_org.png");
            this.imageIconOrgIm.Images.SetKeyName(4, "presence_list_state_yellow_org.png");
            this.imageIconOrgIm.Images.SetKeyName(5, "presence_list_state_dnd_org.png");
            // 
            // notifyIcon
            // 
            this.notifyIcon.BalloonTipText = "bravoLia UCE";
            this.notifyIcon.BalloonTipTitle = "bravoLia UCE";
            this.notifyIcon.ContextMenuStrip = this.contextMenuStripNotify;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "bravoLia UCE";
            this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
            // 
            // contextMenuStripNotify
            // 
            this.contextMenuStripNotify.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.contextMenuStripNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemOpen,
            this.toolStripSeparator1,
            this.toolStripMenuItemPresence,
            this.toolStripMenuItemCall,
            this.toolStripSeparator2,
            this.toolStripMenuItemLogout,
            this.toolStripSeparator3,
            this.toolStripMenuItemExit});
            this.contextMenuStripNotify.Name = "contextMenuStripNotify";
            this.contextMenuStripNotify.ShowImageMargin = false;
            this.contextMenuStripNotify.ShowItemToolTips = false;
            this.contextMenuStripNotify.Size = new System.Drawing.Size(144, 132);
            this.contextMenuStripNotify.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripNotify_Opening);
            // 
            // toolStripMenuItemOpen
            // 
            this.toolStripMenuItemOpen.Name = "toolStripMenuItemOpen";
            this.toolStripMenuItemOpen.Size = new System.Drawing.Size(143, 22);
            this.toolStripMenuItemOpen.Text = "열기";
            this.toolStripMenuItemOpen.Click += new System.EventHandler(this.toolStripMenuItemOpen_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(140, 6);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(140, 6);
            // 
            // toolStripMenuItemLogout
            // 
            this.toolStripMenuItemLogout.Name = "toolStripMenuItemLogout";
            this.toolStripMenuItemLogout.Size = new System.Drawing.Size(143, 22);
            this.toolStripMenuItemLogout.Text = "로그아웃";
            this.toolStripMenuItemLogout.Click += new System.EventHandler(this.toolStripMenuItemLogout_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(140, 6);
            // 
            // toolStripMenuItemExit
            // 
            this.toolStripMenuItemExit.Name = "toolStripMenuItemExit";
            this.toolStripMenuItemExit.Size = new System.Drawing.Size(143, 22);
            this.toolStripMenuItemExit.Text = "종료";
            this.toolStripMenuItemExit.Click += new System.EventHandler(this.toolStripMenuItemExit_Click);
            // 
            // flowPlTopToolbar
            // 
            this.flowPlTopToolbar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowPlTopToolbar.Controls.Add(this.btnVoiceRec);
            this.flowPlTopToolbar.Controls.Add(this.btnVoiceMail);
            this.flowPlTopToolbar.Controls.Add(this.btnLink5);
            this.flowPlTopToolbar.Controls.Add(this.btnLink4);
            this.flowPlTopToolbar.Controls.Add(this.btnLink3);
            this.flowPlTopToolbar.Controls.Add(this.btnLink2);
            this.flowPlTopToolbar.Controls.Add(this.btnLink1);
            this.flowPlTopToolbar.Controls.Add(this.btnFile);
            this.flowPlTopToolbar.Controls.Add(this.btnMail);
            this.flowPlTopToolbar.Controls.Add(this.plTopToolbarSchedule);
            this.flowPlTopToolbar.Controls.Add(this.btnNotice);
            this.flowPlTopToolbar.Controls.Add(this.btnSms);
            this.flowPlTopToolbar.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.flowPlTopToolbar.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowPlTopToolbar.Location = new System.Drawing.Point(24, 26);
            this.flowPlTopToolbar.Margin = new System.Windows.Forms.Padding(3, 0, 0, 3);
            this.flowPlTopToolbar.Name = "flowPlTopToolbar";
            this.flowPlTopToolbar.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.flowPlTopToolbar.Size = new System.Drawing.Size(364, 28);
            this.flowPlTopToolbar.TabIndex = 92;
            // 
            // btnLink5
            // 
            this.btnLink5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLink5.EditValue = ((object)(resources.GetObject("btnLink5.EditValue")));
            this.btnLink5.Location = new System.Drawing.Point(285, 6);
            this.btnLink5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.btnLink5.Name = "btnLink5";
            this.btnLink5.Properties.AllowFocused = false;
            this.btnLink5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnLink5.Properties.Appearance.Options.UseBackColor = true;
            this.btnLink5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnLink5.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.btnLink5.Properties.ShowMenu = false;
            this.btnLink5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.btnLink5.Size = new System.Drawing.Size(23, 18);
            this.btnLink5.TabIndex = 55;
            this.btnLink5.ToolTip = "Test";
            this.btnLink5.Visible = false;
            this.btnLink5.Click += new System.EventHandler(this.btnLink5_Click);
            // 
            // btnLink4
            // 
            this.btnLink4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLink4.EditValue = ((object)(resources.GetObject("btnLink4.EditValue")));
            this.btnLink4.Location = new System.Drawing.Point(258, 6);
            this.btnLink4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.btnLink4.Name = "btnLink4";
            this.btnLink4.Properties.AllowFocused = false;
            this.btnLink4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnLink4.Properties.Appearance.Options.UseBackColor = true;
            this.btnLink4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnLink4.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.btnLink4.Properties.ShowMenu = false;
            this.btnLink4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.btnLink4.Size = new System.Drawing.Size(23, 18);
            this.btnLink4.TabIndex = 56;
            this.btnLink4.ToolTip = "Test";
            this.btnLink4.Visible = false;
            this.btnLink4.Click += new System.EventHandler(this.btnLink4_Click);
            // 
            // btnLink3
            // 
            this.btnLink3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLink3.EditValue = ((object)(resources.GetObject("btnLink3.EditValue")));
            this.btnLink3.Location = new System.Drawing.Point(231, 6);
            this.btnLink3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.btnLink3.Name = "btnLink3";
            this.btnLink3.Properties.AllowFocused = false;
            this.btnLink3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnLink3.Properties.Appearance.Options.UseBackColor = true;
            this.btnLink3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnLink3.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.btnLink3.Properties.ShowMenu = false;
            this.btnLink3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.btnLink3.Size = new System.Drawing.Size(23, 18);
            this.btnLink3.TabIndex = 57;
            this.btnLink3.ToolTip = "Test";
            this.btnLink3.Visible = false;
            this.btnLink3.Click += new System.EventHandler(this.btnLink3_Click);
            // 
            // btnLink2
            // 
            this.btnLink2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLink2.EditValue = ((object)(resources.GetObject("btnLink2.EditValue")));
            this.btnLink2.Location = new System.Drawing.Point(204, 6);
            this.btnLink2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.btnLink2.Name = "btnLink2";
            this.btnLink2.Properties.AllowFocused = false;
            this.btnLink2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnLink2.Properties.Appearance.Options.UseBackColor = true;
            this.btnLink2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnLink2.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.btnLink2.Properties.ShowMenu = false;
            this.btnLink2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.btnLink2.Size = new System.Drawing.Size(23, 18);
            this.btnLink2.TabIndex = 58;
            this.btnLink2.ToolTip = "Test";
            this.btnLink2.Visible = false;
            this.btnLink2.Click += new System.EventHandler(this.btnLink2_Click);
            // 
            // btnLink1
            // 
            this.btnLink1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLink1.EditValue = ((object)(resources.GetObject("btnLink1.EditValue")));
            this.btnLink1.Location = new System.Drawing.Point(177, 6);
            this.btnLink1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.btnLink1.Name = "btnLink1";
            this.btnLink1.Properties.AllowFocused = false;
            this.btnLink1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnLink1.Properties.Appearance.Options.UseBackColor = true;
            this.btnLink1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnLink1.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.btnLink1.Properties.ShowMenu = false;
            this.btnLink1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.btnLink1.Size = new System.Drawing.Size(23, 18);
            this.btnLink1.TabIndex = 59;
            this.btnLink1.ToolTip = "Test";
            this.btnLink1.Visible = false;
            this.btnLink1.Click += new System.EventHandler(this.btnLink1_Click);
            // 
            // plTopToolbarSchedule
            // 
            this.plTopToolbarSchedule.Controls.Add(this.btnSchedual);
            this.plTopToolbarSchedule.Controls.Add(this.scheLoading);
            this.plTopToolbarSchedule.Location = new System.Drawing.Point(92, 6);
            this.plTopToolbarSchedule.Name = "plTopToolbarSchedule";
            this.plTopToolbarSchedule.Size = new System.Drawing.Size(26, 26);
            this.plTopToolbarSchedule.TabIndex = 53;
            // 
            // SchedulerControlMain
            // 
            this.SchedulerControlMain.Location = new System.Drawing.Point(53, 29);
            this.SchedulerControlMain.MenuManager = this.barManager1;
            this.SchedulerControlMain.Name = "SchedulerControlMain";
            this.SchedulerControlMain.Size = new System.Drawing.Size(30, 21);
            this.SchedulerControlMain.Start = new System.DateTime(2015, 7, 6, 0, 0, 0, 0);
            this.SchedulerControlMain.Storage = this.SchedulerStorageMain;
            this.SchedulerControlMain.TabIndex = 140;
            this.SchedulerControlMain.Text = "schedulerControl2";
            this.SchedulerControlMain.ToolTipController = this.mainToolTipController;
            timeRuler1.TimeZoneId = "Korea Standard Time";
            timeRuler1.UseClientTimeZone = false;
            this.SchedulerControlMain.Views.DayView.TimeRulers.Add(timeRuler1);
            this.SchedulerControlMain.Views.FullWeekView.Enabled = true;
            timeRuler2.TimeZoneId = "Korea Standard Time";
            timeRuler2.UseClientTimeZone = false;
            this.SchedulerControlMain.Views.FullWeekView.TimeRulers.Add(timeRuler2);
            this.SchedulerControlMain.Views.WeekView.Enabled = false;
            timeRuler3.TimeZoneId = "Korea Standard Time";
            timeRuler3.UseClientTimeZone = false;
            this.SchedulerControlMain.Views.WorkWeekView.TimeRulers.Add(timeRuler3);
            this.SchedulerControlMain.Visible = false;
            // 
            // popupMenuPrivateAddr
            // 
            this.popupMenuPrivateAddr.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
            this.popupMenuPrivateAddr.Manager = this.barManagerCallHistory;
            this.popupMenuPrivateAddr.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuPrivateAddr.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
            this.popupMenuPrivateAddr.MenuAppearance.AppearanceMenu.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.popupMenuPrivateAddr.MenuAppearance.AppearanceMenu.Hovered.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.popupMenuPrivateAddr.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuPrivateAddr.MenuAppearance.AppearanceMenu.Hovered.Options.UseBackColor = true;
            this.popupMenuPrivateAddr.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
            this.popupMenuPrivateAddr.MenuAppearance.AppearanceMenu.Normal.BackColor = System.Drawing.Color.Transparent;
            this.popupMenuPrivateAddr.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuPrivateAddr.MenuAppearance.AppearanceMenu.Normal.Options.UseBackColor = true;
            this.popupMenuPrivateAddr.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.popupMenuPrivateAddr.MenuAppearance.AppearanceMenu.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(239)))), ((int)(((byte)(254)))));
            this.popupMenuPrivateAddr.MenuAppearance.AppearanceMenu.Pressed.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(239)))), ((int)(((byte)(254)))));
            this.popupMenuPrivateAddr.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuPrivateAddr.MenuAppearance.AppearanceMenu.Pressed.Options.UseBackColor = true;
            this.popupMenuPrivateAddr.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
            this.popupMenuPrivateAddr.MenuAppearance.HeaderItemAppearance.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuPrivateAddr.MenuAppearance.HeaderItemAppearance.Options.UseFont = true;
            this.popupMenuPrivateAddr.MenuAppearance.MenuBar.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuPrivateAddr.MenuAppearance.MenuBar.Options.UseFont = true;
            this.popupMenuPrivateAddr.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuPrivateAddr.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.popupMenuPrivateAddr.MenuAppearance.SideStrip.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuPrivateAddr.MenuAppearance.SideStrip.Options.UseFont = true;
            this.popupMenuPrivateAddr.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuPrivateAddr.MenuAppearance.SideStripNonRecent.Options.UseFont = true;
            this.popupMenuPrivateAddr.Name = "popupMenuPrivateAddr";
            // 
            // OrganizertoolTipController
            // 
            this.OrganizertoolTipController.AutoPopDelay = 1;
            // 
            // pnButtomMenu
            // 
            this.pnButtomMenu.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.pnButtomMenu.Appearance.Options.UseBackColor = true;
            this.pnButtomMenu.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnButtomMenu.Controls.Add(this.lbNotice);
            this.pnButtomMenu.Controls.Add(this.panel8);
            this.pnButtomMenu.Controls.Add(this.panelCallNumber);
            this.pnButtomMenu.Controls.Add(this.btnChangeView);
            this.pnButtomMenu.Controls.Add(this.sButtonBottomVideo);
            this.pnButtomMenu.Controls.Add(this.sButtonBottomCall);
            this.pnButtomMenu.Controls.Add(this.btnDial);
            this.pnButtomMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnButtomMenu.Location = new System.Drawing.Point(0, 608);
            this.pnButtomMenu.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnButtomMenu.Margin = new System.Windows.Forms.Padding(0);
            this.pnButtomMenu.Name = "pnButtomMenu";
            this.pnButtomMenu.Size = new System.Drawing.Size(390, 32);
            this.pnButtomMenu.TabIndex = 9;
            this.pnButtomMenu.Paint += new System.Windows.Forms.PaintEventHandler(this.pnButtomMenu_Paint);
            this.pnButtomMenu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormResizing_MouseDown);
            this.pnButtomMenu.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormResizing_MouseMove);
            // 
            // lbNotice
            // 
            this.lbNotice.BackColor = System.Drawing.Color.Transparent;
            this.lbNotice.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNotice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbNotice.Location = new System.Drawing.Point(9, 9);
            this.lbNotice.Name = "lbNotice";
            this.lbNotice.Size = new System.Drawing.Size(42, 12);
            this.lbNotice.TabIndex = 33;
            this.lbNotice.Text = "공지";
            this.lbNotice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel8
            // 
            this.panel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom 
            | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel8.Controls.Add(this.panel7);
            this.panel8.Controls.Add(this.panelNoticeNew);
            this.panel8.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel8.Location = new System.Drawing.Point(56, 2);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(329, 27);
            this.panel8.TabIndex = 36;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.lblNotice);
            this.panel7.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(25, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(304, 27);
            this.panel7.TabIndex = 38;
            // 
            // lblNotice
            // 
            this.lblNotice.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblNotice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNotice.Location = new System.Drawing.Point(0, 0);
            this.lblNotice.Name = "lblNotice";
            this.lblNotice.Size = new System.Drawing.Size(304, 27);
            this.lblNotice.TabIndex = 0;
            this.lblNotice.Click += new System.EventHandler(this.lblNotice_Click);
            this.lblNotice.Paint += new System.Windows.Forms.PaintEventHandler(this.lblNotice_Paint);
            this.lblNotice.MouseLeave += new System.EventHandler(this.lblNotice_MouseLeave);
            this.lblNotice.MouseHover += new System.EventHandler(this.lblNotice_MouseHover);
            // 
            // panelNoticeNew
            // 
            this.panelNoticeNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelNoticeNew.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelNoticeNew.Location = new System.Drawing.Point(0, 0);
            this.panelNoticeNew.Name = "panelNoticeNew";
            this.panelNoticeNew.Size = new System.Drawing.Size(25, 27);
            this.panelNoticeNew.TabIndex = 36;
            this.panelNoticeNew.Visible = false;
            // 
            // panelCallNumber
            // 
            this.panelCallNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCallNumber.Appearance.BackColor = System.Drawing.Color.White;
            this.panelCallNumber.Appearance.BorderColor = System.Drawing.Color.Gray;
            this.panelCallNumber.Appearance.Options.UseBackColor = true;
            this.panelCallNumber.Appearance.Options.UseBorderColor = true;
            this.panelCallNumber.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelCallNumber.Controls.Add(this.txtCallNumber);
            this.panelCallNumber.Location = new System.Drawing.Point(40, 2);
            this.panelCallNumber.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelCallNumber.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelCallNumber.Name = "panelCallNumber";
            this.panelCallNumber.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.panelCallNumber.Size = new System.Drawing.Size(243, 25);
            this.panelCallNumber.TabIndex = 29;
            this.panelCallNumber.Visible = false;
            // 
            // txtCallNumber
            // 
            this.txtCallNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCallNumber.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtCallNumber.Location = new System.Drawing.Point(5, 4);
            this.txtCallNumber.Name = "txtCallNumber";
            this.txtCallNumber.Size = new System.Drawing.Size(273, 17);
            this.txtCallNumber.TabIndex = 0;
            this.txtCallNumber.Visible = false;
            this.txtCallNumber.TextChanged += new System.EventHandler(this.txtCallNumber_TextChanged);
            this.txtCallNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCallNumber_KeyDown);
            this.txtCallNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCallNumber_KeyUp);
            // 
            // popupMenuNavBarSub
            // 
            this.popupMenuNavBarSub.Manager = this.barManager1;
            this.popupMenuNavBarSub.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuNavBarSub.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
            this.popupMenuNavBarSub.MenuAppearance.AppearanceMenu.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.popupMenuNavBarSub.MenuAppearance.AppearanceMenu.Hovered.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.popupMenuNavBarSub.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuNavBarSub.MenuAppearance.AppearanceMenu.Hovered.Options.UseBackColor = true;
            this.popupMenuNavBarSub.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
            this.popupMenuNavBarSub.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuNavBarSub.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.popupMenuNavBarSub.MenuAppearance.AppearanceMenu.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(239)))), ((int)(((byte)(254)))));
            this.popupMenuNavBarSub.MenuAppearance.AppearanceMenu.Pressed.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(239)))), ((int)(((byte)(254)))));
            this.popupMenuNavBarSub.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuNavBarSub.MenuAppearance.AppearanceMenu.Pressed.Options.UseBackColor = true;
            this.popupMenuNavBarSub.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
            this.popupMenuNavBarSub.MenuAppearance.HeaderItemAppearance.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuNavBarSub.MenuAppearance.HeaderItemAppearance.Options.UseFont = true;
            this.popupMenuNavBarSub.MenuAppearance.MenuBar.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuNavBarSub.MenuAppearance.MenuBar.Options.UseFont = true;
            this.popupMenuNavBarSub.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("돋움", 9F);
        }
    }
}
