/*
 * Static helpers that give a DevExpress TreeList a uniform read-only look and open or close its
 * whole hierarchy. Collapsing walks each root node through DeExpandNode, which recurses
 * depth-first so that every descendant is folded, not just the top level.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace ZENROVIA.Financial.Common
{
    /// <summary>
    /// 树形列表（TreeList）工具类
    /// </summary>
    public class TreeListHelper
    {
        /// <summary>
        /// 树形列表统一格式：只读、无列头、无指示列、无网格线
        /// </summary>
        /// <param name="pTreeList">树形列表</param>
        public static void FormatTreeList(TreeList pTreeList)
        {
            pTreeList.OptionsBehavior.Editable = false;
            pTreeList.OptionsView.ShowColumns = false;
            pTreeList.OptionsView.ShowIndicator = false;
            pTreeList.OptionsView.ShowHorzLines = false;
            pTreeList.OptionsView.ShowVertLines = false;
            // With cell focus styling off, only the focused row's appearance marks the current
            // selection.
            pTreeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            pTreeList.OptionsMenu.EnableColumnMenu = false;
        }

        /// <summary>
        /// 展开全部节点
        /// </summary>
        /// <param name="pTreeList">树形列表</param>
        public static void ExpandTreeList(TreeList pTreeList)
        {
            pTreeList.ExpandAll();
        }

        /// <summary>
        /// 折叠全部节点
        /// </summary>
        /// <param name="pTreeList">树形列表</param>
        public static void DeExpandTreeList(TreeList pTreeList)
        {
            foreach (TreeListNode node in pTreeList.Nodes)
            {
                DeExpandNode(node);
            }
        }

        /// <summary>
        /// 折叠节点及其下层节点
        /// </summary>
        private static void DeExpandNode(TreeListNode pNode)
        {
            // Children are collapsed before the node itself, so expanding this node later shows
            // its subtree folded. A leaf node simply collapses itself.
            foreach (TreeListNode node in pNode.Nodes)
            {
                DeExpandNode(node);
            }
            pNode.Expanded = false;
        }
    }
}
