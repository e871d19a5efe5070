/*
 * Shows the valid purchase items as a tree with image checkboxes and lets the user pick the items
 * linked to one directory type. On Load, InitModules fetches the valid item version and its items.
 * When a directory type is set, it also fetches the items already linked to that type.
 * BusinessBindTree and the recursive AppendNode then build the tree and pre-check those linked
 * items. Clicks on a state image update the node images and _checkedModelList together, and the
 * save button writes that list as ItmeDirModel rows for the directory's DirCode. State image 0
 * means checked and 1 means unchecked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    /// <summary>
    /// 多选物品项控件
    /// </summary>
    public partial class CtrlMutiSelectPurItems : UserControl
    {

        #region 属性

        /// <summary>
        /// 当前物品有效性标识
        /// </summary>
        private PurchaseItemsVersionModel _purchaseItemsVersionModel = null;

        /// <summary>
        /// 物品项集合
        /// </summary>
        private List<PurchaseItemsModel> _purchaseItemsModelList = null;

        /// <summary>
        /// 根节点值
        /// </summary>
        private const string _root = "0";

        /// <summary>
        /// 当前物品项类型实体
        /// </summary>
        private DirectoryTypeModel _curDirectoryTypeModel = null;

        /// <summary>
        /// 当前物品项类型实体
        /// </summary>
        public DirectoryTypeModel CurDirectoryTypeModel
        {
            get { return _curDirectoryTypeModel; }
            set { _curDirectoryTypeModel = value; }
        }

        /// <summary>
        /// 已选中的物品项实体
        /// </summary>
        private List<PurchaseItemsModel> _checkedModelList = new List<PurchaseItemsModel>();

        /// <summary>
        /// 已选中的物品项实体
        /// </summary>
        public List<PurchaseItemsModel> CheckedModelList
        {
            get
            {
                // List.Remove drops only the first null entry. The list returned is the live
                // field, so callers see any later toggles.
                _checkedModelList.Remove(null);
                return _checkedModelList;
            }
        }

        #endregion 属性

        #region 构造函数

        public CtrlMutiSelectPurItems()
        {
            InitializeComponent();
            // Lets StateImageIndex 0 and 1 show the "Checked.png" and "UnChecked.png" images keyed
            // in the designer.
            tlPurItems.StateImageList = imglTreeNodeImage;
        }


        /// <summary>
        /// 编辑物品项类型时
        /// </summary>
        /// <param name="pCurDirectoryTypeModel"></param>
        public CtrlMutiSelectPurItems(ZENROVIA.Financial.Model.DirectoryTypeModel pCurDirectoryTypeModel)
        {
            InitializeComponent();
            tlPurItems.StateImageList = imglTreeNodeImage;
            // Set before Load so that InitModules can load this type's existing links and
            // pre-check them.
            _curDirectoryTypeModel = pCurDirectoryTypeModel;
        }

        #endregion 构造函数


        #region 初始化独立模块

        /// <summary>
        /// 初始化独立模块  
        /// </summary>
        public void InitModules()
        {
            //做什么 _purchaseItemsModelList ，本页面中存储且绑定树的集合
            PurchaseItemsVersionBll _purchaseItemsVersionBll = new PurchaseItemsVersionBll();
            //获得当前有效的版本
            _purchaseItemsVersionModel = _purchaseItemsVersionBll.SelectValidPurItemVersion();

            // If there is no valid version, no items are loaded.
            if (_purchaseItemsVersionModel != null)
            {
                PurchaseItemsBll _purchaseItemsBll = new PurchaseItemsBll();
                //物品项
                _purchaseItemsModelList = _purchaseItemsBll.SelectAllValidByVersion(_purchaseItemsVersionModel.Code);
            }

            // 如果有当前物品项类型实体，说明是编辑关联物品项
            if (_curDirectoryTypeModel != null)
            {
                // Replaces the empty default list with the items already linked to this DirCode,
                // so AppendNode can show them as checked.
                _checkedModelList = new PurchaseItemsBll().GetPurItemsByDirType(_curDirectoryTypeModel.DirCode);
            }

            BusinessBindTree(_root);
            // The single column is fitted to the node text only after the tree has been
            // initialized.
            tlPurItems.ForceInitialize();
            tlPurItems.BestFitColumns(false);
        }


        /// <summary>
        /// 绑定控件
        /// </summary>
        /// <param name="pParentId"></param>
        public void BusinessBindTree(string pParentId)
        {
            // Clearing first lets the tree be rebuilt without duplicate nodes.
            tlPurItems.Nodes.Clear();

            // The item whose PurItemCode is "0" becomes the top node; if there is no such item,
            // the tree stays empty.
            var root = _purchaseItemsModelList.Find(n => n.PurItemCode.Equals(_root));
            if (root != null)
            {
                var rootNode = tlPurItems.AppendNode(new object[] { root.PurItemName }, int.Parse(_root));
                rootNode.Tag = root;
                // The root always starts unchecked, even when it is in _checkedModelList.
                rootNode.StateImageIndex = 1;
                // Items whose ParentCode equals pParentId are hung under the root node.
                // InitModules passes _root, so these are the top-level items.
                AppendNode(rootNode, _purchaseItemsModelList.FindAll(n => n.ParentCode == pParentId));

                // Expanding the root shows the first level of items on load.
                rootNode.Expanded = true;
            }

        }

        /// <summary>
        /// 从父节点追加
        /// </summary>
        /// <param name="rootNode"></param>
        /// <param name="pListModelsModel"></param>
        public void AppendNode(TreeListNode rootNode, List<PurchaseItemsModel> pListModelsModel)
        {
            // An empty or null child list ends the recursion at a leaf.
            if (pListModelsModel == null || pListModelsModel.Count <= 0) return;
            foreach (var temp in pListModelsModel)
            {
                // The parent is given by rootNode.Id, so each child is attached under the node
                // passed in.
                var node = rootNode.Nodes.TreeList.AppendNode(new object[] { temp.PurItemName }, rootNode.Id);
                if (node == null)
                {
                    return;
                }
                node.Tag = temp;

                // Items are matched by PurItemCode rather than by reference, because the checked
                // list is loaded separately from the tree items.
                if ((_checkedModelList != null && _checkedModelList.Find(p => p.PurItemCode == temp.PurItemCode) != null))
                {
                    node.StateImageIndex = 0;
                }
                else
                {
                    node.StateImageIndex = 1;
                }
                // Depth-first recursion: an item with code "01" gets, as its children, every item
                // whose ParentCode is "01".
                AppendNode(node, _purchaseItemsModelList.FindAll(n => n.ParentCode == temp.PurItemCode));
            }
        }


        /// <summary>
        /// 切换选中框
        /// </summary>
        /// <param name="node"></param>
        void ChangeNodeChecked(TreeListNode node)
        {
            // Flips the clicked node's state: 0 becomes 1 and 1 becomes 0.
            int stateImg = node.StateImageIndex == 0 ? 1 : 0;

            // Descendants take the new state first; then the parent chain is handled. The node
            // itself is processed twice, but ManageCheckedNode's code lookup keeps it from being
            // added twice.
            ChangeChildStateImg(node, stateImg);
            ChangeParentStateImg(node, stateImg);
        }

        /// <summary>
        /// 切换节点及其父节点的选中框
        /// </summary>
        /// <param name="node"></param>
        void ChangeParentStateImg(TreeListNode node, int stateImge)
        {
            ManageCheckedNode(node, stateImge);
            node.StateImageIndex = stateImge;
            
            if (node.ParentNode != null)
            {
                // Checking a node checks every ancestor up to the root. Unchecking stops at the
                // node, so if you check C under B under A, then uncheck C, A and B stay checked.
                if (stateImge == 0)
                {
                    ChangeParentStateImg(node.ParentNode, stateImge);
                }
                else
                {
                    return;
                }
            }
            else
                return;
        }

        /// <summary>
        /// 处理已选中的节点
        /// </summary>
        /// <param name="node"></param>
        /// <param name="stateImge"></param>
        private void ManageCheckedNode(TreeListNode node, int stateImge)
        {
            PurchaseItemsModel model = node.Tag as PurchaseItemsModel;
            // Nodes without a PurchaseItemsModel tag change only their image, not the list.
            if (model == null) return;

            // Looking the item up by code keeps the checked list free of duplicates.
            PurchaseItemsModel tmodel = _checkedModelList.Find(n => n.PurItemCode == model.PurItemCode);
            if (stateImge == 0)
            {
                if (tmodel == null) _checkedModelList.Add(model);
            }
            else
            {
                if (tmodel != null) _checkedModelList.Remove(tmodel);
            }
        }

        /// <summary>
        /// 切换节点下的选中框
        /// </summary>
        /// <param name="node"></param>
        private void ChangeChildStateImg(TreeListNode node, int stateImge)
        {
            ManageCheckedNode(node, stateImge);
            node.StateImageIndex = stateImge;
            
            if (node.Nodes.Count > 0)
            {
                // Every descendant, at any depth, gets the same state and list update.
                foreach (TreeListNode subNode in node.Nodes)
                {
                    ChangeChildStateImg(subNode, stateImge);
                }
            }
            else
            {
                return;
            }
        }

        #endregion 初始化独立模块


        #region 页面事件

        private void CtrlMutiSelectPurItems_Load(object sender, EventArgs e)
        {
            InitModules();
        }

        /// <summary>
        /// 取消操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Assumes the control is hosted on a form; the host reads Cancel as "nothing saved".
            this.ParentForm.DialogResult = DialogResult.Cancel;
            this.ParentForm.Close();
        }
        #endregion 页面事件


        private void tlPurItems_SelectImageClick(object sender, NodeClickEventArgs e)
        {
            // Fires only when the state image is clicked, not the node text.
            ChangeNodeChecked(e.Node);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ItmeDirBll _itmeDirBll = new ItmeDirBll();

            // Rows are inserted only when a directory type is set and at least one item is
            // checked.
            if (_curDirectoryTypeModel != null && _checkedModelList != null && _checkedModelList.Count > 0)
            {
                List<ItmeDirModel> _listModels = new List<ItmeDirModel>(_checkedModelList.Count);
                ItmeDirModel _itmeDirModel = null;
                _checkedModelList.Remove(null);
                // Because checking any item also checks its ancestors, this list can include the
                // root item with code "0".
                foreach (PurchaseItemsModel model in _checkedModelList)
                {
                    _itmeDirModel = new ItmeDirModel();
                    // The link code and comment are left blank and IsApplyInbeijing is null for
                    // every new row.
                    _itmeDirModel.ItemDirCode = "";
                    _itmeDirModel.PurItemCode = model.PurItemCode;
                    // Version comes from each item rather than from _purchaseItemsVersionModel.
                    _itmeDirModel.Version = model.Version;
                    _itmeDirModel.DirCode = _curDirectoryTypeModel.DirCode;
                    _itmeDirModel.Comm = "";
                    _itmeDirModel.IsApplyInbeijing = null;
                    _listModels.Add(_itmeDirModel);
                }

                if (_listModels != null && _listModels.Count > 0)
                {
                    // The whole batch is inserted in one call. On failure the dialog stays open,
                    // so the user can retry.
                    if (_itmeDirBll.Insert(_listModels))
                    {
                        SysMessageBox.ShowInformation(this, Properties.Resources.SAVE_SUCCESS);
                        this.ParentForm.DialogResult = DialogResult.OK;
                        this.ParentForm.Close();
                    }
                    else
                    {
                        SysMessageBox.ShowInformation(this, Properties.Resources.SAVE_FAILED);
                    }
                }
            }
            else if (_curDirectoryTypeModel != null && (_checkedModelList != null || _checkedModelList.Count > 0))
            {
                // When a directory type is set but the checked list is empty, the type's links are
                // deleted by DirCode. DialogResult is set to OK here, but the form is not closed.
                _itmeDirBll.Delete(_curDirectoryTypeModel.DirCode);
                this.ParentForm.DialogResult = DialogResult.OK;
            }
        }
    }
}
