// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraEditors.Repository, written from the callers in this repository.
// A repository item holds an editor's settings; a grid column or a tree column uses it to show its cells.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        /// <summary>A font set on Appearance goes to the owning editor at once; colours wait for its EndInit.</summary>
        public RepositoryItem() { Appearance.Changed += (s, e) => { if (OwnerEdit != null && Appearance.Options.UseFont) OwnerEdit.Font = Appearance.Font; }; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }
        public bool AllowFocused { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool AllowMouseWheel { get; set; } = true;
        public bool AllowHtmlDraw { get; set; }
        public string NullText { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public Padding Padding { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public string EditorTypeName => GetType().Name.Replace("RepositoryItem", "");
        public Control OwnerEdit { get; internal set; }
        /// <summary>
        /// This stub never raises these events, nor the popup, close-up, draw-item and check-state
        /// events declared in the subclasses, because they have no raiser; handlers attached to
        /// them never run. DevExpress raises them from the editor.
        /// </summary>
        public event EventHandler EditValueChanged, Click, DoubleClick, Enter, Leave, Modified;
        public event ChangingEventHandler EditValueChanging;
        public event KeyEventHandler KeyDown, KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown, MouseUp;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ConvertEditValueEventHandler ParseEditValue, FormatEditValue;
        /// <summary>Raised when a setting that the owning editor shows changes.</summary>
        public event EventHandler PropertiesChanged;
        protected void OnChanged() => PropertiesChanged?.Invoke(this, EventArgs.Empty);
        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
        internal bool RaiseEditValueChanging(object sender, object oldValue, object newValue) { var e = new ChangingEventArgs(oldValue, newValue); EditValueChanging?.Invoke(sender, e); return !e.Cancel; }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// BeginUpdate does nothing here, so each setter still raises PropertiesChanged at once,
        /// and EndUpdate raises it once more. DevExpress holds change notifications back until
        /// EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() => OnChanged();
        /// <summary>Gives the editor control the colours and font its Appearance uses.</summary>
        internal void ApplyAppearance(Control c)
        {
            // Only Appearance is applied. AppearanceFocused, AppearanceDisabled and
            // AppearanceReadOnly are never read by this stub, whereas DevExpress editors switch to
            // them when focused, disabled or read-only.
            if (Appearance.Options.UseFont) c.Font = Appearance.Font;
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty) c.ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty && (Appearance.BackColor.A == 255 || !(c is TextBoxBase))) c.BackColor = Appearance.BackColor;
        }
        /// <summary>
        /// Only ReadOnly, NullText, AutoHeight and Appearance are copied, and no subclass overrides
        /// this. DevExpress copies every setting of the item, including those that subclasses add.
        /// </summary>
        public virtual void Assign(RepositoryItem item) { if (item == null) return; ReadOnly = item.ReadOnly; NullText = item.NullText; AutoHeight = item.AutoHeight; Appearance.Assign(item.Appearance); }
        public virtual BaseEditPainter CreatePainter() => new BaseEditPainter();
        public virtual BaseEditViewInfo CreateViewInfo() => new BaseEditViewInfo(this);
        public virtual string GetDisplayText(object value) { var e = new CustomDisplayTextEventArgs { Value = value, DisplayText = FormatValue(value) }; CustomDisplayText?.Invoke(this, e); return e.DisplayText; }
        string FormatValue(object v) => v is IFormattable f && !string.IsNullOrEmpty(DisplayFormat.FormatString) ? f.ToString(DisplayFormat.FormatString.Replace("{0:", "").TrimEnd('}'), null) : Convert.ToString(v);
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength; char passwordChar; bool useSystemPasswordChar;
        public int MaxLength { get => maxLength; set { maxLength = value; OnChanged(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnChanged(); } }
        public bool UseSystemPasswordChar { get => useSystemPasswordChar; set { useSystemPasswordChar = value; OnChanged(); } }
        public CharacterCasing CharacterCasing { get; set; }
        public MaskProperties Mask { get; } = new MaskProperties();
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool ShowNullValuePromptWhenFocused { get; set; }
        public bool HideSelection { get; set; } = true;
        public bool ValidateOnEnterKey { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        /// <summary>A menu the editor shows instead of its edit menu.</summary>
        public ContextMenu ContextMenu { get => contextMenu; set { contextMenu = value; OnChanged(); } }
        ContextMenu contextMenu;
        public HorzAlignment HAlignment { get; set; }
        public bool AutoFocusNewRow { get; set; }
        public bool ContextImageOptions { get; set; }
        public bool UseReadOnlyAppearance { get; set; } = true;
        public bool AllowFocusedAppearance { get; set; }
        public object ContextImage { get; set; }
        public event BeforeShowMenuEventHandler BeforeShowMenu;
        internal void RaiseBeforeShowMenu(object sender, BeforeShowMenuEventArgs e) => BeforeShowMenu?.Invoke(sender, e);
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public BorderStyles ButtonsStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick, ButtonPressed;
        /// <summary>
        /// One call raises both events, ButtonClick first. In DevExpress, ButtonPressed fires when
        /// the mouse button goes down on the editor button, and ButtonClick fires after it is
        /// released over it.
        /// </summary>
        internal void RaiseButtonClick(object sender, EditorButton b) { ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(b)); ButtonPressed?.Invoke(sender, new ButtonPressedEventArgs(b)); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public ShowDropDown ShowDropDown { get; set; }
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool ShowPopupShadow { get; set; }
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public event EventHandler Popup, QueryPopUp;
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Closed;
    }
    public enum PopupBorderStyles { Default, Simple, Flat, Style3D, NoBorder }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public bool AutoComplete { get; set; } = true;
        public bool CaseSensitiveSearch { get; set; }
        public bool ImmediatePopup { get; set; }
        public bool Sorted { get; set; }
        public event EventHandler SelectedIndexChanged, SelectedValueChanged;
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }
        public event ListBoxDrawItemEventHandler DrawItem;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); SelectedValueChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public override string GetDisplayText(object value) => Items.GetItem(value)?.Description ?? base.GetDisplayText(value);
    }

    public class RepositoryItemMRUEdit : RepositoryItemComboBox { public int MaxItemCount { get; set; } }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        public string Caption { get => caption; set { caption = value; OnChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public HorzAlignment GlyphVAlignment { get; set; }
        public Image PictureChecked { get; set; }
        public Image PictureUnchecked { get; set; }
        public Image PictureGrayed { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public bool AutoWidth { get; set; }
        public bool FullFocusRect { get; set; }
        public DefaultBoolean NullStyle { get; set; }
        public object Images { get; set; }
        public int ImageIndexChecked { get; set; } = -1;
        public int ImageIndexUnchecked { get; set; } = -1;
        public event EventHandler CheckedChanged;
        public event CancelEventHandler QueryCheckStateByValue;
        internal void RaiseCheckedChanged(object sender) => CheckedChanged?.Invoke(sender, EventArgs.Empty);
        public override BaseEditPainter CreatePainter() => new CheckEditPainter();
        public override BaseEditViewInfo CreateViewInfo() => new CheckEditViewInfo(this);
    }
    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit { public string OnText { get; set; } public string OffText { get; set; } public bool ShowText { get; set; } }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public Image InitialImage { get; set; }
        public Image ErrorImage { get; set; }
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public bool ShowMenu { get; set; } = true;
        public AccessibleRole AccessibleRole { get; set; }
        public bool ShowZoomSubMenu { get; set; }
        public bool ShowCameraMenuItem { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
        public int ZoomPercent { get; set; } = 100;
        public bool AllowScrollViaMouseDrag { get; set; }
        public bool ShowScrollBars { get; set; }
        public bool AllowZoom { get; set; }
        public bool AllowAnimationOnValueChanged { get; set; }
        public InterpolationMode PictureInterpolationMode { get; set; }
        public object OptionsMask { get; set; }
    }
    public enum InterpolationMode { Default, NearestNeighbor, Bilinear, HighQualityBicubic }

    public class RepositoryItemImageEdit : RepositoryItemPopupBase { public PictureSizeMode SizeMode { get; set; } public bool ShowMenu { get; set; } }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        bool wordWrap = true;
        public ScrollBars ScrollBars { get; set; }
        public bool WordWrap { get => wordWrap; set { wordWrap = value; OnChanged(); } }
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public int LinesCount { get; set; }
    }
    public class RepositoryItemMemoExEdit : RepositoryItemMemoEdit { public bool ShowIcon { get; set; } }
    public class RepositoryItemRichTextEdit : RepositoryItemMemoEdit { }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public Color LinkColor { get; set; }
        public bool SingleClick { get; set; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public event OpenLinkEventHandler OpenLink;
        internal bool RaiseOpenLink(object sender, object value) { var e = new OpenLinkEventArgs(value); OpenLink?.Invoke(sender, e); return e.Handled; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public ProgressKind ProgressKind { get; set; }
    }
    public enum ProgressViewStyle { Solid, Broken }
    public enum ProgressKind { Horizontal, Vertical }
    public class RepositoryItemMarqueeProgressBar : RepositoryItemProgressBar { public int MarqueeAnimationSpeed { get; set; } = 100; public bool Stopped { get; set; } }

    /// <summary>
    /// MaxValue starts at 100 here, so a caller that leaves it unset reads 100. DevExpress starts
    /// both limits at 0, and 0 for both means the range is unlimited.
    /// </summary>
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit { public decimal MinValue { get; set; } public decimal MaxValue { get; set; } = 100; public decimal Increment { get; set; } = 1; public bool IsFloatValue { get; set; } = true; }
    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MaxValue;
        public DefaultBoolean ShowToday { get; set; }
        public bool ShowClear { get; set; } = true;
        public bool ShowWeekNumbers { get; set; }
        public DefaultBoolean ShowOk { get; set; }
        public DevExpress.XtraEditors.Repository.VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public DevExpress.XtraEditors.Repository.CalendarTimeEditing CalendarTimeEditing { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit CalendarTimeProperties => calendarTimeProperties ?? (calendarTimeProperties = new RepositoryItemTimeEdit());
        RepositoryItemTimeEdit calendarTimeProperties;
    }
    [Flags] public enum VistaCalendarViewStyle { Default = 0, MonthView = 1, YearView = 2, YearsGroupView = 4, CenturyView = 8 }
    public enum CalendarTimeEditing { Default, True, False }
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { public bool ShowMeridian { get; set; } public int TimeEditStyle { get; set; } public TimeFormat TimeFormat { get; set; } public string EditMask { get => Mask.EditMask; set => Mask.EditMask = value; } }
    public enum TimeFormat { HourMinSec, HourMin, Hour }
    /// <summary>A track bar's range and steps; a change reaches the owning TrackBarControl at once.</summary>
    public class RepositoryItemTrackBar : RepositoryItem
    {
        int min, max = 10, tick = 1, small = 1, large = 5;
        TickStyle tickStyle = TickStyle.BottomRight;
        Orientation orientation;
        public int Minimum { get => min; set { min = value; OnChanged(); } }
        public int Maximum { get => max; set { max = value; OnChanged(); } }
        public int TickFrequency { get => tick; set { tick = value; OnChanged(); } }
        public TickStyle TickStyle { get => tickStyle; set { tickStyle = value; OnChanged(); } }
        public int SmallChange { get => small; set { small = value; OnChanged(); } }
        public int LargeChange { get => large; set { large = value; OnChanged(); } }
        public Orientation Orientation { get => orientation; set { orientation = value; OnChanged(); } }
        public bool ShowValueToolTip { get; set; }
        public bool HighlightSelectedRange { get; set; }
        public Color ThumbColor { get; set; }
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
        public event EventHandler ValueChanged;
        internal void RaiseValueChanged(object sender) => ValueChanged?.Invoke(sender, EventArgs.Empty);
    }
    public class RepositoryItemZoomTrackBar : RepositoryItemTrackBar { }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public bool AllowNullInputBool { get; set; }
    }
    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public SearchMode SearchMode { get; set; }
    }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }
    public class LookUpColumnInfo { public LookUpColumnInfo() { } public LookUpColumnInfo(string field) { FieldName = field; } public LookUpColumnInfo(string field, string caption) { FieldName = field; Caption = caption; } public string FieldName { get; set; } public string Caption { get; set; } public int Width { get; set; } public bool Visible { get; set; } = true; }
    public class LookUpColumnInfoCollection : NotifyList<LookUpColumnInfo> { }
    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        DevExpress.XtraGrid.Views.Grid.GridView view;
        public DevExpress.XtraGrid.Views.Grid.GridView View { get => view ?? (view = new DevExpress.XtraGrid.Views.Grid.GridView()); set => view = value; }
        public DevExpress.XtraGrid.Views.Grid.GridView PopupView => View;
        public bool ShowFooter { get; set; }
        public bool ShowAddNewButton { get; set; }
        public bool ShowClearButton { get; set; }
        public bool ShowFindButton { get; set; }
        public bool AutoComplete { get; set; }
    }
    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase { }
    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase { }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase { public Color Color { get; set; } }
    public class RepositoryItemFontEdit : RepositoryItemComboBox { }
    public class RepositoryItemRadioGroup : RepositoryItem { public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection(); public int Columns { get; set; } public bool EnableFocusRect { get; set; } public event EventHandler SelectedIndexChanged; internal void RaiseSelectedIndexChanged(object sender) => SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); }
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase { public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection(); public char SeparatorChar { get; set; } = ','; public bool SelectAllItemVisible { get; set; } }
    public class CheckedListBoxItemCollection : NotifyList<CheckedListBoxItem> { public void Add(object value, bool isChecked) => Add(new CheckedListBoxItem(value, isChecked)); public void Add(object value, string description) => Add(new CheckedListBoxItem(value, description)); }

    public class RepositoryItemCollection : NotifyList<RepositoryItem>
    {
        public RepositoryItem this[string name] => Find(r => r.Name == name);
        public T Add<T>() where T : RepositoryItem, new() { var r = new T(); Add(r); return r; }
    }

    public class PersistentRepository : Component
    {
        public PersistentRepository() { }
        public PersistentRepository(IContainer c) { c?.Add(this); }
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }
}
