/*
 * Builds and runs a borderless strip of quick-menu buttons shown beside the main window without
 * taking focus. The constructors place and size the form and store the quick-menu data. On Load,
 * SetQuickMenus passes that data through ChangeOrderNum, which sorts entries by their Order value
 * and gives each one the next free slot. SetQuickMenuButton then builds a link button or a
 * function button into the matching panelQuick panel, and SetFormSize shrinks the form to the
 * highest slot used. Function-button clicks are forwarded to the owning FrmMain, and link clicks
 * open their URL. The nested helpers turn window redraw off and on with WM_SETREDRAW.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using LibNCB_Notifier;

using CMUC.Class.Lib;
using CMUC.Class.Common;
using dorroTra;
using log4net;
using LibNCB_Skin;
using CMUC.Properties;
using CMUC.DefineClass.INI;
using CMUC.Common.Model;


namespace CMUC.Form.Main
{
    public partial class FrmQuickMenu : XtraForm
    {
        private ILog LOG = LogManager.GetLogger(typeof(FrmQuickMenu));
        /// <summary>
        /// Set only by the longer constructor; every function-button click handler calls through
        /// it.
        /// </summary>
        private FrmMain m_mainFrm;

        /// <summary>
        /// Subtracted from the main window's tab height to get the tallest this form may be; ReSize
        /// and SetFormSize use the same offset.
        /// </summary>
        private int changeHeight = 45;
        /// <summary>
        /// Although named as a height, this is used as the form's width, both as the minimum width
        /// and in every non-empty Size set here.
        /// </summary>
        private int defaultHeight = 54;
        /// <summary>
        /// Added to the first ReLocation argument to get the form's Top.
        /// </summary>
        private int changeRight = 177;
        /// <summary>
        /// Keyed by kind string ("LINK", "CHAT", "ISMS", ...); each value must be the matching List
        /// of QuickMenu* items, because ChangeOrderNum casts it by key.
        /// </summary>
        private SortedDictionary<string, object> quickMenuList = new SortedDictionary<string, object>();
        /// <summary>
        /// Base address for link icons; MakeLinkButton appends a fixed path and the icon name to
        /// it.
        /// </summary>
        private string imageDownUrl = string.Empty;
        /// <summary>
        /// Highest slot number filled so far. It only grows, and SetFormSize reads it after the
        /// buttons are built.
        /// </summary>
        private int quickMenuMaxNum = 0;
        /// <summary>
        /// Pixel height needed to show every filled slot, worked out in SetFormSize and later read
        /// by ReSize.
        /// </summary>
        private int quickMenuMaxHeight = 0;

        /// <summary>
        /// Height of the main window area passed in at construction; it caps the form's height
        /// together with changeHeight.
        /// </summary>
        private int mainTabHeight = 0;

        /// <summary>
        /// Builds the controls and places the form; any exception is logged rather than thrown, so
        /// a half-built form can still be returned.
        /// </summary>
        public FrmQuickMenu(int rightLocation, int bottomLocation)
        {
            try
            {
                InitializeComponent();
                LOG.Debug("FrmQuickMenu rightLocation=" + rightLocation + " bottomLocation=" + bottomLocation);

                // The first argument ends up driving Top and the second Left; see ReLocation.
                ReLocation(rightLocation, bottomLocation);
            }
            catch (Exception e)
            {
                ExceptionLog.Dump(e, "FrmQuickMenu");
            }
        }

        /// <summary>
        /// Returning true lets the form be shown without taking focus away from the main window.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>
        /// Runs the positioning constructor first, then takes over the main form's data. The size
        /// set here is only provisional: on Load, SetFormSize may shrink it to fit the buttons.
        /// </summary>
        public FrmQuickMenu(FrmMain frmMain, int rightLocation, int bottomLocation, int height, SortedDictionary<string, object> m_quickMenuList, string imageUrl) : this(rightLocation, bottomLocation)
        {
            // Runs before any field below is assigned; it only calls SetAllFontChange.
            UpdateUI();

            // Setting Owner keeps this form above FrmMain and minimises or closes it with FrmMain.
            Owner = frmMain;
            m_mainFrm = frmMain;
            // Keeps the caller's dictionary itself, not a copy, so changes the caller makes later
            // show up in the next SetQuickMenus.
            quickMenuList = m_quickMenuList;
            imageDownUrl = imageUrl;
            // The width can't go below defaultHeight, while the minimum height of 0 lets
            // SetFormSize and VisibleChanged collapse the form.
            MinimumSize = new Size(defaultHeight, 0);
            // Example: a height of 600 gives a form of 54 x 555 until SetFormSize runs.
            Size = new Size(defaultHeight, height - changeHeight);
            mainTabHeight = height;
        }

        /// <summary>
        /// Each time the form becomes visible, an empty list collapses it to nothing. Its top-level
        /// windows then have redraw switched off and back on, ending in a full repaint.
        /// </summary>
        private void FrmQuickMenu_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // No quick-menu kinds means nothing to show, so the form is sized to 0 x 0 instead
                // of leaving an empty strip.
                if (quickMenuList.Count.Equals(0))
                {
                    Size = new Size(0, 0);
                }

                // 창이 생성되면 컨트롤의 화면 갱신을 멈추고 창 생성이 끝나면 다시 갱신 시키도록 한다.
                List<Control> formList = new List<Control>();
                // Each direct child is climbed to its topmost parent. Because every child's parent
                // is this form, each entry is the form, or whatever it is hosted in, once per
                // child.
                foreach (Control control in Controls)
                {
                    Control control2 = control;
                    while (control2.Parent != null)
                    {
                        control2 = control2.Parent;
                    }
                    formList.Add(control2);
                }

                // The finally block makes sure redraw is switched back on and a refresh forced
                // even if suspending throws; without it the window could stay frozen and never
                // repaint.
                try
                {
                    foreach (Control control in formList)
                    {
                        ControlHelper.SuspendRedraw(control);
                    }
                }
                finally
                {
                    foreach (Control control in formList)
                    {
                        ControlHelper.ResumeRedraw(control);
                        control.Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Shrinks the form to fit the filled slots, but only when that is smaller than the allowed
        /// maximum; otherwise the constructor's size stays.
        /// </summary>
        private void SetFormSize()
        {
            if (!quickMenuList.Count.Equals(0))
            {
                // Each slot panel is 42 pixels high, plus 5 spare. Example: slots up to 4 give 42
                // * 4 + 5 = 173; all 11 slots give 467.
                quickMenuMaxHeight = (42 * quickMenuMaxNum) + 5;
                // Example: mainTabHeight 600 allows up to 555, so 173 is applied, while with
                // mainTabHeight 200 (limit 155) the size is left unchanged.
                if (quickMenuMaxHeight < mainTabHeight - changeHeight)
                    Size = new Size(defaultHeight, quickMenuMaxHeight);
            }
            else
            {
                Size = new Size(0, 0);
            }
        }

        /// <summary>
        /// Builds one slot's content for a web link: a 24 x 24 picture that opens the URL, with the
        /// name as a centered label below it. Exceptions are logged, and the panel is returned
        /// however far it got.
        /// </summary>
        private Panel MakeLinkButton(string name, string url, string icon)
        {
            Panel linkButtonPanel = new Panel();
            try
            {
                bool IsDalteno = iniControl.get_iniProfileString("IsDalteno", "0", "Customize").Equals("1");

                // The panel fills its slot panel, so the Location and Size below only matter
                // before docking applies.
                linkButtonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
                linkButtonPanel.Location = new System.Drawing.Point(2, 45);
                linkButtonPanel.Name = "panelLinkButton";
                linkButtonPanel.Padding = new System.Windows.Forms.Padding(0);
                linkButtonPanel.Size = new System.Drawing.Size(52, 42);
                linkButtonPanel.ResumeLayout(false);
                DevExpress.XtraEditors.PictureEdit pictureEdit = new DevExpress.XtraEditors.PictureEdit();
                pictureEdit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
                // Centered in the 52-pixel-wide panel: 18 + 24 + 18 = 60 is close to it, and the
                // Top|Right anchor keeps it that far from the right edge when the slot is resized.
                pictureEdit.Location = new System.Drawing.Point(18, 2);
                pictureEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
                pictureEdit.Name = "pictureEdit";
                pictureEdit.Properties.AllowFocused = false;
                pictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                pictureEdit.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
                pictureEdit.Properties.ShowMenu = false;
                pictureEdit.Size = new System.Drawing.Size(24, 24);
                pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
                pictureEdit.ToolTip = name;
                pictureEdit.Cursor = Cursors.Hand;
                pictureEdit.BackColor = Color.Transparent;
                linkButtonPanel.Controls.Add(pictureEdit);
                // The icon is fetched in the background from imageDownUrl +
                // "deploy3/direct/favorites/" + icon, so the button shows before the image
                // arrives.
                if (pictureEdit.Image == null)
                {
                    string imgURL = imageDownUrl + "deploy3/direct/favorites/";
                    pictureEdit.LoadAsync(imgURL + icon);
                }

                // 클릭 이벤트
                pictureEdit.Tag = url;
                // The URL travels in Tag, so a single shared handler serves every link button.
                pictureEdit.Click += new System.EventHandler(this.pictureEdit_Click);

                DevExpress.XtraEditors.LabelControl label1 = new DevExpress.XtraEditors.LabelControl();
                // The font family comes from the language resources and the 8-point size is scaled
                // for DPI; a missing "font_language" resource ends up in the catch below.
                label1.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                label1.Location = new System.Drawing.Point(1, 28);
                label1.Name = "label1";
                label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
                label1.Size = new System.Drawing.Size(50, 11);
                label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                label1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                label1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
                label1.Text = name;
                label1.ToolTip = name;
                linkButtonPanel.Controls.Add(label1);
            }
            catch(Exception ex)
            {
                // A failure while building leaves a partly filled panel, which SetQuickMenuButton
                // still places in its slot.
                ExceptionLog.Dump(ex, "MakeLinkButton");
            }
            return linkButtonPanel;
        }

        /// <summary>
        /// Opens the Tag URL of whichever picture was clicked, in Browser.Explorer. An empty or
        /// missing Tag does nothing.
        /// </summary>
        private void pictureEdit_Click(object sender, System.EventArgs e)
        {
            string url = ((DevExpress.XtraEditors.PictureEdit)sender).Tag as string;
            if (!string.IsNullOrEmpty(url))
            {
                OpenUrl.Open(Browser.Explorer, url.ToString());
            }
        }

        /// <summary>
        /// Builds one slot's content for a built-in feature: a 24 x 24 skin button over a centered
        /// label. The kind code picks the icon, click handler, tooltip and text, and the button is
        /// named after the kind.
        /// </summary>
        private Panel MakeFunctionButton(string functionKind)
        {
            Panel functionPanel = new Panel();
            try
            {
                bool IsDalteno = iniControl.get_iniProfileString("IsDalteno", "0", "Customize").Equals("1");

                functionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
                functionPanel.Location = new System.Drawing.Point(2, 45);
                functionPanel.Name = "panelFunctionButton";
                functionPanel.Padding = new System.Windows.Forms.Padding(0);
                functionPanel.Size = new System.Drawing.Size(52, 42);
                functionPanel.ResumeLayout(false);
                // 14 + 24 + 14 = 52 places the button in the middle of the 52-pixel panel; it sits
                // slightly left of the link picture at 18.
                SkinButton skinButton = new SkinButton();
                skinButton.BackColor = System.Drawing.Color.Transparent;
                skinButton.CheckButton = false;
                skinButton.Checked = false;
                skinButton.Cursor = System.Windows.Forms.Cursors.Hand;
                skinButton.Location = new System.Drawing.Point(14, 2);
                skinButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
                // A placeholder name; each known kind overwrites it below. An unknown kind keeps
                // it and gets no image, no click handler and no label text.
                skinButton.Name = "skinButton6";
                skinButton.RadioButton = false;
                skinButton.SetBackImageArrange = true;
                skinButton.SetBackImageCut = 4;
                skinButton.Size = new System.Drawing.Size(24, 24);
                skinButton.UseVisualStyleBackColor = false;
                functionPanel.Controls.Add(skinButton);

                DevExpress.XtraEditors.LabelControl label1 = new DevExpress.XtraEditors.LabelControl();
                label1.Location = new System.Drawing.Point(2, 28);
                label1.Name = "label1";
                label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
                label1.Size = new System.Drawing.Size(50, 11);
                label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                label1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                label1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
                functionPanel.Controls.Add(label1);

                // The tooltip is set on the shared QuickMenuToolTipController, while the label has
                // its own ToolTip, so both the icon and the text show the feature name on hover.
                switch (functionKind)
                {
                    case "ISMS":      // ISMS
                        skinButton.SetBackImage = global::CMUC.Properties.Resources.quick_menu_icon_attach;
                        skinButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QuickMenu_iSMS_Click);
                        QuickMenuToolTipController.SetToolTip(skinButton, MultiLanguageUtil.m_ResourceManager.GetString("text_attach_isms"));
                        // With the IsDalteno flag in the Customize section set to "1", ISMS shows
                        // the memo text as its label. The tooltip always uses the attach text.
                        if (IsDalteno)
                        {
                            label1.Text = (MultiLanguageUtil.m_ResourceManager.GetString("text_memo_isms"));
                            label1.ToolTip = (MultiLanguageUtil.m_ResourceManager.GetString("text_memo_isms"));
                        }
                        else
                        {
                            label1.Text = (MultiLanguageUtil.m_ResourceManager.GetString("text_attach_isms"));
                            label1.ToolTip = (MultiLanguageUtil.m_ResourceManager.GetString("text_attach_isms"));
                        }
                        skinButton.Name = "ISMS";
                        break;
                    case "MEMO":      // 메모
                        skinButton.SetBackImage = global::CMUC.Properties.Resources.quick_menu_icon_memo;
                        skinButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QuickMenu_Memo_Click);
                        QuickMenuToolTipController.SetToolTip(skinButton, MultiLanguageUtil.m_ResourceManager.GetString("text_memo_title"));
                        label1.Text = (MultiLanguageUtil.m_ResourceManager.GetString("text_memo_title"));
                        label1.ToolTip = (MultiLanguageUtil.m_ResourceManager.GetString("text_memo_title"));
                        skinButton.Name = "MEMO";
                        break;
                    case "CALL":      // 전화
                        skinButton.SetBackImage = global::CMUC.Properties.Resources.quick_menu_icon_call;
                        skinButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QuickMenu_Call_Click);
                        QuickMenuToolTipController.SetToolTip(skinButton, MultiLanguageUtil.m_ResourceManager.GetString("text_call_title"));
                        label1.Text = (MultiLanguageUtil.m_ResourceManager.GetString("text_call_title"));
                        label1.ToolTip = (MultiLanguageUtil.m_ResourceManager.GetString("text_call_title"));
                        skinButton.Name = "CALL";
                        break;
                    case "CONF":      // 전화 회의
                        skinButton.SetBackImage = global::CMUC.Properties.Resources.quick_menu_conf;
                        skinButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QuickMenu_Conf_Click);
                        QuickMenuToolTipController.SetToolTip(skinButton, MultiLanguageUtil.m_ResourceManager.GetString("text_voice_conference"));
                        label1.Text = (MultiLanguageUtil.m_ResourceManager.GetString("text_voice_conference"));
                        label1.ToolTip = (MultiLanguageUtil.m_ResourceManager.GetString("text_voice_conference"));
                        skinButton.Name = "CONF";
                        break;
                    case "VCOF":      // 영상 회의
                        // Voice and video conference share one icon and differ only in their text
                        // and click handler.
                        skinButton.SetBackImage = global::CMUC.Properties.Resources.quick_menu_conf;
                        skinButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QuickMenu_Vcof_Click);
                        QuickMenuToolTipController.SetToolTip(skinButton, MultiLanguageUtil.m_ResourceManager.GetString("text_video_conference"));
                        label1.Text = (MultiLanguageUtil.m_ResourceManager.GetString("text_video_conference"));
                        label1.ToolTip = (MultiLanguageUtil.m_ResourceManager.GetString("text_video_conference"));
                        skinButton.Name = "VCOF";
                        break;
                    case "CHAT":      // 채팅
                        skinButton.SetBackImage = global::CMUC.Properties.Resources.quick_menu_icon_im;
                        skinButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QuickMenu_Chat_Click);
                        QuickMenuToolTipController.SetToolTip(skinButton, MultiLanguageUtil.m_ResourceManager.GetString("text_chat_title"));
                        label1.Text = (MultiLanguageUtil.m_ResourceManager.GetString("text_chat_title"));
                        label1.ToolTip = (MultiLanguageUtil.m_ResourceManager.GetString("text_chat_title"));
                        skinButton.Name = "CHAT";
                        break;
                    case "WBSH":      // 화이트보드공유
                        skinButton.SetBackImage = global::CMUC.Properties.Resources.quick_menu_icon_monitorshare;
                        skinButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QuickMenu_WhiteBoard_Click);
                        // With IsDalteno true, whiteboard sharing uses the "_share2" resource
                        // strings for tooltip and label; DTSH below follows the same rule.
                        if (IsDalteno)
                        {
                            QuickMenuToolTipController.SetToolTip(skinButton, MultiLanguageUtil.m_ResourceManager.GetString("text_whiteboard_share2"));
                            label1.Text = (MultiLanguageUtil.m_ResourceManager.GetString("text_whiteboard_share2"));
                            label1.ToolTip = (MultiLanguageUtil.m_ResourceManager.GetString("text_whiteboard_share2"));
                        }
                        else
                        {
                            QuickMenuToolTipController.SetToolTip(skinButton, MultiLanguageUtil.m_ResourceManager.GetString("text_whiteboard_share"));
                            label1.Text = (MultiLanguageUtil.m_ResourceManager.GetString("text_whiteboard_share"));
                            label1.ToolTip = (MultiLanguageUtil.m_ResourceManager.GetString("text_whiteboard_share"));
                        }
                        skinButton.Name = "WBSH";
                        break;
                    case "DTSH":      // 데스크탑공유
                        skinButton.SetBackImage = global::CMUC.Properties.Resources.quick_menu_icon_monitorshare;
                        skinButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QuickMenu_DeskTop_Click);
                        if (IsDalteno)
                        {
                            QuickMenuToolTipController.SetToolTip(skinButton, MultiLanguageUtil.m_ResourceManager.GetString("text_desktop_share2"));
                            label1.Text = (MultiLanguageUtil.m_ResourceManager.GetString("text_desktop_share2"));
                            label1.ToolTip = (MultiLanguageUtil.m_ResourceManager.GetString("text_desktop_share2"));
                        }
                        else
                        {
                            QuickMenuToolTipController.SetToolTip(skinButton, MultiLanguageUtil.m_ResourceManager.GetString("text_desktop_share"));
                            label1.Text = (MultiLanguageUtil.m_ResourceManager.GetString("text_desktop_share"));
                            label1.ToolTip = (MultiLanguageUtil.m_ResourceManager.GetString("text_desktop_share"));
                        }
                        skinButton.Name = "DTSH";
                        break;
                    case "VDSH":      // 상세보기
                        skinButton.SetBackImage = global::CMUC.Properties.Resources.quick_menu_icon_detail;
                        skinButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QuickMenu_ViewDetail_Click);
                        QuickMenuToolTipController.SetToolTip(skinButton, MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_detail_info"));
                        label1.Text = (MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_detail_info"));
                        label1.ToolTip = (MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_detail_info"));
                        skinButton.Name = "VDSH";
                        break;
                }
                // Set after the switch, so every kind, including an unknown one, gets the same
                // language font and DPI-scaled 8-point size.
                label1.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "MakeFunctionButton");
            }
            return functionPanel;
        }

        /// <summary>
        /// Enables or disables one skin button and makes its image and cursor match. It does
        /// nothing when the button is already in the requested state, which avoids repeated
        /// redraws.
        /// </summary>
        public void SetSkinButtonStatus(SkinButton btn, bool status)
        {
            bool TRUE = true;
            if (status.Equals(false))
            {
                // Disabling switches to the inactive image and the default cursor, so the button
                // no longer looks clickable.
                if (!btn.Enabled.Equals(false))
                {
                    btn.Enabled = false;
                    btn.buttonInactive();
                    btn.Cursor = System.Windows.Forms.Cursors.Default;
                    btn.Refresh();
                }
            }
            else if (status.Equals(TRUE))
            {
                if (!btn.Enabled.Equals(TRUE))
                {
                    btn.Enabled = TRUE;
                    btn.buttonNomal();
                    btn.Cursor = System.Windows.Forms.Cursors.Hand;
                    btn.Refresh();
                }
            }
        }

        /// <summary>
        /// Despite its name, this changes Enabled, not Visible, of every skin button. It walks
        /// exactly four levels: the form, panel1, each panelQuick slot, and the panel built by
        /// MakeFunctionButton. Link pictures are PictureEdit controls, so they are left unchanged.
        /// </summary>
        public void SetSkinButtonVisible(bool buttonVisible)
        {
            foreach (Control controlA in Controls)
            {
                if (controlA is Panel)
                {
                    Panel panelA = (Panel)controlA;
                    foreach (Control controlB in panelA.Controls)
                    {
                        if (controlB is Panel)
                        {
                            Panel panelB = (Panel)controlB;
                            foreach (Control controlC in panelB.Controls)
                            {
                                if (controlC is Panel)
                                {
                                    Panel panelC = (Panel)controlC;
                                    foreach (Control controlD in panelC.Controls)
                                    {
                                        // Only direct children of the slot's content panel are
                                        // checked; a SkinButton nested any deeper would not be
                                        // found.
                                        if (controlD is SkinButton)
                                        {
                                            SkinButton sbtn = (SkinButton)controlD;
                                            SetSkinButtonStatus(sbtn, buttonVisible);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds one button of the given kind and puts it in slot buttonNum ("1" to "11"). Any
        /// other number builds the panel but never adds it, and leaves quickMenuMaxNum unchanged.
        /// Exceptions, for example from a null kind, are logged.
        /// </summary>
        public void SetQuickMenuButton(string kind, string buttonNum, string name = "", string url = "", string icon = "")
        {
            Panel makePanel = null;
            int buttonNumInteger = 0;
            try
            {
                // Only the exact string "LINK" builds a link button; every other string, including
                // an unknown one, goes to MakeFunctionButton.
                if (kind.Equals("LINK"))
                {
                    makePanel = MakeLinkButton(name, url, icon);
                }
                else
                {
                    makePanel = MakeFunctionButton(kind);
                }
                // Slots are filled by adding to them, so calling twice with the same number stacks
                // a second docked panel in that slot.
                switch (buttonNum)
                {
                    case "1":
                        buttonNumInteger = 1;
                        panelQuick1.Controls.Add(makePanel);
                        break;
                    case "2":
                        buttonNumInteger = 2;
                        panelQuick2.Controls.Add(makePanel);
                        break;
                    case "3":
                        buttonNumInteger = 3;
                        panelQuick3.Controls.Add(makePanel);
                        break;
                    case "4":
                        buttonNumInteger = 4;
                        panelQuick4.Controls.Add(makePanel);
                        break;
                    case "5":
                        buttonNumInteger = 5;
                        panelQuick5.Controls.Add(makePanel);
                        break;
                    case "6":
                        buttonNumInteger = 6;
                        panelQuick6.Controls.Add(makePanel);
                        break;
                    case "7":
                        buttonNumInteger = 7;
                        panelQuick7.Controls.Add(makePanel);
                        break;
                    case "8":
                        buttonNumInteger = 8;
                        panelQuick8.Controls.Add(makePanel);
                        break;
                    case "9":
                        buttonNumInteger = 9;
                        panelQuick9.Controls.Add(makePanel);
                        break;
                    case "10":
                        buttonNumInteger = 10;
                        panelQuick10.Controls.Add(makePanel);
                        break;
                    case "11":
                        buttonNumInteger = 11;
                        panelQuick11.Controls.Add(makePanel);
                        break;
                }
                // Records the highest slot used so SetFormSize can work out the needed height.
                // Example: filling slots 1, 2 and 5 leaves 5 here.
                if (quickMenuMaxNum < buttonNumInteger)
                {
                    quickMenuMaxNum = buttonNumInteger;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "SetQuickMenuButton");
            }
        }

        /// <summary>
        /// Merges every kind's items into one map keyed by their numeric Order, then hands out
        /// slots 1, 2, 3... in rising Order. Any null list or empty Order returns before any button
        /// is placed, so one bad item leaves the whole menu empty.
        /// </summary>
        private void ChangeOrderNum()
        {
            SortedDictionary<int, List<string>> sorted = new SortedDictionary<int, List<string>>();
            // A LINK entry keeps its name, URL and icon; every other kind needs only its code,
            // because MakeFunctionButton picks everything else from that.
            if (quickMenuList.ContainsKey("LINK"))
            {
                if (quickMenuList["LINK"] == null)
                {
                    // Each kind is checked like this; returning here skips the placement loop, so
                    // kinds already gathered are dropped as well.
                    return;
                }
                List<QuickMenuLink> quickMenuLinklist = (List<QuickMenuLink>)quickMenuList["LINK"];
                for (int i = 0; i < quickMenuLinklist.Count; i++)
                {
                    if (string.IsNullOrEmpty(quickMenuLinklist[i].Order))
                    {
                        return;
                    }
                    else
                    {
                        List<string> temp = new List<string>();
                        temp.Add("LINK");
                        temp.Add(quickMenuLinklist[i].Name);
                        temp.Add(quickMenuLinklist[i].Url);
                        temp.Add(quickMenuLinklist[i].Icon);
                        // Order must parse as an int and be unique across all kinds. A non-number
                        // throws FormatException, and a repeated value throws ArgumentException
                        // from Add; either reaches SetQuickMenu's catch and no button is placed.
                        sorted.Add(int.Parse(quickMenuLinklist[i].Order), temp);
                    }
                }
            }
            if (quickMenuList.ContainsKey("CHAT"))
            {
                if (quickMenuList["CHAT"] == null)
                {
                    return;
                }
                List<QuickMenuChat> quickMenuChat = (List<QuickMenuChat>)quickMenuList["CHAT"];
                for (int i = 0; i < quickMenuChat.Count; i++)
                {
                    if (string.IsNullOrEmpty(quickMenuChat[i].Order))
                    {
                        return;
                    }
                    else
                    {
                        List<string> temp = new List<string>();
                        temp.Add("CHAT");
                        sorted.Add(int.Parse(quickMenuChat[i].Order), temp);
                    }
                }
            }
            if (quickMenuList.ContainsKey("ISMS"))
            {
                if (quickMenuList["ISMS"] == null)
                {
                    return;
                }
                List<QuickMenuIsms> quickMenuIsms = (List<QuickMenuIsms>)quickMenuList["ISMS"];
                for (int i = 0; i < quickMenuIsms.Count; i++)
                {
                    if (string.IsNullOrEmpty(quickMenuIsms[i].Order))
                    {
                        return;
                    }
                    else
                    {
                        List<string> temp = new List<string>();
                        temp.Add("ISMS");
                        sorted.Add(int.Parse(quickMenuIsms[i].Order), temp);
                    }
                }
            }
            if (quickMenuList.ContainsKey("MEMO"))
            {
                if (quickMenuList["MEMO"] == null)
                {
                    return;
                }
                List<QuickMenuMemo> quickMenuMemo = (List<QuickMenuMemo>)quickMenuList["MEMO"];
                for (int i = 0; i < quickMenuMemo.Count; i++)
                {
                    if (string.IsNullOrEmpty(quickMenuMemo[i].Order))
                    {
                        return;
                    }
                    else
                    {
                        List<string> temp = new List<string>();
                        temp.Add("MEMO");
                        sorted.Add(int.Parse(quickMenuMemo[i].Order), temp);
                    }
                }
            }
            if (quickMenuList.ContainsKey("CALL"))
            {
                if (quickMenuList["CALL"] == null)
                {
                    return;
                }
                List<QuickMenuCall> quickMenuCall = (List<QuickMenuCall>)quickMenuList["CALL"];
                for (int i = 0; i < quickMenuCall.Count; i++)
                {
                    if (string.IsNullOrEmpty(quickMenuCall[i].Order))
                    {
                        return;
                    }
                    else
                    {
                        List<string> temp = new List<string>();
                        temp.Add("CALL");
                        sorted.Add(int.Parse(quickMenuCall[i].Order), temp);
                    }
                }
            }
            if (quickMenuList.ContainsKey("CONF"))
            {
                if (quickMenuList["CONF"] == null)
                {
                    return;
                }
                List<QuickMenuConf> quickMenuConf = (List<QuickMenuConf>)quickMenuList["CONF"];
                for (int i = 0; i < quickMenuConf.Count; i++)
                {
                    if (string.IsNullOrEmpty(quickMenuConf[i].Order))
                    {
                        return;
                    }
                    else
                    {
                        List<string> temp = new List<string>();
                        temp.Add("CONF");
                        sorted.Add(int.Parse(quickMenuConf[i].Order), temp);
                    }
                }
            }
            if (quickMenuList.ContainsKey("VCOF"))
            {
                if (quickMenuList["VCOF"] == null)
                {
                    return;
                }
                List<QuickMenuVConf> quickMenuVConf = (List<QuickMenuVConf>)quickMenuList["VCOF"];
                for (int i = 0; i < quickMenuVConf.Count; i++)
                {
                    if (string.IsNullOrEmpty(quickMenuVConf[i].Order))
                    {
                        return;
                    }
                    else
                    {
                        List<string> temp = new List<string>();
                        temp.Add("VCOF");
                        sorted.Add(int.Parse(quickMenuVConf[i].Order), temp);
                    }
                }
            }
            if (quickMenuList.ContainsKey("WBSH"))
            {
                if (quickMenuList["WBSH"] == null)
                {
                    return;
                }
                List<QuickMenuWhite> quickMenuWhite = (List<QuickMenuWhite>)quickMenuList["WBSH"];
                for (int i = 0; i < quickMenuWhite.Count; i++)
                {
                    if (string.IsNullOrEmpty(quickMenuWhite[i].Order))
                    {
                        return;
                    }
                    else
                    {
                        List<string> temp = new List<string>();
                        temp.Add("WBSH");
                        sorted.Add(int.Parse(quickMenuWhite[i].Order), temp);
                    }
                }
            }
            if (quickMenuList.ContainsKey("DTSH"))
            {
                if (quickMenuList["DTSH"] == null)
                {
                    return;
                }
                List<QuickMenuDesk> quickMenuDesk = (List<QuickMenuDesk>)quickMenuList["DTSH"];
                for (int i = 0; i < quickMenuDesk.Count; i++)
                {
                    if (string.IsNullOrEmpty(quickMenuDesk[i].Order))
                    {
                        return;
                    }
                    else
                    {
                        List<string> temp = new List<string>();
                        temp.Add("DTSH");
                        sorted.Add(int.Parse(quickMenuDesk[i].Order), temp);
                    }
                }
            }
            if (quickMenuList.ContainsKey("VDSH"))
            {
                if (quickMenuList["VDSH"] == null)
                {
                    return;
                }
                List<QuickMenuViewDetail> quickVdList = (List<QuickMenuViewDetail>)quickMenuList["VDSH"];
                for (int i = 0; i < quickVdList.Count; i++)
                {
                    if (string.IsNullOrEmpty(quickVdList[i].Order))
                    {
                        return;
                    }
                    else
                    {
                        List<string> temp = new List<string>();
                        temp.Add("VDSH");
                        sorted.Add(int.Parse(quickVdList[i].Order), temp);
                    }
                }
            }

            // The slot number comes from the position in sorted order, not from the Order value
            // itself, so gaps in Order are closed up.
            int n = 1;
            // Example: CHAT with Order 5, a LINK with Order 2 and MEMO with Order 9 fill slots 1
            // (LINK), 2 (CHAT) and 3 (MEMO). A twelfth or later entry gets slot 12 or higher,
            // which SetQuickMenuButton does not place.
            foreach (KeyValuePair<int, List<string>> pair in sorted)
            {
                if (pair.Value.Count < 1)
                {
                    break;
                }
                switch (pair.Value[0])
                {
                    case "LINK":
                        // A LINK entry is placed only when it carries all three values; otherwise
                        // its slot number is still used up and the slot stays empty.
                        if (pair.Value.Count == 4)
                        {
                            SetQuickMenuButton("LINK", n.ToString(), pair.Value[1], pair.Value[2], pair.Value[3]);
                        }
                        break;
                    case "CHAT":
                        SetQuickMenuButton("CHAT", n.ToString());
                        break;
                    case "ISMS":
                        SetQuickMenuButton("ISMS", n.ToString());
                        break;
                    case "MEMO":
                        SetQuickMenuButton("MEMO", n.ToString());
                        break;
                    case "CALL":
                        SetQuickMenuButton("CALL", n.ToString());
                        break;
                    case "CONF":
                        SetQuickMenuButton("CONF", n.ToString());
                        break;
                    case "VCOF":
                        SetQuickMenuButton("VCOF", n.ToString());
                        break;
                    case "WBSH":
                        SetQuickMenuButton("WBSH", n.ToString());
                        break;
                    case "DTSH":
                        SetQuickMenuButton("DTSH", n.ToString());
                        break;
                    case "VDSH":
                        SetQuickMenuButton("VDSH", n.ToString());
                        break;
                }
                // n goes up for every entry, including those that placed nothing, so slot numbers
                // keep matching sorted positions.
                n++;
                Console.WriteLine("Key = {0}, Value = {1}", pair.Key, pair.Value);
            }
        }

        /// <summary>
        /// Errors in ChangeOrderNum, such as a bad cast or a duplicate or non-numeric Order, are
        /// logged instead of stopping the form from loading.
        /// </summary>
        public void SetQuickMenu()
        {
            try
            {
                ChangeOrderNum();
            }
            catch(Exception ex)
            {
                ExceptionLog.Dump(ex, "SetQuickMenu");
            }
        }

        private void SetAllFontChange()
        {
        }

        /// <summary>
        /// Example: ReLocation(100, 300) sets Left to 299 and Top to 100 + 177 = 277.
        /// </summary>
        public void ReLocation(int rightLocation, int bottomLocation)
        {
            Left = bottomLocation - 1;
            Top = rightLocation + changeRight;
        }
        /// <summary>
        /// Limits the form to the smaller of the needed height and the main tab height minus 45.
        /// </summary>
        public void ReSize(int height)
        {
            // Example: height 300 gives a limit of 255. A needed height of 467 exceeds it, so only
            // this branch runs and the form becomes 255 high.
            if (!(quickMenuMaxHeight < height - changeHeight))
            {
                Height = height - changeHeight;
            }
            // With the same limit and a needed height of 173, only this branch runs and the form
            // becomes 173. When the two are equal, both branches run and set the same value.
            if (!(quickMenuMaxHeight > height - changeHeight))
            {
                Height = quickMenuMaxHeight;
            }
        }

        /// <summary>
        /// The order matters: SetQuickMenu fills the slots and sets quickMenuMaxNum, which
        /// SetFormSize then turns into a height. Calling them the other way round would size the
        /// form from a stale count.
        /// </summary>
        public void SetQuickMenus()
        {
            SetAllFontChange();
            SetQuickMenu();
            SetFormSize();
        }

        /// <summary>
        /// Each function-button handler forwards the click to the matching Show method on the
        /// owning FrmMain.
        /// </summary>
        private void QuickMenu_iSMS_Click(object sender, EventArgs e)
        {
            m_mainFrm.ShowQuickMenuiSMS();
        }

        private void QuickMenu_Memo_Click(object sender, EventArgs e)
        {
            m_mainFrm.ShowQuickMenuMemo();
        }

        private void QuickMenu_Call_Click(object sender, EventArgs e)
        {
            m_mainFrm.ShowQuickMenuCall();
        }

        private void QuickMenu_Conf_Click(object sender, EventArgs e)
        {
            m_mainFrm.ShowQuickMenuVoiceConf();
        }

        private void QuickMenu_Vcof_Click(object sender, EventArgs e)
        {
            m_mainFrm.ShowQuickMenuVideoConf();
        }

        private void QuickMenu_Chat_Click(object sender, EventArgs e)
        {
            m_mainFrm.ShowQuickMenuChat();
        }

        private void QuickMenu_DeskTop_Click(object sender, EventArgs e)
        {
            m_mainFrm.ShowQuickMenuDeskTop();
        }

        private void QuickMenu_WhiteBoard_Click(object sender, EventArgs e)
        {
            m_mainFrm.ShowQuickMenuWhiteBoard();
        }

        private void QuickMenu_ViewDetail_Click(object sender, EventArgs e)
        {
            m_mainFrm.ShowQuickMenuViewDetail();
        }

        private void UpdateUI()
        {
            SetAllFontChange();
        }

        /// <summary>
        /// Buttons are built when the form first loads, not in the constructor, so the quick-menu
        /// data stored by the constructor is ready by then.
        /// </summary>
        private void FrmQuickMenu_Load(object sender, EventArgs e)
        {
            LOG.Debug("/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*FrmQuickMenu_Load");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            SetQuickMenus();
        }

        /// <summary>
        /// Draws a one-pixel dark gray border round the form, since it has no window border of its
        /// own.
        /// </summary>
        private void FrmQuickMenu_Paint(object sender, PaintEventArgs e)
        {
            Control control = (Control)sender;
            // Only draws when the sender is this form itself, matched by Name.
            if (control.Name.Equals(Name))
            {
                // Width - 1 and Height - 1 keep the right and bottom edges of the rectangle inside
                // the client area.
                e.Graphics.DrawRectangle(new Pen(Color.DarkGray), new Rectangle(0, 0, Width - 1, Height - 1));
            }
            GC.Collect();
        }

        private void FrmQuickMenu_LocationChanged(object sender, EventArgs e)
        {
        }

        public sealed class Messages
        {
            /// <summary>
            /// The Win32 WM_SETREDRAW message: a wParam of 0 stops a window from redrawing and 1
            /// lets it redraw again.
            /// </summary>
            public const int WM_SETREDRAW = 0x000B;
        }

        public static class Win32API
        {
            /// <summary>
            /// Direct call to user32 SendMessage, which waits until the target window has handled
            /// the message.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage")]
            public static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
        }


        /// <summary>
        /// Pairs of calls that switch a control's redraw off and back on. A resume call only
        /// re-enables redraw; the caller must still refresh the control, as VisibleChanged does.
        /// </summary>
        public static class ControlHelper
        {
            public static void SuspendRedraw(Control control)
            {
                // Reading Handle on a control without one would create a window handle, so
                // controls that are null, disposed or not yet created are skipped.
                if (control == null || control.IsDisposed || !control.IsHandleCreated) return;
                Win32API.SendMessage(control.Handle, Messages.WM_SETREDRAW, (IntPtr)0, IntPtr.Zero);
            }

            public static void ResumeRedraw(Control control)
            {
                if (control == null || control.IsDisposed || !control.IsHandleCreated) return;
                // Turns redraw back on; nothing is repainted until the control is invalidated or
                // refreshed.
                Win32API.SendMessage(control.Handle, Messages.WM_SETREDRAW, (IntPtr)1, IntPtr.Zero);
            }
        }
    }
}
