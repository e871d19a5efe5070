/*
 * Base search-and-tree control: a search bar above a StateImageTreeList. A search runs on the
 * button, on Enter, or from the clear glyph, which empties the text first. It hides every node
 * whose text in no column contains the trimmed query, ignoring case, while keeping the ancestors
 * of any match visible. After each search the AfterFilterNode callback is invoked. Focus changes
 * of the inner tree are passed on through FocusNodeChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using ZENROVIA.Financial.Common;

namespace ZENROVIA.Financial.UserControls.BaseDataManage.General
{
    /// <summary>
    /// 索引树浏览控件：查询栏 + 树形列表（单位树、品目树的基类）
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlIndexExplorer : UserControl
    {
        /// <summary>
        /// 当前查询条件
        /// </summary>
        protected string m_FilterString = string.Empty;

        /// <summary>
        /// 查询（过滤节点）之后
        /// </summary>
        public EventHandler AfterFilterNode = null;

        /// <summary>
        /// 焦点节点改变
        /// </summary>
        public event FocusedNodeChangedEventHandler FocusNodeChanged;

        public CtrlIndexExplorer()
        {
            InitializeComponent();
            // Going through the property turns check boxes and state images off together by
            // default.
            this.EnableCheck = false;
        }

        #region 属性
        /// <summary>
        /// 树形列表
        /// </summary>
        public TreeList tvwTable
        {
            get { return this.tlExplorer; }
        }

        /// <summary>
        /// 是否可勾选节点（显示勾选框）
        /// </summary>
        public bool EnableCheck
        {
            get { return this.tlExplorer.EnableCheck; }
            set
            {
                this.tlExplorer.EnableCheck = value;
                // The check boxes and the state image are kept in step, so one setting controls
                // both.
                this.tlExplorer.ShowStateImage = value;
            }
        }

        /// <summary>
        /// 是否显示菜单栏
        /// </summary>
        public bool ShowMenu { get; set; }

        /// <summary>
        /// 是否显示查询栏
        /// </summary>
        public bool ShowSearchBar
        {
            get { return this.pnlSearch.Visible; }
            set { this.pnlSearch.Visible = value; }
        }

        /// <summary>
        /// 查询栏是否可用
        /// </summary>
        public bool EnableSearchBar
        {
            get { return this.pnlSearch.Enabled; }
            set { this.pnlSearch.Enabled = value; }
        }
        #endregion

        #region 查询
        /// <summary>
        /// 清空查询条件，显示全部节点
        /// </summary>
        public virtual void repositoryItemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ((ButtonEdit)sender).Text = null;
            // Clearing EditValue gives an empty filter, so the search that follows makes every
            // node visible again.
            this.barEditItemFind.EditValue = null;
            this.btnSearch_ItemClick(sender, null);
        }

        /// <summary>
        /// 按查询条件过滤节点：名称、编码或拼音含查询条件的节点及其上层节点可见
        /// </summary>
        public virtual void btnSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A null value becomes empty and the text is trimmed, so a query of only spaces counts
            // as no filter.
            m_FilterString = this.barEditItemFind.EditValue == null ? string.Empty : this.barEditItemFind.EditValue.ToString().Trim();

            // The collapse, the visibility pass and the re-expand sit inside one
            // BeginUpdate/EndUpdate pair, so the tree repaints once.
            tlExplorer.BeginUpdate();
            if (!m_FilterString.Equals(""))
            {
                TreeListHelper.DeExpandTreeList(tlExplorer);
            }
            foreach (TreeListNode node in tlExplorer.Nodes)
            {
                DescideNodeVisible(node);
            }
            TreeListHelper.ExpandTreeList(tlExplorer);
            tlExplorer.EndUpdate();

            // AfterFilterNode is a public delegate field, not an event, so assigning it replaces
            // any earlier handler.
            if (this.AfterFilterNode != null)
                this.AfterFilterNode(this, EventArgs.Empty);
        }

        /// <summary>
        /// 判断节点是否可见：本节点符合查询条件，或有可见的下层节点
        /// </summary>
        /// <param name="node">节点</param>
        /// <returns>是否可见</returns>
        protected bool DescideNodeVisible(TreeListNode node)
        {
            // Post-order: every child is visited with no early exit, so each descendant's Visible
            // flag is set even after a sibling has matched.
            bool visible = false;
            foreach (TreeListNode child in node.Nodes)
            {
                if (DescideNodeVisible(child))
                {
                    visible = true;
                }
            }
            if (!visible)
            {
                // An empty filter makes every node visible without testing its text.
                visible = m_FilterString.Equals("");
                // Example: with filter "dn", a node whose text in any column contains "DN"
                // matches. The loop covers all Columns.Count columns, not only the visible ones.
                for (int i = 0; !visible && i < tlExplorer.Columns.Count; i++)
                {
                    visible = node.GetDisplayText(i).IndexOf(m_FilterString, StringComparison.OrdinalIgnoreCase) >= 0;
                }
            }
            // A matching node does not show its children; each child stays visible only if it, or
            // something below it, matches too.
            node.Visible = visible;
            return visible;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The ItemClickEventArgs is passed as null; btnSearch_ItemClick never reads it.
            this.btnSearch_ItemClick(sender, null);
        }

        private void barEditItemFind_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnSearch_ItemClick(sender, null);
            }
        }
        #endregion

        private void tlExplorer_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // The sender passed on is the inner tree list, not this control.
            if (this.FocusNodeChanged != null)
                this.FocusNodeChanged(sender, e);
        }
    }
}
