// Stand-in for the Telerik WinForms tree view (Telerik.WinControls.UI.RadTreeView, RadTreeNode,
// RadTreeViewMouseEventArgs): only the members this project uses, drawn by a WinForms TreeView.
// A node's Text and Font are kept on the node and shown on the next layout; Visible and Selected lay the tree out again.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>A node of the tree; hidden nodes are left out of the drawn tree.</summary>
    public class RadTreeNode
    {
        internal bool selected;
        private bool visible;

        public RadTreeNode()
        {
            Visible = true;
            Nodes = new RadTreeNodeCollection(this);
        }

        public RadTreeNode(string text) : this()
        {
            Text = text;
        }

        public string Text { get; set; }
        public object Tag { get; set; }
        public Font Font { get; set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (Root.TreeView != null)
                {
                    Root.TreeView.InvalidateLayout();
                }
            }
        }

        public RadTreeNode Parent { get; internal set; }
        public RadTreeNodeCollection Nodes { get; private set; }
        internal RadTreeView TreeView { get; set; }

        public int Level
        {
            get { return Parent == null ? 0 : Parent.Level + 1; }
        }

        public bool Selected
        {
            get { return selected; }
            set
            {
                RadTreeView tree = Root.TreeView;
                if (value && tree != null)
                {
                    tree.Unselect(tree.Nodes);
                }
                selected = value;
                if (tree != null)
                {
                    tree.InvalidateLayout();
                }
            }
        }

        private RadTreeNode Root
        {
            get { return Parent == null ? this : Parent.Root; }
        }

        /// <summary>The ancestor (or this node) at the given depth; depth 0 is the root.</summary>
        public RadTreeNode GetParentByDepth(int depth)
        {
            RadTreeNode node = this;
            while (node != null && node.Level > depth)
            {
                node = node.Parent;
            }
            return node;
        }
    }

    /// <summary>The child nodes of a node or of the tree.</summary>
    public class RadTreeNodeCollection : Collection<RadTreeNode>
    {
        private readonly RadTreeNode owner;
        private readonly RadTreeView tree;

        internal RadTreeNodeCollection(RadTreeNode owner)
        {
            this.owner = owner;
        }

        internal RadTreeNodeCollection(RadTreeView tree)
        {
            this.tree = tree;
        }

        /// <summary>The node at the index; null past the end (the views test Nodes[0] for a tree not built yet).</summary>
        public new RadTreeNode this[int index]
        {
            get { return index >= 0 && index < Count ? base[index] : null; }
        }

        protected override void InsertItem(int index, RadTreeNode item)
        {
            item.Parent = owner;
            item.TreeView = tree;
            base.InsertItem(index, item);
            if (tree != null)
            {
                tree.InvalidateLayout();
            }
        }
    }

    /// <summary>Arguments of a mouse event on a node.</summary>
    public class RadTreeViewMouseEventArgs : MouseEventArgs
    {
        public RadTreeViewMouseEventArgs(RadTreeNode node, MouseEventArgs e)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            Node = node;
        }

        public RadTreeNode Node { get; private set; }
    }

    public delegate void RadTreeViewMouseEventHandler(object sender, RadTreeViewMouseEventArgs e);

    /// <summary>The tree view.</summary>
    public class RadTreeView : Control, ISupportInitialize
    {
        private readonly TreeView view = new TreeView();
        private bool expandAll;

        public RadTreeView()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Nodes = new RadTreeNodeCollection(this);
            view.Dock = DockStyle.Fill;
            view.HideSelection = false;
            view.NodeMouseClick += (sender, e) =>
            {
                RadTreeNode node = (RadTreeNode)e.Node.Tag;
                view.SelectedNode = e.Node;
                if (NodeMouseUp != null)
                {
                    NodeMouseUp(this, new RadTreeViewMouseEventArgs(node, e));
                }
            };
            view.HandleCreated += (sender, e) => BeginInvoke(new MethodInvoker(InvalidateLayout));
            Controls.Add(view);
        }

        public event RadTreeViewMouseEventHandler NodeMouseUp;

        public RadTreeNodeCollection Nodes { get; private set; }
        public bool AllowDefaultContextMenu { get; set; }
        public string ThemeName { get; set; }

        public bool ShowLines
        {
            get { return view.ShowLines; }
            set { view.ShowLines = value; }
        }

        public void ExpandAll()
        {
            expandAll = true;
            view.ExpandAll();
        }

        /// <summary>
        /// Draws the tree again from the nodes: text, font, visibility and selection, on the UI thread; a tree not
        /// shown yet is drawn when its window is made.
        /// </summary>
        public void InvalidateLayout()
        {
            if (!view.IsHandleCreated)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(InvalidateLayout));
                return;
            }
            view.BeginUpdate();
            view.Nodes.Clear();
            Fill(view.Nodes, Nodes);
            if (expandAll)
            {
                view.ExpandAll();
            }
            view.EndUpdate();
        }

        internal void Unselect(RadTreeNodeCollection nodes)
        {
            foreach (RadTreeNode node in nodes)
            {
                node.selected = false;
                Unselect(node.Nodes);
            }
        }

        private void Fill(TreeNodeCollection target, RadTreeNodeCollection source)
        {
            foreach (RadTreeNode node in source)
            {
                if (!node.Visible)
                {
                    continue;
                }
                TreeNode shown = new TreeNode(node.Text) { Tag = node, NodeFont = node.Font };
                target.Add(shown);
                Fill(shown.Nodes, node.Nodes);
                if (node.Selected)
                {
                    view.SelectedNode = shown;
                }
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
