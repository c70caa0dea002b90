// Stand-in for the Infragistics control suite, which no registry serves: the shared types of
// Infragistics.Shared and Infragistics.Win, the labels and buttons of Infragistics.Win.Misc and
// the masked editor, on plain Windows Forms. Only what pgraph.Portal calls is here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Shared
{
    /// <summary>Texts that the program hands over (Id;Text) and the stand-ins show.</summary>
    public class ResourceCustomizer
    {
        private readonly Dictionary<string, string> texte = new Dictionary<string, string>();

        public void SetCustomizedString(string id, string text)
        {
            texte[id] = text;
        }

        public string GetCustomizedString(string id)
        {
            string text;
            return texte.TryGetValue(id, out text) ? text : null;
        }
    }
}

namespace Infragistics.Win
{
    public enum DropDownStyle { Default, DropDownList }
    public enum ButtonDisplayStyle { Always, WhenFocused }
    public enum DefaultableBoolean { Default, True, False }
    public enum HAlign { Default, Right }

    public class FontData
    {
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
    }

    /// <summary>Styling only; Image is shown by the tools that carry it.</summary>
    public class Appearance
    {
        private readonly FontData fontData = new FontData();
        private HAlign textHAlign;

        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public FontData FontData { get { return fontData; } }
        public object Image { get; set; }

        internal event EventHandler Changed;

        public HAlign TextHAlign
        {
            get { return textHAlign; }
            set
            {
                textHAlign = value;
                if (Changed != null)
                {
                    Changed(this, EventArgs.Empty);
                }
            }
        }
    }

    public class ValueListItem
    {
        public ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            DisplayText = displayText;
        }

        public object DataValue { get; set; }
        public string DisplayText { get; set; }

        public override string ToString()
        {
            return DisplayText;
        }
    }

    public class ValueListItemsCollection : IEnumerable<ValueListItem>
    {
        private readonly List<ValueListItem> items = new List<ValueListItem>();

        /// <summary>Raised when an item is added, so the control that shows the list follows.</summary>
        public event EventHandler Changed;

        public ValueListItem this[int index] { get { return items[index]; } }

        public ValueListItem Add(object dataValue)
        {
            return Add(dataValue, Convert.ToString(dataValue));
        }

        public ValueListItem Add(object dataValue, string displayText)
        {
            ValueListItem item = new ValueListItem(dataValue, displayText);
            items.Add(item);
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
            return item;
        }

        public IEnumerator<ValueListItem> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    public class ValueList
    {
        private readonly ValueListItemsCollection valueListItems = new ValueListItemsCollection();

        public ValueList() { }
        public ValueList(int key) { }

        public ValueListItemsCollection ValueListItems { get { return valueListItems; } }
    }
}

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label { }
    public class UltraButton : Button { }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum EditAsType { UseSpecifiedMask, String }
    public enum MaskMode { IncludeLiterals, Raw }

    /// <summary>
    /// A MaskedTextBox: the masks that the program uses (">" upper case, "A" a letter or digit,
    /// "\-" a literal) mean the same there. Text holds the literals, not the prompt characters.
    /// </summary>
    public class UltraMaskedEdit : MaskedTextBox
    {
        public Infragistics.Win.Appearance Appearance { get; set; }
        public EditAsType EditAs { get; set; }

        public string InputMask
        {
            get { return Mask; }
            set { Mask = value; }
        }
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Default, Wizard }
}
