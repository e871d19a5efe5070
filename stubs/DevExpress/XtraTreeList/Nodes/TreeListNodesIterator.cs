// Stand-in for DevExpress (namespace DevExpress.XtraTreeList.Nodes): runs an operation over every
// node of a tree list, parents before their children, written for this project's calls.
using DevExpress.XtraTreeList.Nodes.Operations;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodesIterator
    {
        private readonly TreeList treeList;

        public TreeListNodesIterator(TreeList treeList)
        {
            this.treeList = treeList;
        }

        public void DoOperation(TreeListOperation operation)
        {
            foreach (TreeListNode node in treeList.AllNodes()) operation.Execute(node);
        }
    }
}
