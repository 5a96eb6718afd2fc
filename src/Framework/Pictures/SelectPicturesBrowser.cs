using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;

namespace fenvavik.utils
{
    /// <summary>
    /// The folder tree of the picture picker: a UserControl around an UltraTree (tree) that
    /// forwards the tree's look and re-raises its node selection as AfterSelectNode. Filling the
    /// tree is the caller's job.
    /// </summary>
    public class SelectPicturesBrowser : UserControl
    {
        UltraTree ultraTree = new UltraTree();

        /// <summary>Raised after the user selects a node.</summary>
        public event AfterNodeSelectEventHandler AfterSelectNode;

        public SelectPicturesBrowser()
        {
            ultraTree.Dock = DockStyle.Fill;
            ultraTree.AfterSelect += new AfterNodeSelectEventHandler(OnTreeAfterSelect);
            Controls.Add(ultraTree);
        }

        void OnTreeAfterSelect(object sender, SelectEventArgs e)
        {
            if (AfterSelectNode != null)
                AfterSelectNode(this, e);
        }

        public UltraTree tree
        {
            get { return ultraTree; }
        }

        public ImageList TreeImageList { get; set; }
        public Size TreeImageSize { get; set; }
        public NodeConnectorStyle NodeConnectorStyle { get; set; }
        public SelectType TreeSelectionType { get; set; }
        public NodeStyle NodeStyle { get; set; }

        public Font TreeFont
        {
            get { return ultraTree.Font; }
            set { ultraTree.Font = value; }
        }

        public Color NodeConnectorColor
        {
            get { return ultraTree.LineColor; }
            set { ultraTree.LineColor = value; }
        }

        public bool ShowLines
        {
            get { return ultraTree.ShowLines; }
            set { ultraTree.ShowLines = value; }
        }

        public ShowExpansionIndicator ShowExpansionIndicator
        {
            get { return ultraTree.ShowPlusMinus ? ShowExpansionIndicator.Default : ShowExpansionIndicator.Never; }
            set { ultraTree.ShowPlusMinus = value != ShowExpansionIndicator.Never; }
        }

        /// <summary>The selected node (an empty array for none).</summary>
        public UltraTreeNode[] Selected
        {
            get { return ultraTree.SelectedNode == null ? new UltraTreeNode[0] : new UltraTreeNode[] { (UltraTreeNode)ultraTree.SelectedNode }; }
            set { ultraTree.SelectedNode = value != null && value.Length > 0 ? value[0] : null; }
        }

        /// <summary>Look of every node; its Image is the folder icon.</summary>
        public Infragistics.Win.Appearance NormalNodeAppearance
        {
            get { return ultraTree.Override.NodeAppearance; }
            set { ultraTree.Override.NodeAppearance = value; }
        }

        public Infragistics.Win.Appearance ExpandedNodeAppearance
        {
            get { return ultraTree.Override.ExpandedNodeAppearance; }
            set { ultraTree.Override.ExpandedNodeAppearance = value; }
        }

        public Infragistics.Win.Appearance SelectedNodeAppearance
        {
            get { return ultraTree.Override.SelectedNodeAppearance; }
            set { ultraTree.Override.SelectedNodeAppearance = value; }
        }

        public Infragistics.Win.Appearance HoverNodeApperance
        {
            get { return ultraTree.Override.HotTrackingNodeAppearance; }
            set { ultraTree.Override.HotTrackingNodeAppearance = value; }
        }
    }
}
