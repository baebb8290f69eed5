// Stand-in for the DevExpress WinForms suite: forms, message box, buttons, labels, group and panel
// controls, and the data editors (text, button, combo, spin, check, date, picture, list box) with
// their repository items, on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ButtonPredefines { Ellipsis, Combo, Delete }
    public enum CheckStyles { Standard, Radio }
    public enum BorderStyles { Default, NoBorder }
    public enum PictureSizeMode { Clip, Zoom, Squeeze }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind;
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }
        public string Description;
        public object Value;
        public int ImageIndex;
        public override string ToString() { return Description; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, RegEx }

    public class MaskProperties
    {
        public string EditMask;
        public MaskType MaskType;
        public bool BeepOnError, ShowPlaceHolders;
    }
}

namespace DevExpress.XtraEditors.Repository
{
    // Editor settings; an editor's Properties, or a grid cell editor.
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal BaseEdit Owner;
        bool readOnly;
        public RepositoryItem() { Appearance.Changed = Sync; }
        internal void Sync() { if (Owner != null) Owner.Sync(); }
        public string Name;
        public bool AutoHeight;
        public readonly AppearanceObject Appearance = new AppearanceObject();
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Sync(); } }
        public void BeginInit() { }
        public void EndInit() { Sync(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        public int MaxLength { get { return maxLength; } set { maxLength = value; Sync(); } }
        public string NullText;
        public readonly MaskProperties Mask = new MaskProperties();
        public readonly FormatInfo DisplayFormat = new FormatInfo(), EditFormat = new FormatInfo();
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public readonly List<EditorButton> Buttons = new List<EditorButton>();
        public TextEditStyles TextEditStyle;
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items.Changed = Sync; }
        public readonly NotifyList<object> Items = new NotifyList<object>();
        public int DropDownRows = 7;
        public HighlightStyle HighlightedItemStyle;
    }

    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        public readonly NotifyList<ImageComboBoxItem> Items = new NotifyList<ImageComboBoxItem>();
        public int DropDownRows;
        public DefaultBoolean AllowNullInput;
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue, MaxValue, Increment = 1;
        public bool IsFloatValue = true;

        // Rounds to an integer unless float, and keeps within MinValue..MaxValue when they form a range.
        internal decimal Check(decimal d)
        {
            if (!IsFloatValue) d = Math.Round(d);
            return MaxValue > MinValue ? Math.Min(MaxValue, Math.Max(MinValue, d)) : d;
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public DefaultBoolean VistaDisplayMode, VistaEditTime;
        public readonly RepositoryItemButtonEdit VistaTimeProperties = new RepositoryItemButtonEdit();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; Sync(); } }
        public CheckStyles CheckStyle;
        public int RadioGroupIndex = -1;
        public HorzAlignment GlyphAlignment;
        public bool AutoWidth;
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode;
        public BorderStyles BorderStyle;
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public bool PercentView = true;
        public int Step = 10;
    }
}

namespace DevExpress.XtraEditors
{
    public enum HighlightStyle { Default, Skinned }
    public enum LabelAutoSizeMode { Default, Vertical }
    public enum ImageLocation { Default, MiddleCenter }

    // A form that takes the back color of the current skin.
    public class XtraForm : Form
    {
        /// <summary>
        /// Only the form's BackColor follows the skin here, and only when SkinManager.FormSkins is
        /// on; an unknown skin name gives SystemColors.Control. DevExpress skins also paint the
        /// editors, buttons and bars, which this stub leaves as plain Windows Forms controls.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ApplySkin(); }

        void ApplySkin()
        {
            Color c;
            if (SkinManager.FormSkins)
                BackColor = SkinManager.Skins.TryGetValue(UserLookAndFeel.Default.SkinName, out c) ? c : SystemColors.Control;
        }

        // Re-skins the open forms and the forms embedded in them.
        internal static void ApplySkinToAll()
        {
            foreach (Form f in Application.OpenForms) ApplySkin(f);
        }

        static void ApplySkin(Control c)
        {
            if (c is XtraForm) ((XtraForm)c).ApplySkin();
            foreach (Control child in c.Controls) ApplySkin(child);
        }
    }

    public static class XtraMessageBox
    {
        /// <summary>Set by tests only: answers in place of the user (text, caption -> result).</summary>
        public static Func<string, string, DialogResult> Responder;

