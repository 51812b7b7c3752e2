// Stand-in for DevExpress XtraTreeList (not served by any registry): a TreeView whose nodes carry one
// value per column and show them side by side.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    public partial class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }

    public partial class GetCustomNodeCellStyleEventArgs : EventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance) { Node = node; Column = column; Appearance = appearance; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }

    public partial class TreeListOptionsBehavior { public bool Editable { get; set; } = true; public bool AutoChangeParent { get; set; } }
    public partial class TreeListOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; public bool EnableAppearanceFocusedRow { get; set; } = true; public bool MultiSelect { get; set; } }

    public partial class TreeListOptionsView
    {
        readonly TreeList _owner;
        internal TreeListOptionsView(TreeList owner) { _owner = owner; }
        public bool ShowCheckBoxes { get => _owner.CheckBoxes; set => _owner.CheckBoxes = value; }
        public bool ShowRoot { get => _owner.ShowRootLines; set => _owner.ShowRootLines = value; }
        public bool ShowButtons { get => _owner.ShowPlusMinus; set => _owner.ShowPlusMinus = value; }
        public bool ShowHorzLines { get => _owner.ShowLines; set => _owner.ShowLines = value; }
        /// <summary>
        /// This stub only stores these options: the tree draws no column headers, indicator column,
        /// vertical lines or focus frame, all of which the DevExpress tree list shows when they are
        /// on.
        /// </summary>
        public bool ShowVertLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
        public bool ShowFocusedFrame { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
    }

    public partial class TreeListColumnCollection : ItemCollection<TreeListColumn> { }

    public partial class TreeList : TreeView, ISupportInitialize
    {
        public TreeList() { OptionsView = new TreeListOptionsView(this); HideSelection = false; }
        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        /// <summary>
        /// OptionsBehavior and OptionsSelection are only stored: cells are never edited in place,
        /// and only one node can be selected whatever MultiSelect holds, unlike the DevExpress tree
        /// list.
        /// </summary>
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; }
        public TreeListNode FocusedNode { get => SelectedNode as TreeListNode; set => SelectedNode = value; }
        public event NodeEventHandler AfterCheckNode;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        /// <summary>Adds a node with one value per column under parent (at the top level for null).</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parent)
        {
            var node = new TreeListNode(nodeData as object[] ?? new[] { nodeData });
            node.Text = string.Join("   ", node.Values.Take(Math.Max(1, Columns.Count(c => c.Visible))).Select(v => Convert.ToString(v)));
            (parent?.Nodes ?? Nodes).Add(node);
            return node;
        }
        public TreeListNode AppendNode(object nodeData, int parentNodeId) => AppendNode(nodeData, parentNodeId < 0 ? null : AllNodes(Nodes).FirstOrDefault(n => n.Id == parentNodeId));
        public void BeginUnboundLoad() => BeginUpdate();
        public void EndUnboundLoad() { EndUpdate(); Restyle(); }
        public new void EndUpdate() { base.EndUpdate(); Restyle(); }
        public new void ExpandAll() { base.ExpandAll(); Restyle(); }
        static IEnumerable<TreeListNode> AllNodes(TreeNodeCollection nodes) => nodes.OfType<TreeListNode>().SelectMany(n => new[] { n }.Concat(AllNodes(n.Nodes)));
        /// <summary>Asks NodeCellStyle for each node's font.</summary>
        void Restyle()
        {
            // DevExpress raises NodeCellStyle for each cell as it paints; here it runs once per
            // node after EndUpdate, EndUnboundLoad or ExpandAll, always with the first column, and
            // only the font and fore color it sets are used.
            if (NodeCellStyle == null) return;
            foreach (var node in AllNodes(Nodes))
            {
                var look = new AppearanceObject { Font = Font };
                NodeCellStyle(this, new GetCustomNodeCellStyleEventArgs(node, Columns.FirstOrDefault(), look));
                node.NodeFont = look.Font;
                if (look.Options.UseForeColor) node.ForeColor = look.ForeColor;
            }
        }
        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (e.Node is TreeListNode node) AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public partial class TreeListColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public partial class TreeListNode : TreeNode
    {
        static int _nextId;
        public TreeListNode(object[] values) { Values = values; Id = _nextId++; }
        public object[] Values { get; }
        public int Id { get; }
        public bool HasChildren => Nodes.Count > 0;
        public TreeListNode ParentNode => Parent as TreeListNode;
        /// <summary>The value of a column, by its index.</summary>
        public object this[int columnIndex] => columnIndex >= 0 && columnIndex < Values.Length ? Values[columnIndex] : null;
    }
}
