// Stand-in for DevExpress.XtraEditors (DevExpress can't be had here): each editor hands its work
// on to the Windows Forms control that does it. Members that only shape the look keep their value.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
        }

        public FormIconOptions IconOptions { get; }
    }

    public class FormIconOptions
    {
        private readonly Form _form;

        public FormIconOptions(Form form)
        {
            _form = form;
        }

        public Icon Icon
        {
            get => _form.Icon;
            set => _form.Icon = value;
        }
    }

    public static class WindowsFormsSettings
    {
        /// <summary>
        /// Stored only; DevExpress uses it to round form corners on systems that support it.
        /// </summary>
        public static DefaultBoolean AllowRoundedWindowCorners { get; set; }
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// When set, the formatting tags in a message (such as &lt;b&gt; or &lt;color=red&gt;) are
        /// taken out of the text shown.
        /// </summary>
        public static bool AllowHtmlText { get; set; }

        /// <summary>
        /// Stored only; the plain message box wraps text its own way.
        /// </summary>
        public static bool SmartTextWrap { get; set; }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            if (AllowHtmlText)
            {
                // DevExpress draws these tags as bold, colour and other formatting; here they only
                // disappear, leaving plain text.
                text = Regex.Replace(text, "<[^>]+>", string.Empty);
            }

            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            ImageOptions = new ImageOptions { Changed = image => Image = image };
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public ImageOptions ImageOptions { get; }

        public SuperToolTip SuperTip { get; set; }
    }

    public class MemoEdit : TextBox
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
            Properties = new RepositoryItemMemoEdit(this);
        }

        public RepositoryItemMemoEdit Properties { get; }

        public object MenuManager { get; set; }

        public SuperToolTip SuperTip { get; set; }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
        }

        public RepositoryItemCheckEdit Properties { get; }

        /// <summary>
        /// Setting it raises CheckStateChanged too, also where the Windows Forms check box does not.
        /// </summary>
        public new bool Checked
        {
            get => base.Checked;
            set => CheckState = value ? CheckState.Checked : CheckState.Unchecked;
        }

        public object EditValue
        {
            get => Checked;
            set => Checked = Convert.ToBoolean(value);
        }

        public SuperToolTip SuperTip { get; set; }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; }

        public object EditValue
        {
            get => Text;
            set => Text = value?.ToString();
        }

        public object MenuManager { get; set; }

        public SuperToolTip SuperTip { get; set; }
    }

    /// <summary>
    /// A combo box that remembers what the user entered: when the edit is validated, a new value is
    /// put at the top of its Items, once.
    /// </summary>
    public class MRUEdit : ComboBoxEdit
    {
        protected override void OnValidated(EventArgs e)
        {
            var text = Text.Trim();
            if (text.Length > 0 && !Items.Contains(text))
            {
                Items.Insert(0, text);
            }

            base.OnValidated(e);
        }
    }

    /// <summary>
    /// A plain text box with no spin buttons. MinValue, MaxValue, the formats and the mask are kept
    /// but never applied, so any text goes in, and EditValue is null for text that is not a number.
    /// The DevExpress spin editor holds a decimal within MinValue and MaxValue when a range is set.
    /// </summary>
    public class SpinEdit : TextBox
    {
        public SpinEdit()
        {
            Properties = new RepositoryItemSpinEdit();
        }

        public RepositoryItemSpinEdit Properties { get; }

        public object EditValue
        {
            get => decimal.TryParse(Text, out var value) ? value : (object) null;
            set => Text = value?.ToString();
        }

        public object MenuManager { get; set; }

        public SuperToolTip SuperTip { get; set; }
    }

    /// <summary>
    /// A row of radio buttons, one for each item. EditValue is the value of the selected item, and
    /// setting it selects the item that holds that value.
    /// </summary>
    public class RadioGroup : FlowLayoutPanel
    {
        private readonly List<RadioButton> _buttons = new List<RadioButton>();
        private object _editValue;

        public RadioGroup()
        {
            WrapContents = false;
            Properties = new RepositoryItemRadioGroup(this);
        }

        public event EventHandler SelectedIndexChanged;

        public RepositoryItemRadioGroup Properties { get; }

        public SuperToolTip SuperTip { get; set; }

        public int SelectedIndex
        {
            get => _buttons.FindIndex(b => b.Checked);
            set
            {
                for (var i = 0; i < _buttons.Count; i++)
                {
                    _buttons[i].Checked = i == value;
                }
            }
        }

        public object EditValue
        {
            get => SelectedIndex >= 0 ? Properties.Items[SelectedIndex].Value : _editValue;
            set
            {
                _editValue = value;
                SelectedIndex = Properties.Items.FindIndex(item => Equals(item.Value, value));
            }
        }

        internal void AddButton(RadioGroupItem item)
        {
            var button = new RadioButton { Text = item.Description, AutoSize = true };
            button.CheckedChanged += (s, e) =>
            {
                if (button.Checked)
                {
                    SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                }
            };
            _buttons.Add(button);
            Controls.Add(button);
            button.Checked = Equals(item.Value, _editValue) && SelectedIndex < 0;
        }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public SortOrder SortOrder
        {
            get => Sorted ? SortOrder.Ascending : SortOrder.None;
            // Any order but None turns on the list box's ascending sort, so Descending sorts
            // ascending, unlike DevExpress.
            set => Sorted = value != SortOrder.None;
        }

        public SuperToolTip SuperTip { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        /// <summary>
        /// Stored only; the splitter does not hold the panel at this minimum size as DevExpress
        /// does.
        /// </summary>
        public int MinSize { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        public SplitContainerControl()
        {
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
        }

        public new SplitGroupPanel Panel1 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };

        public new SplitGroupPanel Panel2 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };

        public int SplitterPosition
        {
            get => SplitterDistance;
            set => SplitterDistance = value;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Combo
    }

    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor
    }

    public enum BorderStyles
    {
        Default,
        Simple
    }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; }

        public string Description { get; }
    }

    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
        private readonly RadioGroup _owner;

        public RadioGroupItemCollection(RadioGroup owner)
        {
            _owner = owner;
        }

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (var item in items)
            {
                Add(item);
                _owner.AddButton(item);
            }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public bool AutoHeight { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public BorderStyles BorderStyle { get; set; }

        public List<EditorButton> Buttons { get; } = new List<EditorButton>();

        public string NullValuePrompt { get; set; }

        public bool ValidateOnEnterKey { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private readonly CheckBox _owner;

        public RepositoryItemCheckEdit()
        {
        }

        public RepositoryItemCheckEdit(CheckBox owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Raised when a check box shown through this item is ticked or unticked.
        /// </summary>
        public event EventHandler CheckedChanged;

        /// <summary>
        /// The caption lives on the owning check box, so an item made with the parameterless
        /// constructor has none to hold; DevExpress keeps the caption on the repository item
        /// itself.
        /// </summary>
        public string Caption
        {
            get => _owner?.Text;
            set => _owner.Text = value;
        }

        internal void RaiseCheckedChanged(object sender)
        {
            CheckedChanged?.Invoke(sender, EventArgs.Empty);
        }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        private readonly ComboBox _owner;

        public RepositoryItemComboBox(ComboBox owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// The list that the combo box shows.
        /// </summary>
        public ComboBox.ObjectCollection Items => _owner.Items;

        public bool Sorted
        {
            get => _owner.Sorted;
            set => _owner.Sorted = value;
        }

        public TextEditStyles TextEditStyle
        {
            get => _owner.DropDownStyle == ComboBoxStyle.DropDownList ? TextEditStyles.DisableTextEditor : TextEditStyles.Standard;
            set => _owner.DropDownStyle = value == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItem
    {
        private readonly TextBox _owner;

        public RepositoryItemMemoEdit(TextBox owner)
        {
            _owner = owner;
        }

        public bool ReadOnly
        {
            get => _owner.ReadOnly;
            set => _owner.ReadOnly = value;
        }
    }

    public class MaskProperties
    {
        public string EditMask { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItem
    {
        public decimal MinValue { get; set; }

        public decimal MaxValue { get; set; }

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public FormatInfo EditFormat { get; } = new FormatInfo();

        public MaskProperties Mask { get; } = new MaskProperties();
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup(RadioGroup owner)
        {
            Items = new RadioGroupItemCollection(owner);
        }

        public RadioGroupItemCollection Items { get; }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItem
    {
        public string Caption { get; set; }

        public bool SingleClick { get; set; }

        /// <summary>
        /// Opens the address with the system's URL handler, xdg-open.
        /// </summary>
        internal void Open(object address)
        {
            Process.Start("xdg-open", address.ToString());
        }
    }

    public class RepositoryItemHypertextLabel : RepositoryItem
    {
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
    }

    public class RepositoryItemBreadCrumbEdit : RepositoryItem
    {
    }
}
