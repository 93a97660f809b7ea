/*
 * A tool strip item, available in menu and context-menu strips, that hosts a FlowLayoutPanel
 * holding a TextBox and a skinned DevExpress button. Text and ReadOnly pass straight through to
 * the TextBox, and ButtonText and ButtonTextColor pass through to the button. Text changes,
 * key-downs and clicks are raised again as the item's own events. Releasing Enter in the box
 * raises ButtonClick. Inside a drop-down menu, the text is cleared whenever that menu hides, as
 * long as IsAutoTextClear is on.
 */
namespace CMUC.Controls
{
    using System;
    using System.ComponentModel.Design;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Windows.Forms.Design;
    using System.Drawing;
    using DevExpress.Utils;
    using LibNCB_Skin;
    using CMUC.Class.Common;

    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.MenuStrip | ToolStripItemDesignerAvailability.ContextMenuStrip)]
    public class ToolStripTextBoxAndButton : ToolStripControlHost
    {
        private FlowLayoutPanel panel;
        /// <summary>
        /// The culture name is read once per instance, when the field initialises. The constructor
        /// body then applies it.
        /// </summary>
        private string strMultiLanguage = Class.Common.MultiLanguageUtil.GetCultureInfo();

        public TextBox txtBox;
        public MySimpleButton button;

        [Description("텍스트박스의 텍스트를 설정하거나 가져온다.")]
        public override string Text
        {
            get
            {
                return this.txtBox.Text;
            }
            set
            {
                this.txtBox.Text = value;
            }
        }

        [Description("버튼의 텍스트를 설정하거나 가져온다.")]
        public string ButtonText
        {
            get
            {
                return this.button.Text;
            }
            set
            {
                this.button.Text = value;
            }
        }

        [Description("버튼의 텍스트 색을 설정하거나 가져온다.")]
        public System.Drawing.Color ButtonTextColor
        {
            get
            {
                return this.button.Appearance.ForeColor;
            }
            set
            {
                this.button.Appearance.ForeColor = value;
            }
        }

        // Default Button Event
        public event EventHandler ButtonClick;
        /// <summary>
        /// This event hides the inherited ToolStripItem.TextChanged. Handlers attached through a
        /// ToolStripItem reference subscribe to the base event, not to this one.
        /// </summary>
        public event EventHandler TextChanged;
        public event KeyEventHandler TextBoxKeyDown;

        [Description("읽기전용인지를 설정하거나 가져온다.")]
        public bool ReadOnly
        {
            get { return this.txtBox.ReadOnly; }
            set { this.txtBox.ReadOnly = value; }
        }

        /// <summary>
        /// The field starts false, but the constructor sets the property to true, so new instances
        /// clear their text by default.
        /// </summary>
        private bool _IsAutoTextClear = false;

        [Description("부모가 닫힐때 텍스트를 지울지를 설정하거나 가져온다. 기본값은 true")]
        public bool IsAutoTextClear
        {
            get { return this._IsAutoTextClear; }
            set { this._IsAutoTextClear = value; }
        }

        public ToolStripTextBoxAndButton()
            : base(new FlowLayoutPanel())
        {
            // This replaces CurrentCulture for the whole thread that constructs the item, not just
            // for this control. Later culture-dependent formatting on that thread changes too.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(strMultiLanguage);

            // The base constructor made the new FlowLayoutPanel the hosted Control. Casting it
            // back here gives typed access to it.
            this.panel = this.Control as FlowLayoutPanel;
            this.panel.Dock = DockStyle.Fill;

            this.txtBox = new TextBox();
            this.txtBox.Font = new System.Drawing.Font("Dotum", (float)9);
            this.txtBox.TextAlign = HorizontalAlignment.Left;
            this.txtBox.Size = new System.Drawing.Size(77, 20);


            this.button = new MySimpleButton { 
                Text = "Button",
                BackColor = SystemColors.Control
            };
            

            this.button.AllowFocus = false;
            this.button.Appearance.BackColor = System.Drawing.Color.White;
            this.button.Appearance.BorderColor = System.Drawing.Color.FromArgb(196, 195, 195);
            this.button.Appearance.Font = new System.Drawing.Font("Dotum", 8f);
            this.button.Appearance.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.button.Appearance.Options.UseBackColor = true;
            this.button.Appearance.Options.UseBorderColor = true;
            this.button.Appearance.Options.UseFont = true;
            this.button.Appearance.Options.UseForeColor = true;
            this.button.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.button.Cursor = System.Windows.Forms.Cursors.Default;
            this.button.Location = new System.Drawing.Point(201, 3);
            this.button.LookAndFeel.SkinName = "bravolia_tab";
            this.button.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.button.LookAndFeel.UseDefaultLookAndFeel = false;
            this.button.Name = "button";
            this.button.Size = new System.Drawing.Size(60, 20);
            this.button.TabIndex = 112;

            // Hovering turns the button light grey. Leaving it, or pressing on it, restores white.
            this.button.MouseDown += this.WhiteMouseDown;
            this.button.MouseEnter += this.WhiteMouseEnter;
            this.button.MouseLeave += this.WhiteMouseLeave;


            txtBox.KeyDown += new KeyEventHandler(this.txtBox_KeyDown);
            txtBox.KeyUp += new KeyEventHandler(this.txtBox_KeyUp);
            this.button.Click += new EventHandler(this.button_Click);
            this.txtBox.TextChanged += new EventHandler(txtBox_TextChanged);

            // The panel flows left to right, so the TextBox is added first to sit to the left of
            // the button.
            this.panel.Controls.Add(this.txtBox);
            this.panel.Controls.Add(this.button);

            // This has to come after panel is assigned, because the BackColor override also writes
            // to panel.
            this.BackColor = Color.Transparent;
            this.IsAutoTextClear = true;
        }

        protected override void OnOwnerChanged(EventArgs e)
        {
            base.OnOwnerChanged(e);

            // Only a ToolStripDropDownMenu owner gets the handler. Each change of owner to such a
            // menu attaches a new VisibleChanged handler to that menu.
            ToolStripDropDownMenu owner = this.Owner as ToolStripDropDownMenu;
            if (owner != null)
            {
                owner.VisibleChanged += delegate(object s, EventArgs ee)
                {
                    if (!owner.Visible)
                    {
                        // Any exception from Clear is swallowed, so hiding the menu cannot fail
                        // because of this item.
                        try
                        {
                            if (IsAutoTextClear)
                            {
                                this.Clear();
                            }
                        }
                        catch
                        {
                        }
                    }
                };
            }
        }

        private void txtBox_TextChanged(object sender, EventArgs e)
        {
            if (this.TextChanged != null)
            {
                // The sender passed on is the TextBox, not this item. ButtonClick, by contrast,
                // passes the item itself.
                this.TextChanged(sender, e);
            }
        }

        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.TextBoxKeyDown != null)
            {
                // Handlers receive the TextBox's own KeyEventArgs, so setting Handled or
                // SuppressKeyPress on it affects the TextBox directly.
                this.TextBoxKeyDown(sender, e);
            }
        }

        private void txtBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter is acted on at key-up, after TextBoxKeyDown subscribers have already seen the
            // key-down. It reuses button_Click, so ButtonClick fires with this item as sender.
            if (e.KeyCode == Keys.Return)
            {
                this.button_Click(this, e);
            }
        }

        private void button_Click(object sender, EventArgs e)
        {
            if (this.ButtonClick != null)
            {
                this.ButtonClick(this, e);
            }
        }

        public override System.Drawing.Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                // The panel gets the same colour, so the hosted area matches the item's
                // background, including the constructor's Transparent.
                panel.BackColor = value;
            }
        }

        private void WhiteMouseEnter(object sender, EventArgs e)
        {
            MySimpleButton mySimpleButton = (MySimpleButton)sender;

            mySimpleButton.Appearance.BackColor = Color.FromArgb(237, 234, 234);
        }

        private void WhiteMouseLeave(object sender, EventArgs e)
        {
            MySimpleButton mySimpleButton = (MySimpleButton)sender;

            mySimpleButton.Appearance.BackColor = Color.White;
        }

        private void WhiteMouseDown(object sender, MouseEventArgs e)
        {
            MySimpleButton mySimpleButton = (MySimpleButton)sender;

            // Pressing drops the hover grey at once.
            mySimpleButton.Appearance.BackColor = Color.White;
        }

        public void Clear()
        {
            // Setting null through the Text property reaches TextBox.Text, which stores null as an
            // empty string. This raises TextChanged if there was text before.
            this.Text = null;
        }
    }

}
