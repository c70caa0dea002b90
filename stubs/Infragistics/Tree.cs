// Stand-in for the Infragistics control suite, which no registry serves: the tree of
// Infragistics.Win.UltraWinTree, drawn on a plain UserControl, every node with a check box of three
// states. Only what pgraph.Portal calls is here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(UltraTreeNode node) { TreeNode = node; }
        public UltraTreeNode TreeNode { get; private set; }
    }

    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);

    public class UltraTreeNode
    {
        private readonly TreeNodesCollection nodes;
        private CheckState checkedState = CheckState.Unchecked;
        private bool expanded;
        internal TreeNodesCollection Sammlung;

        public UltraTreeNode(string key, string text)
        {
            Key = key;
            Text = text;
            nodes = new TreeNodesCollection(null, this);
        }

        public string Key { get; private set; }
        public string Text { get; set; }
        public TreeNodesCollection Nodes { get { return nodes; } }
        public TreeNodesCollection ParentNodesCollection { get { return Sammlung; } }
        public UltraTreeNode Parent { get { return Sammlung == null ? null : Sammlung.ParentNode; } }
        public bool HasNodes { get { return nodes.Count > 0; } }

        internal UltraTree Tree
        {
            get { return Sammlung == null ? null : Sammlung.Tree; }
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                if (Tree != null)
                {
                    Tree.Neuzeichnen();
                }
            }
        }

        /// <summary>Every change, by a click or by code, raises the tree's AfterCheck.</summary>
        public CheckState CheckedState
        {
            get { return checkedState; }
            set
            {
                if (checkedState == value)
                {
                    return;
                }
                checkedState = value;
                if (Tree != null)
                {
                    Tree.Neuzeichnen();
                    Tree.OnAfterCheck(new NodeEventArgs(this));
                }
            }
        }
    }

    public class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly List<UltraTreeNode> nodes = new List<UltraTreeNode>();
        private readonly UltraTree tree;

        internal TreeNodesCollection(UltraTree tree, UltraTreeNode parentNode)
        {
            this.tree = tree;
            ParentNode = parentNode;
        }

        internal UltraTreeNode ParentNode { get; private set; }

        internal UltraTree Tree
        {
            get { return tree ?? (ParentNode == null ? null : ParentNode.Tree); }
        }

        public int Count { get { return nodes.Count; } }
        public UltraTreeNode this[int index] { get { return nodes[index]; } }

        public UltraTreeNode this[string key]
        {
            get { return nodes.Find(n => n.Key == key); }
        }

        /// <summary>
        /// Any key is accepted here, including a repeated one, and this[string] then returns the
        /// first match. The Infragistics tree throws when a key is already in use.
        /// </summary>
        public UltraTreeNode Add(string key, string text)
        {
            UltraTreeNode node = new UltraTreeNode(key, text);
            node.Sammlung = this;
            nodes.Add(node);
            if (Tree != null)
            {
                Tree.Neuzeichnen();
            }
            return node;
        }

        public void Clear()
        {
            nodes.Clear();
            if (Tree != null)
            {
                Tree.Neuzeichnen();
            }
        }

        public IEnumerator<UltraTreeNode> GetEnumerator() { return nodes.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return nodes.GetEnumerator(); }
    }

    /// <summary>
    /// Draws the expanded nodes row by row: an expander for a node with children, a check box
    /// (Checked, Unchecked, Indeterminate) and the text. A click on the check box checks an
    /// unchecked or indeterminate node and unchecks a checked one.
    /// </summary>
    public class UltraTree : UserControl, ISupportInitialize
    {
        private const int Zeilenhoehe = 18;
        private const int Einzug = 16;
        private readonly TreeNodesCollection nodes;

        public event AfterNodeChangedEventHandler AfterCheck;

        public UltraTree()
        {
            nodes = new TreeNodesCollection(this, null);
            AutoScroll = true;
            BackColor = SystemColors.Window;
            BorderStyle = BorderStyle.FixedSingle;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }

        public TreeNodesCollection Nodes { get { return nodes; } }

        internal void OnAfterCheck(NodeEventArgs e)
        {
            if (AfterCheck != null)
            {
                AfterCheck(this, e);
            }
        }

        internal void Neuzeichnen()
        {
            AutoScrollMinSize = new Size(0, SichtbareZeilen().Count * Zeilenhoehe);
            Invalidate();
        }

        private List<KeyValuePair<UltraTreeNode, int>> SichtbareZeilen()
        {
            List<KeyValuePair<UltraTreeNode, int>> zeilen = new List<KeyValuePair<UltraTreeNode, int>>();
            ZeilenSammeln(nodes, 0, zeilen);
            return zeilen;
        }

        private static void ZeilenSammeln(TreeNodesCollection sammlung, int tiefe, List<KeyValuePair<UltraTreeNode, int>> zeilen)
        {
            foreach (UltraTreeNode node in sammlung)
            {
                zeilen.Add(new KeyValuePair<UltraTreeNode, int>(node, tiefe));
                if (node.Expanded)
                {
                    ZeilenSammeln(node.Nodes, tiefe + 1, zeilen);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            List<KeyValuePair<UltraTreeNode, int>> zeilen = SichtbareZeilen();
            for (int i = 0; i < zeilen.Count; i++)
            {
                UltraTreeNode node = zeilen[i].Key;
                int x = 4 + zeilen[i].Value * Einzug + AutoScrollPosition.X;
                int y = i * Zeilenhoehe + AutoScrollPosition.Y;
                if (node.HasNodes)
                {
                    Rectangle plus = new Rectangle(x, y + 4, 9, 9);
                    g.DrawRectangle(Pens.Gray, plus);
                    g.DrawLine(Pens.Black, plus.Left + 2, plus.Top + 4, plus.Right - 2, plus.Top + 4);
                    if (!node.Expanded)
                    {
                        g.DrawLine(Pens.Black, plus.Left + 4, plus.Top + 2, plus.Left + 4, plus.Bottom - 2);
                    }
                }
                Rectangle box = new Rectangle(x + Einzug, y + 2, 13, 13);
                g.FillRectangle(Brushes.White, box);
                g.DrawRectangle(Pens.DimGray, box);
                if (node.CheckedState == CheckState.Checked)
                {
                    g.DrawLines(new Pen(Color.Black, 2), new[] { new Point(box.Left + 3, box.Top + 6), new Point(box.Left + 5, box.Top + 9), new Point(box.Left + 10, box.Top + 3) });
                }
                else if (node.CheckedState == CheckState.Indeterminate)
                {
                    g.FillRectangle(Brushes.Gray, box.Left + 3, box.Top + 3, 8, 8);
                }
                TextRenderer.DrawText(g, node.Text, Font, new Point(x + Einzug + 18, y + 2), ForeColor);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            List<KeyValuePair<UltraTreeNode, int>> zeilen = SichtbareZeilen();
            int zeile = (e.Y - AutoScrollPosition.Y) / Zeilenhoehe;
            if (zeile < 0 || zeile >= zeilen.Count)
            {
                return;
            }
            UltraTreeNode node = zeilen[zeile].Key;
            int x = e.X - AutoScrollPosition.X - 4 - zeilen[zeile].Value * Einzug;
            if (x >= 0 && x < Einzug && node.HasNodes)
            {
                node.Expanded = !node.Expanded;
            }
            else if (x >= Einzug && x < Einzug + 16)
            {
                node.CheckedState = node.CheckedState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
