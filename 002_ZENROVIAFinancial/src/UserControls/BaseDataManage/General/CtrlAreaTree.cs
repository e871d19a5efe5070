/*
 * Builds a province/city/county area tree from every area returned by MbAreaBll, nesting nodes by
 * arithmetic on the numeric area code. The selected code lives in _selectAreaCode, which can be
 * set before the tree loads; LoadData runs on Load and focuses that code after every rebuild. The
 * _loading flag mutes the focus handler during loads and programmatic focusing. As a result,
 * FocusedNodeChanged fires and the stored code changes only when the user moves focus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.UserControls.BaseDataManage.General
{
    /// <summary>
    /// 地区树形控件（省、市、县三级，按地区代码分级）
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlAreaTree : UserControl
    {
        /// <summary>
        /// 选中地区
        /// </summary>
        public event Action<MbAreaModel> FocusedNodeChanged;

        /// <summary>
        /// Kept apart from the tree so a code set early survives until LoadData can focus it.
        /// _loading is true whenever the tree is being rebuilt or focused from code.
        /// </summary>
        private string _selectAreaCode = null;
        private bool _loading = false;

        public CtrlAreaTree()
        {
            InitializeComponent();
            TreeListHelper.FormatTreeList(tvwTable);
        }

        #region 属性
        /// <summary>
        /// 选中的地区代码
        /// </summary>
        public string SelectAreaCode
        {
            get { return _selectAreaCode; }
            set
            {
                // Stored even when no node matches yet; LoadData applies it again after loading.
                _selectAreaCode = value;
                FocusArea(value);
            }
        }

        /// <summary>
        /// 选中地区的名称（含上级地区）
        /// </summary>
        public string AreaName
        {
            get
            {
                if (string.IsNullOrEmpty(_selectAreaCode)) return string.Empty;
                // Queries on every read; a null or empty code returns an empty string without a
                // query.
                return new MbAreaBll().SelectAreaNameByCode(_selectAreaCode);
            }
        }
        #endregion

        #region 加载数据
        private void CtrlAreaTree_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// 加载全部地区
        /// </summary>
        public void LoadData()
        {
            _loading = true;
            try
            {
                tvwTable.BeginUpdate();
                tvwTable.Nodes.Clear();
                List<MbAreaModel> areaList = new MbAreaBll().SelectAllArea();
                if (areaList != null)
                {
                    // Ordinal sorting puts a parent before its children, for example 110000 <
                    // 110100 < 110105, so the parent's node already exists when a child looks it
                    // up.
                    areaList.Sort((a, b) => string.CompareOrdinal(a.Code, b.Code));
                    Dictionary<string, TreeListNode> nodes = new Dictionary<string, TreeListNode>();
                    foreach (MbAreaModel area in areaList)
                    {
                        // Empty codes are skipped, and for a repeated code only the first entry is
                        // kept, because Dictionary.Add would throw on a duplicate key.
                        if (string.IsNullOrEmpty(area.Code) || nodes.ContainsKey(area.Code)) continue;
                        TreeListNode parentNode = FindParentNode(nodes, area.Code);
                        // A null parentNode adds the node at root level; the model becomes the Tag
                        // that FindNode and the focus handler read back.
                        nodes.Add(area.Code, tvwTable.AppendNode(new object[] { area.Name, area.Code }, parentNode, area));
                    }
                }
                tvwTable.EndUpdate();
                // Runs while _loading is still true, so restoring focus does not raise
                // FocusedNodeChanged.
                FocusArea(_selectAreaCode);
            }
            finally
            {
                // Reset in finally so a failing query does not leave the focus handler muted for
                // good.
                _loading = false;
            }
        }

        /// <summary>
        /// 上级地区节点：县的上级为市（代码后两位为0），市的上级为省（代码后四位为0）
        /// </summary>
        private static TreeListNode FindParentNode(Dictionary<string, TreeListNode> nodes, string code)
        {
            int value;
            // Codes that are not numeric, and codes divisible by 10000, become root nodes.
            if (!int.TryParse(code, out value) || value % 10000 == 0) return null;
            TreeListNode parentNode;
            // Example: 110105 has a remainder of 5, so its parent key is "110100". If no such city
            // exists it falls through to "110000", and a city like 110100 skips straight to that
            // key. Keys are compared as text, so a match needs the code to be written in plain int
            // form without leading zeros.
            if (value % 100 != 0 && nodes.TryGetValue((value / 100 * 100).ToString(), out parentNode)) return parentNode;
            if (nodes.TryGetValue((value / 10000 * 10000).ToString(), out parentNode)) return parentNode;
            return null;
        }

        /// <summary>
        /// 定位到地区节点
        /// </summary>
        private void FocusArea(string code)
        {
            if (string.IsNullOrEmpty(code)) return;
            // The previous value is saved and restored so that when LoadData calls this, _loading
            // is still true on return instead of being cleared early.
            bool loading = _loading;
            _loading = true;
            try
            {
                // Roots are searched in order, each depth first; the first node with the code gets
                // focus, and no match leaves focus unchanged.
                foreach (TreeListNode node in tvwTable.Nodes)
                {
                    TreeListNode found = FindNode(node, code);
                    if (found != null)
                    {
                        tvwTable.FocusedNode = found;
                        break;
                    }
                }
            }
            finally
            {
                _loading = loading;
            }
        }

        private static TreeListNode FindNode(TreeListNode node, string code)
        {
            MbAreaModel area = node.Tag as MbAreaModel;
            if (area != null && area.Code == code) return node;
            foreach (TreeListNode child in node.Nodes)
            {
                TreeListNode found = FindNode(child, code);
                if (found != null) return found;
            }
            return null;
        }
        #endregion

        private void tvwTable_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Returning here during loading keeps _selectAreaCode from being overwritten by the
            // node the tree focuses by default.
            if (_loading || e.Node == null) return;
            MbAreaModel area = e.Node.Tag as MbAreaModel;
            if (area == null) return;
            _selectAreaCode = area.Code;
            if (FocusedNodeChanged != null)
                FocusedNodeChanged(area);
        }
    }
}
