// Stand-in for the Infragistics control suite, which no registry serves: the toolbars manager of
// Infragistics.Win.UltraWinToolbars, shown as a MenuStrip (main menu bar) or a ToolStrip in the
// top dock area of its container. Only what pgraph.Portal calls is here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// The manager turns each UltraToolbar into a MenuStrip or ToolStrip only once, at EndInit, and
    /// adds it to a dock area whose position is Top and whose ToolbarsManager was set to this
    /// manager. Each tool instance takes its root tool's SharedProps by key. Clicks and combo
    /// choices come back through OnToolClick and OnToolValueChanged, which raise the manager's
    /// events.
    /// </summary>
    public enum DockedPosition { Top, Bottom, Left, Right }
    public enum ToolDisplayStyle { Default, TextOnlyAlways, ImageAndText }
    public enum ToolbarStyle { Default, Office2003 }

    public class AppearancesHolder
    {
        public Infragistics.Win.Appearance Appearance { get; set; }
    }

    /// <summary>The properties that a root tool shares with every instance of the same key.</summary>
    public class SharedProps
    {
        private readonly AppearancesHolder appearancesSmall = new AppearancesHolder();
        private string caption;
        private bool enabled = true;

        /// <summary>
        /// In this stub only setting Caption or Enabled raises Changed, so a later change to
        /// DisplayStyle or AppearancesSmall never reaches a shown item, unlike Infragistics, which
        /// redraws the tool.
        /// </summary>
        internal event EventHandler Changed;

        public AppearancesHolder AppearancesSmall { get { return appearancesSmall; } }
        public string DescriptionOnMenu { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Melden(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Melden(); }
        }

        private void Melden()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase
    {
        private readonly InstanceProps instanceProps = new InstanceProps();

        protected ToolBase(string key)
        {
            Key = key;
            SharedProps = new SharedProps();
        }

        public string Key { get; private set; }
        public SharedProps SharedProps { get; internal set; }
        public InstanceProps InstanceProps { get { return instanceProps; } }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class PopupMenuTool : ToolBase
    {
        private readonly ToolsCollection tools = new ToolsCollection();

        public PopupMenuTool(string key) : base(key) { }

        public ToolsCollection Tools { get { return tools; } }
    }

    /// <summary>
    /// A drop-down list of the ValueList's items. After ValueList = null the next read gives a
    /// fresh empty list. A user's choice sets Value and raises ToolValueChanged; Value set by code
    /// is only shown.
    /// </summary>
    public class ComboBoxTool : ToolBase
    {
        private ValueList valueList;
        private object value;
        private bool zeigt;
        internal ToolStripComboBox Anzeige;
        internal UltraToolbarsManager Manager;

        public ComboBoxTool(string key) : base(key) { }

        public DropDownStyle DropDownStyle { get; set; }

        public ValueList ValueList
        {
            get
            {
                if (valueList == null)
                {
                    ValueList = new ValueList();
                }
                return valueList;
            }
            set
            {
                if (valueList != null)
                {
                    valueList.ValueListItems.Changed -= ListeZeigen;
                }
                valueList = value;
                if (valueList != null)
                {
                    valueList.ValueListItems.Changed += ListeZeigen;
                }
                ListeZeigen(this, EventArgs.Empty);
            }
        }

        public object Value
        {
            get { return value; }
            set { this.value = value; ListeZeigen(this, EventArgs.Empty); }
        }

        internal void AnzeigeVerbinden(ToolStripComboBox anzeige, UltraToolbarsManager manager)
        {
            Anzeige = anzeige;
            Manager = manager;
            anzeige.DropDownStyle = ComboBoxStyle.DropDownList;
            anzeige.SelectedIndexChanged += delegate
            {
                if (zeigt || anzeige.SelectedItem == null)
                {
                    return;
                }
                value = ((ValueListItem)anzeige.SelectedItem).DataValue;
                Manager.OnToolValueChanged(new ToolEventArgs(this));
            };
            ListeZeigen(this, EventArgs.Empty);
        }

        private void ListeZeigen(object sender, EventArgs e)
        {
            if (Anzeige == null)
            {
                return;
            }
            zeigt = true;
            Anzeige.Items.Clear();
            if (valueList != null)
            {
                foreach (ValueListItem item in valueList.ValueListItems)
                {
                    Anzeige.Items.Add(item);
                    if (Equals(item.DataValue, value))
                    {
                        Anzeige.SelectedItem = item;
                    }
                }
            }
            zeigt = false;
        }
    }

    public class ToolsCollection : IEnumerable<ToolBase>
    {
        private readonly List<ToolBase> tools = new List<ToolBase>();

        public ToolBase this[string key]
        {
            get { return tools.Find(t => t.Key == key); }
        }

        public void AddRange(ToolBase[] neu)
        {
            tools.AddRange(neu);
        }

        public IEnumerator<ToolBase> GetEnumerator() { return tools.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return tools.GetEnumerator(); }
    }

    public class UltraToolbar
    {
        private readonly ToolsCollection nonInheritedTools = new ToolsCollection();

        public UltraToolbar(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public bool IsMainMenuBar { get; set; }
        public ToolsCollection NonInheritedTools { get { return nonInheritedTools; } }

        /// <summary>The toolbar's own instances of its tools.</summary>
        public ToolsCollection Tools { get { return nonInheritedTools; } }
    }

    public class UltraToolbarsCollection : IEnumerable<UltraToolbar>
    {
        private readonly List<UltraToolbar> toolbars = new List<UltraToolbar>();

        public UltraToolbar this[string key]
        {
            get { return toolbars.Find(t => t.Key == key); }
        }

        public void AddRange(UltraToolbar[] neu)
        {
            toolbars.AddRange(neu);
        }

        public IEnumerator<UltraToolbar> GetEnumerator() { return toolbars.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return toolbars.GetEnumerator(); }
    }

    public class ToolEventArgs : EventArgs
    {
        public ToolEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; private set; }
    }

    public class ToolClickEventArgs : ToolEventArgs
    {
        public ToolClickEventArgs(ToolBase tool) : base(tool) { }
    }

    public delegate void ToolEventHandler(object sender, ToolEventArgs e);
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    /// <summary>
    /// Holds the root tools (Tools) and the toolbars with their instances. At EndInit each
    /// instance takes the SharedProps of the root tool of its key, and the toolbars are shown in
    /// the top dock area of DockWithinContainer.
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly UltraToolbarsCollection toolbars = new UltraToolbarsCollection();
        private readonly ToolsCollection tools = new ToolsCollection();
        internal readonly List<UltraToolbarsDockArea> DockAreas = new List<UltraToolbarsDockArea>();

        public event ToolClickEventHandler ToolClick;
        public event ToolEventHandler ToolValueChanged;

        public UltraToolbarsManager(IContainer container)
        {
            container.Add(this);
        }

        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }
        /// <summary>
        /// Style is stored and never read here, unlike Infragistics, which draws the toolbars in
        /// the chosen style.
        /// </summary>
        public ToolbarStyle Style { get; set; }
        public UltraToolbarsCollection Toolbars { get { return toolbars; } }
        public ToolsCollection Tools { get { return tools; } }

        internal void OnToolClick(ToolBase tool)
        {
            if (ToolClick != null)
            {
                ToolClick(this, new ToolClickEventArgs(tool));
            }
        }

        internal void OnToolValueChanged(ToolEventArgs e)
        {
            if (ToolValueChanged != null)
            {
                ToolValueChanged(this, e);
            }
        }

        /// <summary>
        /// BeginInit does nothing in this stub, and all building happens in EndInit, so toolbars or
        /// tools added after EndInit are never shown, unlike Infragistics, which shows them when
        /// added.
        /// </summary>
        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            UltraToolbarsDockArea oben = DockAreas.Find(a => a.DockedPosition == DockedPosition.Top);
            foreach (UltraToolbar toolbar in toolbars)
            {
                ToolStrip leiste = toolbar.IsMainMenuBar ? new MenuStrip() : new ToolStrip();
                leiste.GripStyle = ToolStripGripStyle.Hidden;
                leiste.Dock = DockStyle.Top;
                leiste.Text = toolbar.Text;
                ItemsAnlegen(leiste.Items, toolbar.Tools, toolbar.IsMainMenuBar);
                // Every toolbar goes into the top dock area, whatever its DockedRow, DockedColumn
                // or FloatingSize, unlike Infragistics, which places each toolbar by these; with
                // no Top area, no toolbar is shown at all.
                if (oben != null)
                {
                    oben.Controls.Add(leiste);
                }
            }
        }

        private void ItemsAnlegen(ToolStripItemCollection items, ToolsCollection instanzen, bool alsMenue)
        {
            foreach (ToolBase instanz in instanzen)
            {
                ToolBase root = tools[instanz.Key] ?? instanz;
                instanz.SharedProps = root.SharedProps;
                if (instanz.InstanceProps.IsFirstInGroup && items.Count > 0)
                {
                    items.Add(new ToolStripSeparator());
                }
                ToolStripItem item;
                if (instanz is ComboBoxTool)
                {
                    items.Add(new ToolStripLabel(root.SharedProps.Caption));
                    ToolStripComboBox combo = new ToolStripComboBox();
                    ((ComboBoxTool)instanz).AnzeigeVerbinden(combo, this);
                    item = combo;
                }
                else if (instanz is PopupMenuTool)
                {
                    ToolStripDropDownItem popup = alsMenue ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                    ItemsAnlegen(popup.DropDownItems, ((PopupMenuTool)root).Tools, true);
                    item = popup;
                }
                else
                {
                    item = alsMenue ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
                    ToolBase geklickt = instanz;
                    item.Click += delegate { OnToolClick(geklickt); };
                }
                SharedProps props = root.SharedProps;
                EventHandler zeigen = delegate
                {
                    item.Text = props.Caption ?? instanz.Key;
                    item.Enabled = props.Enabled;
                    Image bild = props.AppearancesSmall.Appearance == null ? null : props.AppearancesSmall.Appearance.Image as Image;
                    item.Image = props.DisplayStyle == ToolDisplayStyle.TextOnlyAlways ? null : bild;
                    item.DisplayStyle = item.Image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
                };
                if (!(item is ToolStripComboBox))
                {
                    zeigen(this, EventArgs.Empty);
                    props.Changed += zeigen;
                }
                items.Add(item);
            }
        }
    }

    /// <summary>Docks itself at its side of the container; the top one shows the toolbars.</summary>
    public class UltraToolbarsDockArea : Control
    {
        private DockedPosition dockedPosition;
        private UltraToolbarsManager toolbarsManager;

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom
                    : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return toolbarsManager; }
            set
            {
                toolbarsManager = value;
                value.DockAreas.Add(this);
            }
        }
    }
}
