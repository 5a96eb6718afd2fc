// Stand-in for the Infragistics library: the tree (built on the WinForms TreeView).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    /// <summary>
    /// Imitates the Infragistics tree on the WinForms TreeView. UltraTree and UltraTreeNode wrap
    /// their base node collections in TreeNodesCollection objects that look nodes up by key. Each
    /// node's image indexes are recomputed from the Override appearances, the node's own first and
    /// then the tree's, whenever an appearance changes or the node expands or collapses.
    /// </summary>
    public enum SelectType { Default, None, Single, Extended }
    public enum NodeConnectorStyle { Default, None, Dotted, Solid }
    public enum ShowExpansionIndicator { Default, Always, Never }
    public enum NodeStyle { Default, Standard }

    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);

    /// <summary>The nodes just selected.</summary>
    public class SelectedNodesCollection : List<UltraTreeNode>
    {
    }

    public class SelectEventArgs : EventArgs
    {
        public SelectEventArgs(SelectedNodesCollection newSelections)
        {
            NewSelections = newSelections;
        }

        public SelectedNodesCollection NewSelections { get; private set; }
    }

    /// <summary>
    /// Appearances of nodes in each state; a node shows the Image of the appearance for its state
    /// (its own Override first, then the tree's). Raises Changed when one of them changes.
    /// </summary>
    public class Override
    {
        private Appearance nodeAppearance, selectedNodeAppearance, expandedNodeAppearance, hotTrackingNodeAppearance;

        internal event EventHandler Changed;

        public Appearance NodeAppearance { get { return Get(ref nodeAppearance); } set { Set(ref nodeAppearance, value); } }
        public Appearance SelectedNodeAppearance { get { return Get(ref selectedNodeAppearance); } set { Set(ref selectedNodeAppearance, value); } }
        public Appearance ExpandedNodeAppearance { get { return Get(ref expandedNodeAppearance); } set { Set(ref expandedNodeAppearance, value); } }
        public Appearance HotTrackingNodeAppearance { get { return Get(ref hotTrackingNodeAppearance); } set { Set(ref hotTrackingNodeAppearance, value); } }

        private Appearance Get(ref Appearance a)
        {
            if (a == null)
                Set(ref a, new Appearance());
            return a;
        }

        private void Set(ref Appearance a, Appearance value)
        {
            if (a != null) a.Changed -= OnChanged;
            a = value;
            if (a != null) a.Changed += OnChanged;
            OnChanged(this, EventArgs.Empty);
        }

        private void OnChanged(object sender, EventArgs e)
        {
            if (Changed != null) Changed(this, e);
        }
    }

    /// <summary>A TreeView whose nodes are UltraTreeNodes with keys; AfterSelect passes the new selection.</summary>
    public class UltraTree : TreeView
    {
        private readonly TreeNodesCollection nodes;
        private readonly ImageList images = new ImageList();
        private readonly List<System.Drawing.Image> imageKeys = new List<System.Drawing.Image>();
        internal Override over;

        public UltraTree()
        {
            nodes = new TreeNodesCollection(base.Nodes);
            images.ColorDepth = ColorDepth.Depth32Bit;
            images.Images.Add(new Bitmap(16, 16));
            ImageList = images;
        }

        public new TreeNodesCollection Nodes { get { return nodes; } }

        /// <summary>Appearances for every node (a node's own Override comes first).</summary>
        public Override Override
        {
            get
            {
                if (over == null)
                {
                    over = new Override();
                    over.Changed += delegate { nodes.UpdateImages(); };
                }
                return over;
            }
        }

        /// <summary>
        /// AfterSelect always carries exactly one node, and the tree has no selection-type setting,
        /// so multi-selection is not imitated, unlike the library, where extended selection can
        /// report several new selections at once.
        /// </summary>
        public new event AfterNodeSelectEventHandler AfterSelect;

        /// <summary>Index of <paramref name="im"/> in the tree's image list, adding it first; 0 (blank) for null.</summary>
        internal int IndexOf(System.Drawing.Image im)
        {
            if (ImageList != images)
                ImageList = images;
            if (im == null)
                return 0;
            int i = imageKeys.IndexOf(im);
            if (i < 0)
            {
                imageKeys.Add(im);
                images.Images.Add(im);
                i = imageKeys.Count - 1;
            }
            return i + 1;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            UltraTreeNode n = e.Node as UltraTreeNode;
            if (AfterSelect != null && n != null)
            {
                SelectedNodesCollection s = new SelectedNodesCollection();
                s.Add(n);
                AfterSelect(this, new SelectEventArgs(s));
            }
        }

        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            base.OnAfterExpand(e);
            ((UltraTreeNode)e.Node).UpdateImage();
        }

        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            base.OnAfterCollapse(e);
            ((UltraTreeNode)e.Node).UpdateImage();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                images.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A tree node with a Key (its Name), child nodes and per-state appearances.</summary>
    public class UltraTreeNode : TreeNode
    {
        private readonly TreeNodesCollection nodes;
        private Override over;

        public UltraTreeNode(string key, string text) : base(text)
        {
            Name = key;
            nodes = new TreeNodesCollection(base.Nodes);
        }

        public string Key { get { return Name; } }
        public new TreeNodesCollection Nodes { get { return nodes; } }
        public bool Expanded
        {
            get { return IsExpanded; }
            set
            {
                if (value) Expand();
                else Collapse();
                UpdateImage();
            }
        }

        public Override Override
        {
            get
            {
                if (over == null)
                {
                    over = new Override();
                    over.Changed += delegate { UpdateImage(); };
                }
                return over;
            }
        }

        /// <summary>Sets the image indexes from the state appearances (selected over expanded over normal).</summary>
        internal void UpdateImage()
        {
            UltraTree t = TreeView as UltraTree;
            if (t == null)
                return;
            System.Drawing.Image im = ImageOf(t, o => o.NodeAppearance);
            if (IsExpanded)
                im = ImageOf(t, o => o.ExpandedNodeAppearance) ?? im;
            ImageIndex = t.IndexOf(im);
            SelectedImageIndex = t.IndexOf(ImageOf(t, o => o.SelectedNodeAppearance) ?? im);
        }

        private System.Drawing.Image ImageOf(UltraTree t, Func<Override, Appearance> state)
        {
            object im = over != null ? state(over).Image : null;
            if (im == null && t.over != null)
                im = state(t.over).Image;
            return im as System.Drawing.Image;
        }
    }

    /// <summary>The child nodes of a tree or node, looked up by key (exact match).</summary>
    public class TreeNodesCollection : IEnumerable
    {
        private readonly TreeNodeCollection items;

        internal TreeNodesCollection(TreeNodeCollection items)
        {
            this.items = items;
        }

        public int Count { get { return items.Count; } }
        public UltraTreeNode this[int index] { get { return (UltraTreeNode)items[index]; } }

        /// <summary>Adds a node; throws ArgumentException when this collection already has <paramref name="key"/>.</summary>
        public UltraTreeNode Add(string key, string text)
        {
            if (Exists(key))
                throw new ArgumentException("Key already exists: " + key);
            UltraTreeNode n = new UltraTreeNode(key, text);
            items.Add(n);
            n.UpdateImage();
            return n;
        }

        public bool Exists(string key)
        {
            return IndexOf(key) >= 0;
        }

        /// <summary>Index of the node with <paramref name="key"/> in this collection, or -1.</summary>
        public int IndexOf(string key)
        {
            for (int i = 0; i < items.Count; i++)
            {
                if (this[i].Key == key)
                    return i;
            }
            return -1;
        }

        public void Remove(UltraTreeNode node)
        {
            items.Remove(node);
        }

        public void Clear()
        {
            items.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        internal void UpdateImages()
        {
            foreach (UltraTreeNode n in items)
            {
                n.UpdateImage();
                n.Nodes.UpdateImages();
            }
        }
    }
}
