// Replaces the data model of the PmtSoft fork of Aga.Controls TreeViewAdv (Node, TreeModel, TreeNodeAdv and small types).
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Aga.Controls.Tree
{
    public class Node
    {
        internal TreeModel model;   // set on a model's root only
        private readonly NodeCollection nodes;

        public Node() { nodes = new NodeCollection(this); }
        public Node(string text) : this() { Id = text; Text = text; }

        public string Id { get; set; }
        public string Text { get; set; }
        public Color TextColor { get; set; }
        public Node Parent { get; internal set; }
        public Collection<Node> Nodes => nodes;

        public int Index => Parent?.nodes.IndexOf(this) ?? -1;

        internal void Changed()
        {
            Node n = this;
            while (n.Parent != null) n = n.Parent;
            n.model?.OnChanged();
        }

        // A node added here leaves its old parent first; a node already here is left alone.
        private class NodeCollection : Collection<Node>
        {
            private readonly Node owner;
            public NodeCollection(Node owner) { this.owner = owner; }

            protected override void InsertItem(int index, Node item)
            {
                if (item.Parent == owner) return;
                item.Parent?.Nodes.Remove(item);
                item.Parent = owner;
                base.InsertItem(index, item);
                owner.Changed();
            }

            protected override void RemoveItem(int index)
            {
                this[index].Parent = null;
                base.RemoveItem(index);
                owner.Changed();
            }

            protected override void SetItem(int index, Node item)
            {
                RemoveItem(index);
                InsertItem(index, item);
            }

            protected override void ClearItems()
            {
                foreach (var n in this) n.Parent = null;
                base.ClearItems();
                owner.Changed();
            }
        }
    }

    public class TreeModel
    {
        public TreeModel() { Root = new Node { model = this }; }
        internal Node Root { get; }
        public Collection<Node> Nodes => Root.Nodes;
        internal event Action Changed;
        internal void OnChanged() => Changed?.Invoke();
    }

    // One wrapper per Node per tree; the tree keeps them, so the same node always gives the same object.
    public class TreeNodeAdv
    {
        private readonly TreeViewAdv tree;
        private readonly bool isRoot;
        internal readonly Node node;
        internal bool expanded;

        internal TreeNodeAdv(TreeViewAdv tree, Node node, bool isRoot = false)
        {
            this.tree = tree; this.node = node; this.isRoot = isRoot;
        }

        public object Tag => isRoot ? null : node;
        public TreeNodeAdv Parent => isRoot || node.Parent == null ? null : tree.GetAdv(node.Parent);
        public Collection<TreeNodeAdv> Nodes => new Collection<TreeNodeAdv>(node.Nodes.Select(tree.GetAdv).ToList());

        public int Level
        {
            get
            {
                int level = 0;
                for (Node n = node; !isRoot && n.Parent != null; n = n.Parent) level++;
                return level;
            }
        }

        public bool IsExpanded
        {
            get => expanded;
            set { expanded = value; tree.OnModelChanged(); }
        }

        public bool IsSelected
        {
            get => tree.IsSelected(this);
            set => tree.SetSelected(this, value);
        }
    }

    public enum TreeSelectionMode { Single, Multi, MultiSameParent }

    public struct DropPosition
    {
        internal DropPosition(TreeNodeAdv node) { Node = node; }
        public TreeNodeAdv Node { get; }
    }

    public class TreeNodeAdvMouseEventArgs : MouseEventArgs
    {
        internal TreeNodeAdvMouseEventArgs(MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { }
    }

    public interface IToolTipProvider
    {
        string GetToolTip(TreeNodeAdv node);
    }

    public class TreeColumn
    {
        public string Header { get; set; } = "";
        public int Width { get; set; } = 50;
        public Color BgColor { get; set; }
        public HorizontalAlignment TextAlign { get; set; }
        public bool IsVisible { get; set; } = true;
    }
}
