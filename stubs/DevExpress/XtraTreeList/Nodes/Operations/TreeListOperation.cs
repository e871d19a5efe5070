// Stand-in for DevExpress (namespace DevExpress.XtraTreeList.Nodes.Operations): operations run over
// every node of a tree list, written for this project's calls.
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    public abstract class TreeListOperation
    {
        public abstract void Execute(TreeListNode node);
    }

    /// <summary>Measures the widest text of a column over the nodes (with their indent).</summary>
    public class TreeListOperationColumnBestWidth : TreeListOperation
    {
        private readonly TreeList treeList;
        private readonly TreeListColumn column;

        public TreeListOperationColumnBestWidth(TreeList treeList, TreeListColumn column)
        {
            this.treeList = treeList;
            this.column = column;
            BestWidth = TextRenderer.MeasureText(column.GetCaption(), treeList.Font).Width + 16;
        }

        public int BestWidth { get; private set; }

        public override void Execute(TreeListNode node)
        {
            int width = TextRenderer.MeasureText(node.GetDisplayText(column), treeList.Font).Width + 12 + node.Level * treeList.View.Indent;
            if (width > BestWidth) BestWidth = width;
        }
    }
}
