// Stand-in for the Infragistics control suite, which no registry serves: the dock manager of
// Infragistics.Win.UltraWinDock on plain Windows Forms panels. Each docking area shows the caption
// of its selected pane with a close button and, for a tab group, a tab per pane. Panes stay
// pinned. Only what pgraph.Portal calls is here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum CaptionStyle { Default, ShowTextAndImage }
    public enum ChildPaneStyle { Default, TabGroup }
    public enum DockedLocation { DockedLeft, DockedBottom }
    public enum WindowStyle { Default, SlidingTabs }

    public abstract class DockablePaneBase
    {
        public Size Size { get; set; }
        public string Text { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        internal DockAreaPane Bereich;
        internal bool Geschlossen;

        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { }

        public Control Control { get; set; }
        public Size FlyoutSize { get; set; }
        public Rectangle OriginalControlBounds { get; set; }

        /// <summary>Shows a closed pane again in its docking area.</summary>
        public void Show()
        {
            Geschlossen = false;
            Bereich.Zeigen();
        }

        /// <summary>Brings the pane to the front of its tab group.</summary>
        public void Activate()
        {
            Bereich.SelectedTabIndex = Bereich.Panes.IndexOf(this);
            Bereich.Zeigen();
        }

        /// <summary>Panes of this stand-in are always pinned.</summary>
        public void Pin() { }

        public void Close()
        {
            Geschlossen = true;
            Bereich.Zeigen();
        }
    }

    public class DockablePanesCollection : IEnumerable<DockableControlPane>
    {
        private readonly List<DockableControlPane> panes = new List<DockableControlPane>();
        private readonly DockAreaPane bereich;

        internal DockablePanesCollection(DockAreaPane bereich)
        {
            this.bereich = bereich;
        }

        public int Count { get { return panes.Count; } }
        public DockableControlPane this[int index] { get { return panes[index]; } }

        public int IndexOf(DockableControlPane pane)
        {
            return panes.IndexOf(pane);
        }

        public void AddRange(DockablePaneBase[] neu)
        {
            foreach (DockableControlPane pane in neu)
            {
                pane.Bereich = bereich;
                panes.Add(pane);
            }
        }

        public IEnumerator<DockableControlPane> GetEnumerator() { return panes.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return panes.GetEnumerator(); }
    }

    public class DockAreaPane : DockablePaneBase
    {
        private readonly DockablePanesCollection panes;
        private Control flaeche;
        private readonly Label titel = new Label();
        private readonly ToolStrip reiter = new ToolStrip();

        public DockAreaPane(DockedLocation dockedLocation, Guid id)
        {
            panes = new DockablePanesCollection(this);
        }

        public ChildPaneStyle ChildPaneStyle { get; set; }
        public Guid DockedBefore { get; set; }
        public DockablePanesCollection Panes { get { return panes; } }
        public int SelectedTabIndex { get; set; }

        /// <summary>
        /// Lays the area out around the windows that the designer put into it: the caption with a
        /// close button on top, the tabs below, the selected pane's window in between.
        /// </summary>
        internal void Aufbauen()
        {
            flaeche = panes[0].Control.Parent.Parent;
            Panel kopf = new Panel();
            kopf.Dock = DockStyle.Top;
            kopf.Height = 20;
            kopf.BackColor = SystemColors.ActiveCaption;
            titel.Dock = DockStyle.Fill;
            titel.ForeColor = SystemColors.ActiveCaptionText;
            titel.TextAlign = ContentAlignment.MiddleLeft;
            Button schliessen = new Button();
            schliessen.Text = "x";
            schliessen.Dock = DockStyle.Right;
            schliessen.Width = 20;
            schliessen.FlatStyle = FlatStyle.Flat;
            schliessen.Click += delegate { AusgewaehlterPane().Close(); };
            kopf.Controls.Add(titel);
            kopf.Controls.Add(schliessen);
            flaeche.Controls.Add(kopf);
            reiter.Dock = DockStyle.Bottom;
            reiter.GripStyle = ToolStripGripStyle.Hidden;
            reiter.Visible = ChildPaneStyle == ChildPaneStyle.TabGroup && panes.Count > 1;
            foreach (DockableControlPane pane in panes)
            {
                DockableControlPane reiterPane = pane;
                ToolStripButton reiterKnopf = new ToolStripButton(pane.Text);
                reiterKnopf.Click += delegate { reiterPane.Activate(); };
                reiter.Items.Add(reiterKnopf);
            }
            flaeche.Controls.Add(reiter);
            foreach (DockableControlPane pane in panes)
            {
                pane.Control.Dock = DockStyle.Fill;
                pane.Control.Parent.Dock = DockStyle.Fill;
                pane.Control.Parent.BringToFront();
            }
            Zeigen();
        }

        private DockableControlPane AusgewaehlterPane()
        {
            DockableControlPane gewaehlt = SelectedTabIndex < panes.Count ? panes[SelectedTabIndex] : null;
            if (gewaehlt == null || gewaehlt.Geschlossen)
            {
                gewaehlt = null;
                foreach (DockableControlPane pane in panes)
                {
                    if (!pane.Geschlossen)
                    {
                        gewaehlt = pane;
                        break;
                    }
                }
            }
            return gewaehlt;
        }

        internal void Zeigen()
        {
            if (flaeche == null)
            {
                return;
            }
            DockableControlPane gewaehlt = AusgewaehlterPane();
            flaeche.Visible = gewaehlt != null;
            titel.Text = gewaehlt == null ? "" : gewaehlt.Text;
            for (int i = 0; i < panes.Count; i++)
            {
                panes[i].Control.Parent.Visible = panes[i] == gewaehlt;
                reiter.Items[i].Visible = !panes[i].Geschlossen;
                ((ToolStripButton)reiter.Items[i]).Checked = panes[i] == gewaehlt;
            }
        }
    }

    public class DockAreasCollection : IEnumerable<DockAreaPane>
    {
        private readonly List<DockAreaPane> bereiche = new List<DockAreaPane>();

        public void AddRange(DockAreaPane[] neu)
        {
            bereiche.AddRange(neu);
        }

        public IEnumerator<DockAreaPane> GetEnumerator() { return bereiche.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return bereiche.GetEnumerator(); }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        private readonly DockAreasCollection dockAreas = new DockAreasCollection();

        public UltraDockManager(IContainer container)
        {
            container.Add(this);
        }

        public CaptionStyle CaptionStyle { get; set; }
        public DockAreasCollection DockAreas { get { return dockAreas; } }
        public Control HostControl { get; set; }
        public DefaultableBoolean ShowUnpinnedTabAreas { get; set; }
        public Infragistics.Win.UltraWinTabs.TabStyle UnpinnedTabStyle { get; set; }
        public WindowStyle WindowStyle { get; set; }

        public DockableControlPane PaneFromControl(Control control)
        {
            foreach (DockAreaPane bereich in dockAreas)
            {
                foreach (DockableControlPane pane in bereich.Panes)
                {
                    if (pane.Control == control)
                    {
                        return pane;
                    }
                }
            }
            return null;
        }

        public void ShowAll(bool activate)
        {
            foreach (DockAreaPane bereich in dockAreas)
            {
                foreach (DockableControlPane pane in bereich.Panes)
                {
                    pane.Show();
                }
            }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            foreach (DockAreaPane bereich in dockAreas)
            {
                bereich.Aufbauen();
            }
        }
    }

    public class DockableWindow : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>Panes stay pinned here, so the unpinned tab areas stay empty.</summary>
    public class UnpinnedTabArea : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>Panes stay pinned here, so the fly-out control is never shown.</summary>
    public class AutoHideControl : Control
    {
        public AutoHideControl()
        {
            Visible = false;
        }

        public UltraDockManager Owner { get; set; }
    }
}