        public static DialogResult Show(string text) { return Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Without a Responder this shows the standard Windows Forms MessageBox, not the
            // skinned dialog DevExpress shows.
            return Responder != null ? Responder(text, caption) : MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class SimpleButton : Button
    {
        ImageLocation location;
        public SimpleButton() { ImageLocation = ImageLocation.Default; }
        public ImageLocation ImageLocation
        {
            get { return location; }
            set
            {
                location = value;
                ImageAlign = value == ImageLocation.MiddleCenter ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
                TextImageRelation = value == ImageLocation.MiddleCenter ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
            }
        }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode mode;
        public LabelControl() { AutoSize = true; Appearance.Changed = () => Appearance.ApplyTo(this, this); }
        public readonly AppearanceObject Appearance = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return mode; }
            // Vertical only turns auto size off here, so the label keeps its designer height; in
            // DevExpress the width stays fixed and the height grows to wrap the text.
            set { mode = value; AutoSize = value == LabelAutoSizeMode.Default; }
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public readonly UserLookAndFeel LookAndFeel = new UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = BorderStyle.FixedSingle; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public HighlightStyle HighlightedItemStyle;
        public void BeginInit() { }
        public void EndInit() { }
    }

    // Base of the data editors: a panel hosting Windows Forms controls, holding EditValue and
    // raising EditValueChanged when it changes, by code or by the user.
    public abstract class BaseEdit : Panel
    {
        protected readonly RepositoryItem props;
        protected Control inner;
        object value;
        SuperToolTip superTip;
        string toolTip;
        bool syncing, fromUser;

        protected BaseEdit(RepositoryItem properties) { props = properties; props.Owner = this; }

        public object EditValue { get { return value; } set { if (Assign(value)) OnEditValueChanged(); } }
        public event EventHandler EditValueChanged;
        public override string Text { get { return Convert.ToString(value); } set { EditValue = value; } }
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; UpdateTip(null, null); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; UpdateTip(null, null); } }
        public ToolTipIconType ToolTipIconType;
        public DefaultBoolean AllowHtmlTextInToolTip;

        // Stores a new value and shows it, without events; false when unchanged.
        internal bool Assign(object v)
        {
            if (Equals(value, v)) return false;
            value = v;
            if (!fromUser) Redisplay();
            return true;
        }

