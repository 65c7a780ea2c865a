// Stand-in for the Infragistics controls: the editors of Infragistics.Win.UltraWinEditors, built on
// System.Windows.Forms with only the members that this program calls.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class EditorButton
    {
        public string Text { get; set; }
        public Appearance Appearance { get; set; }
    }

    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButton Button { get; }

        public EditorButtonEventArgs(EditorButton button)
        {
            Button = button;
        }
    }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    /// <summary>
    /// The editor buttons on the right of an editor; each one added becomes a button beside it.
    /// </summary>
    public class EditorButtonsCollection : Collection<EditorButton>
    {
        private readonly EditorControl owner;

        internal EditorButtonsCollection(EditorControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            owner.AddButton(item);
        }
    }

    /// <summary>
    /// Holds one inner control that fills it, with the editor buttons docked on its right. The
    /// inner control's text, keys and focus are those of the editor.
    /// </summary>
    public abstract class EditorControl : Control, ISupportInitialize
    {
        protected readonly Control inner;

        public EditorButtonsCollection ButtonsRight { get; }

        public event EditorButtonEventHandler EditorButtonClick;

        protected EditorControl(Control inner)
        {
            this.inner = inner;
            ButtonsRight = new EditorButtonsCollection(this);
            inner.Dock = DockStyle.Fill;
            inner.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(inner);
        }

        internal void AddButton(EditorButton editorButton)
        {
            var button = new Button
            {
                Text = editorButton.Text ?? "",
                Image = editorButton.Appearance?.Image as Image,
                Dock = DockStyle.Right,
                Width = 24
            };
            button.Click += (s, e) => EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(editorButton));
            Controls.Add(button);
        }

        public override string Text
        {
            get { return inner.Text; }
            set { inner.Text = value; }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            inner.Focus();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A text box; ValueChanged fires on every change of its text.
    /// </summary>
    public class UltraTextEditor : EditorControl
    {
        private TextBox Box => (TextBox)inner;

        public event EventHandler ValueChanged;

        public UltraTextEditor() : base(new TextBox())
        {
            inner.TextChanged += (s, e) => ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public bool ReadOnly
        {
            get { return Box.ReadOnly; }
            set { Box.ReadOnly = value; }
        }

        public char PasswordChar
        {
            get { return Box.PasswordChar; }
            set { Box.PasswordChar = value; }
        }
    }

    /// <summary>
    /// The items of a combo, kept in the combo box itself.
    /// </summary>
    public class ValueListItemsCollection
    {
        private readonly ComboBox box;

        internal ValueListItemsCollection(ComboBox box)
        {
            this.box = box;
        }

        public int Count => box.Items.Count;

        public ValueListItem this[int index] => (ValueListItem)box.Items[index];

        public ValueListItem Add(object dataValue, string displayText)
        {
            var item = new ValueListItem(dataValue, displayText);
            box.Items.Add(item);
            return item;
        }

        public void AddRange(ValueListItem[] items)
        {
            box.Items.AddRange(items);
        }

        public void Clear()
        {
            box.Items.Clear();
        }

        /// <summary>
        /// The index of the item that is value, or whose DataValue equals it; -1 when none.
        /// </summary>
        public int IndexOf(object value)
        {
            for (int i = 0; i < Count; i++)
                if (ReferenceEquals(this[i], value) || Equals(this[i].DataValue, value))
                    return i;
            return -1;
        }
    }

    /// <summary>
    /// A combo whose Value is the DataValue of the selected item (null when none is selected).
    /// ValueChanged and SelectionChanged fire when the selection changes.
    /// </summary>
    public class UltraComboEditor : EditorControl
    {
        private ComboBox Box => (ComboBox)inner;

        public ValueListItemsCollection Items { get; }

        public event EventHandler ValueChanged;
        public event EventHandler SelectionChanged;

        public UltraComboEditor() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
            Items = new ValueListItemsCollection(Box);
            Box.SelectedIndexChanged += (s, e) =>
            {
                ValueChanged?.Invoke(this, EventArgs.Empty);
                SelectionChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        public DropDownStyle DropDownStyle
        {
            get { return Box.DropDownStyle == ComboBoxStyle.DropDown ? DropDownStyle.DropDown : DropDownStyle.DropDownList; }
            set { Box.DropDownStyle = value == DropDownStyle.DropDown ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
        }

        public int SelectedIndex
        {
            get { return Box.SelectedIndex; }
            set { Box.SelectedIndex = value; }
        }

        public ValueListItem SelectedItem => (ValueListItem)Box.SelectedItem;

        /// <summary>
        /// Setting it selects the item whose DataValue equals the value or has the same text (a key
        /// saved as "5" selects the item 5); when none matches, nothing is selected.
        /// </summary>
        public object Value
        {
            get { return SelectedItem?.DataValue; }
            set
            {
                int index = Items.IndexOf(value);
                for (int i = 0; index < 0 && value != null && i < Items.Count; i++)
                    if (Convert.ToString(Items[i].DataValue) == Convert.ToString(value))
                        index = i;
                SelectedIndex = index;
            }
        }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A number box with spin buttons.
    /// </summary>
    public class UltraNumericEditor : NumericUpDown
    {
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }

        public UltraNumericEditor()
        {
            Maximum = int.MaxValue;
        }
    }
}
