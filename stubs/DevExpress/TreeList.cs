// Stand-in for the DevExpress WinForms suite: the tree list (nodes with text, images and tags,
// expand and focus events), on a TreeView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode : TreeNode
    {
        public int SelectImageIndex { get { return SelectedImageIndex; } set { SelectedImageIndex = value; } }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string Caption, FieldName, Name;
        public int MinWidth, Width;
        public bool Visible;
        public int VisibleIndex;
        public readonly BaseOptions OptionsColumn = new BaseOptions();
    }
}

namespace DevExpress.XtraTreeList
{
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public readonly TreeListNode Node;
    }

    // A single-column tree: each node shows the first value given to AppendNode.
    public class TreeList : TreeView, ISupportInitialize
    {
        public TreeList() { HideSelection = false; }
        public readonly List<TreeListColumn> Columns = new List<TreeListColumn>();
        public readonly BaseOptions OptionsBehavior = new BaseOptions(), OptionsMenu = new BaseOptions(),
            OptionsView = new BaseOptions();
        public ImageList SelectImageList { get { return ImageList; } set { ImageList = value; } }
        public new event NodeEventHandler AfterExpand;
        public event NodeEventHandler AfterFocusNode;

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            object[] data = nodeData as object[];
            // DevExpress shows one value per column from object[] node data, but this stub shows
            // only the first value as the node text, and Columns is never read.
            TreeListNode node = new TreeListNode { Text = Convert.ToString(data != null ? (data.Length > 0 ? data[0] : null) : nodeData) };
            (parentNode == null ? Nodes : parentNode.Nodes).Add(node);
            return node;
        }

        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            base.OnAfterExpand(e);
            if (AfterExpand != null) AfterExpand(this, new NodeEventArgs(e.Node as TreeListNode));
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (AfterFocusNode != null) AfterFocusNode(this, new NodeEventArgs(e.Node as TreeListNode));
        }

        public void BeginInit() { }
        public void EndInit() { LabelEdit = OptionsBehavior.Editable; }
    }
}
