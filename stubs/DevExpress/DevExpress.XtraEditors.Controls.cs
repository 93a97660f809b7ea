// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraEditors.Controls, written from the callers in this repository.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, DropDown, SpinUp, SpinDown, Close, Right, Left, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear, Separator }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16 }
    public enum PictureStoreMode { Default, Object, Image, ByteArray }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }
    public enum ShowDropDown { Never, SingleClick, DoubleClick }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum StringId { DateEditToday, DateEditClear, OK, Cancel, PictureEditMenuCut, PictureEditMenuCopy, PictureEditMenuPaste, PictureEditMenuDelete, PictureEditMenuLoad, PictureEditMenuSave, TextEditMenuCopy, TextEditMenuCut, TextEditMenuPaste, TextEditMenuDelete, TextEditMenuSelectAll, TextEditMenuUndo, XtraMessageBoxOkButtonText, XtraMessageBoxCancelButtonText, XtraMessageBoxYesButtonText, XtraMessageBoxNoButtonText, None }

    /// <summary>Texts the editors show; a subclass set as Active replaces them.</summary>
    public class Localizer
    {
        public static Localizer Active { get; set; } = new Localizer();
        /// <summary>
        /// Returns the enum member's name, such as DateEditToday, where the suite's default
        /// localizer returns English captions.
        /// </summary>
        public virtual string GetLocalizedString(StringId id) => id.ToString();
        public virtual string Language => "English";
    }

    /// <summary>A list that tells its owner when it changes.</summary>
    public class NotifyList<T> : List<T>
    {
        public event EventHandler ListChanged;
        protected void Changed() => ListChanged?.Invoke(this, EventArgs.Empty);
        public new void Add(T item) { base.Add(item); Changed(); }
        public new void AddRange(IEnumerable<T> items) { base.AddRange(items); Changed(); }
        public void AddRange(T[] items) { base.AddRange(items); Changed(); }
        public new void Insert(int i, T item) { base.Insert(i, item); Changed(); }
        public new bool Remove(T item) { bool r = base.Remove(item); Changed(); return r; }
        public new void RemoveAt(int i) { base.RemoveAt(i); Changed(); }
        public new void Clear() { base.Clear(); Changed(); }
        /// <summary>
        /// Does nothing here, so every change before EndUpdate still raises ListChanged; the
        /// suite's item collections hold change notices until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() => Changed();
    }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// The ImageLocation argument is dropped, so ImageLocation stays Default; the suite stores
        /// it on the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation loc, Image image) { Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; Image = image; }
        /// <summary>
        /// The shortcut, appearance, super tip and transparency arguments are ignored here; the
        /// suite keeps them on the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation loc, Image image, KeyShortcut k, SerializableAppearanceObject a, string tip, object tag, SuperToolTip st, bool enableImageTransparency) : this(kind, caption, width, enabled, visible, isLeft, loc, image) { ToolTip = tip; Tag = tag; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public int Index { get; internal set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageLocation ImageLocation { get; set; }
    }
    public class EditorButtonCollection : NotifyList<EditorButton> { }
    public class SerializableAppearanceObject : AppearanceObject { }
    public enum DateEditCalendarViewType { MonthInfo, YearInfo, YearsInfo, YearsGroupInfo, QuarterInfo }
    public class KeyShortcut { public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None); public KeyShortcut(Keys k) { Key = k; } public Keys Key { get; } }

    public class ButtonPressedEventArgs : EventArgs { public ButtonPressedEventArgs(EditorButton b) { Button = b; } public EditorButton Button { get; } }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ConvertEditValueEventArgs : EventArgs { public object Value { get; set; } public bool Handled { get; set; } }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs { public object Value { get; set; } public string DisplayText { get; set; } }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class CloseUpEventArgs : EventArgs { public CloseUpEventArgs(bool accept) { AcceptValue = accept; } public object Value { get; set; } public bool AcceptValue { get; set; } public PopupCloseMode CloseMode { get; set; } }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class BeforeShowMenuEventArgs : EventArgs
    {
        public BeforeShowMenuEventArgs(DXPopupMenu menu, Point p) { Menu = menu; Point = p; }
        public DXPopupMenu Menu { get; }
        public Point Point { get; }
        public bool RestoreMenu { get; set; }
    }
    public delegate void BeforeShowMenuEventHandler(object sender, BeforeShowMenuEventArgs e);

    /// <summary>An item of an image combo box: a value shown by its description and image.</summary>
    public class ImageComboBoxItem : ComboBoxItem
    {
        public ImageComboBoxItem() : base(null) { }
        public ImageComboBoxItem(object value) : base(value) { Description = Convert.ToString(value); }
        public ImageComboBoxItem(string description, object value) : base(value) { Description = description; }
        public ImageComboBoxItem(object value, int imageIndex) : this(value) { ImageIndex = imageIndex; }
        public ImageComboBoxItem(string description, int imageIndex) : this(description, (object)description) { ImageIndex = imageIndex; }
        public ImageComboBoxItem(string description, object value, int imageIndex) : this(description, value) { ImageIndex = imageIndex; }
        public string Description { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Description;
    }
    public class ImageComboBoxItemCollection : NotifyList<ImageComboBoxItem>
    {
        public void Add(object value) => base.Add(value as ImageComboBoxItem ?? new ImageComboBoxItem(value));
        public ImageComboBoxItem GetItem(object value) => Find(i => Equals(i.Value, value));
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
    }

    public class ComboBoxItem { public ComboBoxItem(object value) { Value = value; } public object Value { get; set; } public override string ToString() => Convert.ToString(Value); }
    public class ComboBoxItemCollection : NotifyList<object>
    {
        public void AddRange(object[] items) => base.AddRange(items);
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
    }
    public class RadioGroupItemCollection : NotifyList<RadioGroupItem> { }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public CheckedListBoxItem(object value, bool isChecked) { Value = value; CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description, CheckState state) : this(value, description) { CheckState = state; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; } = true;
        public override string ToString() => Description ?? Convert.ToString(Value);
    }

    public class ImageListBoxItem { public ImageListBoxItem() { } public ImageListBoxItem(object value, int imageIndex) { Value = value; ImageIndex = imageIndex; } public object Value { get; set; } public int ImageIndex { get; set; } public string Description { get; set; } public override string ToString() => Description ?? Convert.ToString(Value); }

    public class ListBoxDrawItemEventArgs : EventArgs { public object Item { get; set; } public int Index { get; set; } public Rectangle Bounds { get; set; } public bool Handled { get; set; } public AppearanceObject Appearance { get; } = new AppearanceObject(); public DrawItemState State { get; set; } public Graphics Graphics { get; set; } }
    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    public class OpenLinkEventArgs : EventArgs { public OpenLinkEventArgs(object value) { EditValue = value; } public object EditValue { get; set; } public bool Handled { get; set; } }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
}