        protected virtual void OnEditValueChanged() { if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty); }

        // A value typed or picked by the user in the hosted control.
        protected void Input(object v)
        {
            if (syncing) return;
            fromUser = true;
            try { EditValue = v; } finally { fromUser = false; }
        }

        protected void SetInner(Control c)
        {
            if (inner != null) { Controls.Remove(inner); inner.Dispose(); }
            inner = c;
            c.Dock = DockStyle.Fill;
            Controls.Add(c);
            c.BringToFront();
        }

        // Shows EditValue in the hosted control.
        protected abstract void Display();
        // Applies the Properties to the hosted control.
        protected virtual void Apply() { }

        protected void Redisplay()
        {
            if (inner == null) return;
            bool s = syncing;
            syncing = true;
            try { Display(); } finally { syncing = s; }
        }

        internal void Sync()
        {
            if (inner == null) return;
            syncing = true;
            try { Apply(); props.Appearance.ApplyTo(this, inner); Display(); } finally { syncing = false; }
        }

        protected override void OnCreateControl() { base.OnCreateControl(); Sync(); }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.MouseEnter += UpdateTip;
            UpdateTip(null, null);
        }

        void UpdateTip(object sender, EventArgs e)
        {
            // A SuperTip is shown as the plain text of its ToString() on every hosted control, and
            // ToolTipIconType and AllowHtmlTextInToolTip are ignored, whereas DevExpress shows a
            // formatted tip with a title and an icon.
            string t = superTip != null ? superTip.ToString() : toolTip;
            if (t == null) return;
            foreach (Control c in Controls) ToolTipController.Tip.SetToolTip(c, t);
        }
    }

    public class TextEdit : BaseEdit
    {
        protected readonly TextBox box = new TextBox();
        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        protected TextEdit(RepositoryItemTextEdit properties) : base(properties)
        {
            SetInner(box);
            box.TextChanged += delegate { OnTextInput(); };
        }
        public RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)props; } }
        public object MenuManager;
        protected virtual void OnTextInput() { Input(box.Text); }
        /// <summary>
        /// Mask, NullText and DisplayFormat are ignored here: the raw value is shown and any text
        /// is accepted, while DevExpress formats the value, shows NullText for null and enforces
        /// the mask.
        /// </summary>
        protected override void Display() { box.Text = Text; }
        protected override void Apply()
        {
            // A MaxLength of 0 means no limit in DevExpress; here it falls back to 32767, the
            // TextBox default.
            box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            box.ReadOnly = Properties.ReadOnly;
        }
    }

    // A text box with buttons; clicking a button or the text raises Click.
    public class ButtonEdit : TextEdit
    {
        readonly Panel buttons = new Panel { Dock = DockStyle.Right };
        public ButtonEdit() : base(new RepositoryItemButtonEdit())
        {
            Controls.Add(buttons);
            box.Click += delegate { OnClick(EventArgs.Empty); };
        }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)props; } }

        protected override void Apply()
        {
            base.Apply();
            TextEditStyles style = Properties.TextEditStyle;
            box.ReadOnly |= style != TextEditStyles.Standard;
            box.Visible = style != TextEditStyles.HideTextEditor;
            if (buttons.Controls.Count != Properties.Buttons.Count)
            {
                buttons.Controls.Clear();
                foreach (EditorButton b in Properties.Buttons)
                {
                    Button btn = new Button { Dock = DockStyle.Right, Width = 22, TabStop = false };
                    // Combo and Ellipsis buttons both show "..." here, where DevExpress draws a
                    // drop-down arrow for Combo.
                    string glyph = b.Kind == ButtonPredefines.Delete ? "X" : "...";
                    // Drawn here: the button is too low for its own text on some platforms.
                    btn.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, glyph, btn.Font, btn.ClientRectangle, btn.ForeColor);
                    // Every button, whatever its Kind, raises the control's Click. DevExpress
                    // raises ButtonClick with the pressed button, so the buttons of this stub
                    // cannot be told apart.
                    btn.Click += delegate { OnClick(EventArgs.Empty); };
                    buttons.Controls.Add(btn);
                }
            }
            buttons.Width = 22 * buttons.Controls.Count;
            buttons.Dock = box.Visible ? DockStyle.Right : DockStyle.Fill;
        }
    }

    // Numeric editor: decimal Value, typed, or stepped by Increment (arrows, Up/Down keys, wheel).
    public class SpinEdit : TextEdit
    {
        public SpinEdit() : base(new RepositoryItemSpinEdit())
        {
            Panel spin = new Panel { Dock = DockStyle.Right, Width = 16 };
            spin.Paint += (s, e) =>
            {
                int h = spin.Height / 2;
                ButtonState state = Enabled ? ButtonState.Normal : ButtonState.Inactive;
                ControlPaint.DrawScrollButton(e.Graphics, 0, 0, spin.Width, h, ScrollButton.Up, state);
                ControlPaint.DrawScrollButton(e.Graphics, 0, h, spin.Width, spin.Height - h, ScrollButton.Down, state);
            };
            spin.MouseDown += (s, e) => Step(e.Y < spin.Height / 2 ? 1 : -1);
            Controls.Add(spin);
            box.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down) return;
                Step(e.KeyCode == Keys.Up ? 1 : -1);
                e.Handled = true;
            };
            box.MouseWheel += (s, e) => Step(Math.Sign(e.Delta));
            box.Leave += delegate { Redisplay(); };
        }

        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)props; } }

        public decimal Value
        {
            get { try { return EditValue == null ? 0 : Convert.ToDecimal(EditValue); } catch (Exception) { return 0; } }
            set { EditValue = value; }
        }

        void Step(int dir) { if (Enabled && !box.ReadOnly) EditValue = Properties.Check(Value + dir * Properties.Increment); }

        protected override void OnTextInput()
        {
            decimal d;
            if (decimal.TryParse(box.Text, out d)) Input(Properties.Check(d));
        }

        protected override void Display()
        {
            box.Text = EditValue == null ? Properties.NullText : Properties.IsFloatValue ? Value.ToString() : Value.ToString("0");
        }
    }

    // Drop-down list editor; SelectedIndex is the position of EditValue in Properties.Items.
    public class ComboBoxEdit : BaseEdit
    {
        readonly ComboBox combo = new ComboBox();
        int lastIndex = -1;

        public ComboBoxEdit() : base(new RepositoryItemComboBox())
        {
            SetInner(combo);
            combo.SelectedIndexChanged += delegate { if (combo.SelectedIndex >= 0) Input(combo.SelectedItem); };
            combo.TextChanged += delegate { if (combo.DropDownStyle == ComboBoxStyle.DropDown) Input(combo.Text); };
        }

        public RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)props; } }
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        protected override void OnEditValueChanged()
        {
            int i = SelectedIndex;
            if (i != lastIndex)
            {
                lastIndex = i;
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            }
            base.OnEditValueChanged();
        }

        protected override void Apply()
        {
            bool editable = Properties.TextEditStyle == TextEditStyles.Standard;
            combo.DropDownStyle = editable ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            combo.MaxDropDownItems = Math.Max(1, Math.Min(100, Properties.DropDownRows));
            combo.Items.Clear();
            foreach (object o in Properties.Items) combo.Items.Add(o);
        }

        protected override void Display()
        {
            int i = SelectedIndex;
            combo.SelectedIndex = i < combo.Items.Count ? i : -1;
            if (combo.DropDownStyle == ComboBoxStyle.DropDown) combo.Text = Text;
        }
    }

    // Check box, or radio button when CheckStyle is Radio; a RadioGroupIndex of 0 or more makes the
    // check edits of the same parent with that index exclusive.
    public class CheckEdit : BaseEdit
    {
        ButtonBase box;

        public CheckEdit() : base(new RepositoryItemCheckEdit()) { Apply(); Assign(false); }

        public RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)props; } }
        public event EventHandler CheckedChanged;
        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }

        public bool Checked
        {
            get { return EditValue is bool && (bool)EditValue; }
            set
            {
                int group = Properties.RadioGroupIndex;
                List<CheckEdit> cleared = new List<CheckEdit>();
                if (value && group >= 0 && Parent != null)
                    foreach (Control c in Parent.Controls)
                    {
                        CheckEdit o = c as CheckEdit;
                        if (o != null && o != this && o.Properties.RadioGroupIndex == group && o.Assign(false)) cleared.Add(o);
                    }
                EditValue = value;
                // The others change after this one, so each handler sees the whole group updated.
                foreach (CheckEdit o in cleared) o.OnEditValueChanged();
            }
        }

        protected override void OnEditValueChanged()
        {
            if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
            base.OnEditValueChanged();
        }

        protected override void Apply()
        {
            bool radio = Properties.CheckStyle == CheckStyles.Radio;
            if (box == null || box is RadioButton != radio)
            {
                box = radio ? (ButtonBase)new RadioButton { AutoCheck = false } : new CheckBox { AutoCheck = false };
                box.Click += delegate { if (!Properties.ReadOnly) Checked = Properties.RadioGroupIndex >= 0 || !Checked; };
                SetInner(box);
            }
            box.Text = Properties.Caption;
            ContentAlignment a = AppearanceObject.Align(Properties.GlyphAlignment);
            if (box is CheckBox) ((CheckBox)box).CheckAlign = a; else ((RadioButton)box).CheckAlign = a;
        }

        protected override void Display()
        {
            if (box is CheckBox) ((CheckBox)box).Checked = Checked; else ((RadioButton)box).Checked = Checked;
        }
    }

    public class DateEdit : BaseEdit
    {
        readonly DateTimePicker picker = new DateTimePicker();

        public DateEdit() : base(new RepositoryItemDateEdit())
        {
            SetInner(picker);
            picker.ValueChanged += delegate { Input(picker.Value); };
        }

        public RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)props; } }
        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override void Apply()
        {
            string f = Properties.DisplayFormat.FormatString;
            picker.Format = string.IsNullOrEmpty(f) ? DateTimePickerFormat.Short : DateTimePickerFormat.Custom;
            picker.CustomFormat = f;
        }

        protected override void Display()
        {
            // A null EditValue leaves the picker on its last date, where DevExpress shows an empty
            // box; a date outside the picker's range is shown clamped, while EditValue keeps the
            // original.
            if (EditValue is DateTime)
                picker.Value = DateTime < picker.MinDate ? picker.MinDate : DateTime > picker.MaxDate ? picker.MaxDate : DateTime;
        }
    }

    public class PictureEdit : BaseEdit
    {
        readonly PictureBox picture = new PictureBox();
        public PictureEdit() : base(new RepositoryItemPictureEdit()) { SetInner(picture); }
        public RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)props; } }
        public Image Image { get { return EditValue as Image; } set { EditValue = value; } }

        protected override void Apply()
        {
            // Squeeze is treated as Zoom here, so small images are enlarged too; DevExpress
            // Squeeze only shrinks images that are larger than the editor.
            picture.SizeMode = Properties.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.Zoom;
            picture.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
        }

        protected override void Display() { picture.Image = Image; }
    }
}
