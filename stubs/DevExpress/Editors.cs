// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors): the editors, buttons,
// labels, group boxes, message box and error provider, each built on the plain WinForms control
// that does the same job.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm() { Appearance.Attach(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    /// <summary>
    /// The message box. It shows a real dialog and returns the button pressed; a program that
    /// drives the screens itself (a test) can set Answer to take the dialog's place: each message
    /// is then recorded in Shown and answered by that function.
    /// </summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// Answer and Shown exist only in this stub, not in DevExpress's XtraMessageBox. With
        /// Answer unset, a plain WinForms MessageBox appears in place of DevExpress's skinned
        /// dialog.
        /// </summary>
        public static Func<string, string, MessageBoxButtons, DialogResult> Answer;
        public static readonly System.Collections.Generic.List<string> Shown = new System.Collections.Generic.List<string>();

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            if (Answer != null) { Shown.Add(text); return Answer(text, caption, buttons); }
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; Appearance.Attach(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get { return AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; } set { AutoSize = value != LabelAutoSizeMode.None; } }
        public new BorderStyles BorderStyle { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance.Attach(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl() { Appearance.Attach(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public Locations CaptionLocation { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A text box with DevExpress's EditValue, EditValueChanged and Properties.</summary>
    public class TextEdit : TextBox
    {
        public TextEdit() { Properties = new RepositoryItemTextEdit(this); }
        public RepositoryItemTextEdit Properties { get; private set; }
        public event EventHandler EditValueChanged;
        /// <summary>
        /// EditValue always reads back as the text string here, and null reads back as an empty
        /// string. A DevExpress TextEdit keeps the object it was given, null included.
        /// </summary>
        public object EditValue { get { return Text; } set { Text = value == null ? "" : value.ToString(); } }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (EditValueChanged != null) EditValueChanged(this, e);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; }
    }

    /// <summary>A drop-down list; Properties.Items is the combo box's own item list.</summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() { Properties = new RepositoryItemComboBox(this); }
        public RepositoryItemComboBox Properties { get; private set; }
    }

    public class DateEdit : DateTimePicker
    {
        /// <summary>
        /// Dates always show as dd/MM/yyyy here. A DevExpress DateEdit follows the current
        /// culture's short date pattern by default.
        /// </summary>
        public DateEdit() { Properties = new RepositoryItemDateEdit(this); Format = DateTimePickerFormat.Custom; CustomFormat = "dd/MM/yyyy"; }
        public RepositoryItemDateEdit Properties { get; private set; }
        public DateTime DateTime { get { return Value; } set { Value = value; } }
        /// <summary>Setting the text parses it as a date in the current culture.</summary>
        public override string Text { get { return base.Text; } set { DateTime d; if (DateTime.TryParse(value, out d)) Value = d; } }
        /// <summary>
        /// Setting null selects today's date in this stub. A DevExpress DateEdit holds null and
        /// shows an empty editor.
        /// </summary>
        public object EditValue { get { return Value; } set { Value = value == null ? DateTime.Today : Convert.ToDateTime(value); } }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new RepositoryItemCheckEdit(this); }
        public RepositoryItemCheckEdit Properties { get; private set; }
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit() { Properties = new RepositoryItemPictureEdit(this); SizeMode = PictureBoxSizeMode.Zoom; }
        public RepositoryItemPictureEdit Properties { get; private set; }
    }

    /// <summary>A set of radio buttons, one per item in Properties.Items, laid out side by side.</summary>
    public class RadioGroup : Panel
    {
        int selectedIndex = -1;
        public RadioGroup() { Properties = new RepositoryItemRadioGroup(this); }
        public RepositoryItemRadioGroup Properties { get; private set; }
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value == selectedIndex) return;
                selectedIndex = value;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            }
        }
        internal void Rebuild()
        {
            Controls.Clear();
            int n = Properties.Items.Count;
            for (int i = 0; i < n; i++)
            {
                int index = i;
                var rb = new RadioButton { Text = Properties.Items[i].Description, AutoSize = true, Checked = i == selectedIndex };
                rb.Location = new Point(4 + i * Math.Max(60, Width / Math.Max(n, 1)), Math.Max(0, (Height - 20) / 2));
                rb.CheckedChanged += (s, e) => { if (rb.Checked) SelectedIndex = index; };
                Controls.Add(rb);
            }
        }
    }

}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : ErrorProvider
    {
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Delete, OK, Close, Right, Left, Up, Down, Plus, Minus, DropDown }
    public enum BorderStyles { Default, NoBorder, Flat, HotFlat, UltraFlat, Simple, Office2003, Style3D }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : CollectionBase
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) List.Add(b); }
        public void Add(EditorButton button) { List.Add(button); }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : CollectionBase
    {
        internal Action changed;
        public RadioGroupItem this[int index] { get { return (RadioGroupItem)List[index]; } }
        public void Add(RadioGroupItem item) { List.Add(item); }
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) List.Add(i); }
        protected override void OnInsertComplete(int index, object value) { if (changed != null) changed(); }
        protected override void OnClearComplete() { if (changed != null) changed(); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        /// <summary>
        /// ReadOnly is only stored in this stub and leaves the editor editable. In DevExpress it
        /// stops the user from changing the value.
        /// </summary>
        public bool ReadOnly { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        readonly TextEdit owner;
        public RepositoryItemTextEdit() { }
        public RepositoryItemTextEdit(TextEdit owner) { this.owner = owner; Appearance.Attach(owner); }
        /// <summary>
        /// NullValuePrompt is stored but never drawn here. DevExpress shows it as a hint while the
        /// editor is empty.
        /// </summary>
        public string NullValuePrompt { get; set; }
        public char PasswordChar { get { return owner.PasswordChar; } set { owner.PasswordChar = value; } }
        /// <summary>
        /// Zero, which DevExpress takes as no limit, is passed to the text box as 32767, so the
        /// getter then returns 32767 rather than 0.
        /// </summary>
        public int MaxLength { get { return owner.MaxLength; } set { owner.MaxLength = value == 0 ? 32767 : value; } }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        readonly ComboBoxEdit owner;
        public RepositoryItemComboBox(ComboBoxEdit owner) { this.owner = owner; Appearance.Attach(owner); }
        public ComboBox.ObjectCollection Items { get { return owner.Items; } }
        public string NullValuePrompt { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItem
    {
        public RepositoryItemDateEdit(DateEdit owner) { Appearance.Attach(owner); }
        public RepositoryItem VistaTimeProperties { get; } = new RepositoryItem();
        public string NullValuePrompt { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        readonly CheckEdit owner;
        public RepositoryItemCheckEdit() { }
        public RepositoryItemCheckEdit(CheckEdit owner) { this.owner = owner; Appearance.Attach(owner); }
        public string Caption { get { return owner == null ? "" : owner.Text; } set { if (owner != null) owner.Text = value; } }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public RepositoryItemPictureEdit(PictureEdit owner) { }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup(RadioGroup owner)
        {
            Appearance.Attach(owner);
            Items.changed = owner.Rebuild;
        }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }
}
