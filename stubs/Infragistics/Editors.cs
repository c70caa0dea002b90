// Stand-in for the Infragistics control suite, which no registry serves: the editors of
// Infragistics.Win.UltraWinEditors on plain Windows Forms controls (TextBox, CheckBox, ComboBox
// with buttons, DateTimePicker, NumericUpDown). Only what pgraph.Portal calls is here.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class UltraCheckEditor : CheckBox { }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(string key) { Key = key; }

        public string Key { get; set; }
        public string Text { get; set; }
        public string AccessibleName { get; set; }
    }

    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    /// <summary>Buttons beside the list; each is shown as a Button on its side of the editor.</summary>
    public class EditorButtonsCollection
    {
        private readonly UltraComboEditor editor;
        private readonly DockStyle seite;

        internal EditorButtonsCollection(UltraComboEditor editor, DockStyle seite)
        {
            this.editor = editor;
            this.seite = seite;
        }

        public void Add(EditorButton editorButton)
        {
            editor.KnopfAnlegen(editorButton, seite);
        }
    }

    /// <summary>A drop-down list of ValueListItems with EditorButtons left and right of it.</summary>
    public class UltraComboEditor : UserControl, ISupportInitialize
    {
        private readonly ComboBox combo = new ComboBox();
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();

        public event EditorButtonEventHandler EditorButtonClick;

        public UltraComboEditor()
        {
            combo.Dock = DockStyle.Fill;
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            Controls.Add(combo);
            ButtonsLeft = new EditorButtonsCollection(this, DockStyle.Left);
            ButtonsRight = new EditorButtonsCollection(this, DockStyle.Right);
            items.Changed += delegate { Refresh(); };
        }

        public EditorButtonsCollection ButtonsLeft { get; private set; }
        public EditorButtonsCollection ButtonsRight { get; private set; }
        public DropDownStyle DropDownStyle { get; set; }
        public ValueListItemsCollection Items { get { return items; } }

        public object SelectedItem
        {
            get { return combo.SelectedItem; }
            set { combo.SelectedItem = value; }
        }

        /// <summary>The DataValue of the selected item, of the type it was added with.</summary>
        public object Value
        {
            get { return combo.SelectedItem == null ? null : ((ValueListItem)combo.SelectedItem).DataValue; }
        }

        /// <summary>Shows the items again, so a rewritten DisplayText appears.</summary>
        public override void Refresh()
        {
            object selected = combo.SelectedItem;
            combo.BeginUpdate();
            combo.Items.Clear();
            foreach (ValueListItem item in items)
            {
                combo.Items.Add(item);
            }
            combo.SelectedItem = selected;
            combo.EndUpdate();
            base.Refresh();
        }

        internal void KnopfAnlegen(EditorButton editorButton, DockStyle seite)
        {
            Button knopf = new Button();
            knopf.Text = editorButton.Text;
            knopf.AccessibleName = editorButton.AccessibleName;
            knopf.Dock = seite;
            knopf.Width = TextRenderer.MeasureText(editorButton.Text ?? "", Font).Width + 12;
            knopf.Click += delegate
            {
                if (EditorButtonClick != null)
                {
                    EditorButtonClick(this, new EditorButtonEventArgs(editorButton));
                }
            };
            Controls.Add(knopf);
            combo.BringToFront();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>
    /// A DateTimePicker for date and time that the user can type into or spin. MinDate and MaxDate
    /// bound it without throwing: a value outside them is kept inside them. While MinDate
    /// stands above MaxDate, as it does for a moment when a later range is set, the value is MinDate.
    /// </summary>
    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        private DateTime minDate = DateTimePicker.MinimumDateTime;
        private DateTime maxDate = DateTimePicker.MaximumDateTime;

        public UltraDateTimeEditor()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "dd.MM.yyyy HH:mm:ss";
            ShowUpDown = true;
        }

        public string MaskInput { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }

        public new DateTime MinDate
        {
            get { return minDate; }
            set { minDate = value; DateTime = base.Value; }
        }

        public new DateTime MaxDate
        {
            get { return maxDate; }
            set { maxDate = value; DateTime = base.Value; }
        }

        public DateTime DateTime
        {
            get { return base.Value; }
            set
            {
                DateTime begrenzt = value > maxDate ? maxDate : value;
                base.Value = begrenzt < minDate ? minDate : begrenzt;
            }
        }

        public new object Value
        {
            get { return base.Value; }
            set { DateTime = Convert.ToDateTime(value); }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            // A value that the user spun past a bound goes back inside it first.
            if (base.Value < minDate || (base.Value > maxDate && maxDate >= minDate))
            {
                DateTime = base.Value;
                return;
            }
            base.OnValueChanged(eventargs);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>
    /// A NumericUpDown whose Value is an int, kept between MinValue and MaxValue and below the
    /// largest number that MaskInput ("nnn": three digits) admits.
    /// </summary>
    public class UltraNumericEditor : NumericUpDown
    {
        private decimal maxValue = int.MaxValue;
        private decimal maskMax = int.MaxValue;
        private string maskInput;

        public UltraNumericEditor()
        {
            Maximum = maxValue;
        }

        public Infragistics.Win.UltraWinMaskedEdit.MaskMode MaskDisplayMode { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }

        public string MaskInput
        {
            get { return maskInput; }
            set
            {
                maskInput = value;
                maskMax = (decimal)Math.Pow(10, value.Length) - 1;
                Maximum = Math.Min(maxValue, maskMax);
            }
        }

        public object MinValue
        {
            get { return (int)Minimum; }
            set { Minimum = Convert.ToDecimal(value); }
        }

        public object MaxValue
        {
            get { return (int)maxValue; }
            set
            {
                maxValue = Convert.ToDecimal(value);
                Maximum = Math.Min(maxValue, maskMax);
            }
        }

        public new object Value
        {
            get { return (int)base.Value; }
            set { base.Value = Math.Max(Minimum, Math.Min(Maximum, Convert.ToDecimal(value))); }
        }
    }
}
