using System;
using System.Collections.Generic;
using System.Linq;

namespace ZENROVIA.Financial.UserControls.RoleAndUserManage
{
    [System.ComponentModel.ToolboxItem(false)]
    public class CtrlRoleMenu : System.Windows.Forms.UserControl
    {
        const string ROOT = "00000000";
        
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlRoleMenu));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnCancle = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.tlModules = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imglTreeNodeImage = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlModules)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnCancle);
            this.groupControl1.Controls.Add(this.btnSave);
            this.groupControl1.Controls.Add(this.tlModules);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(505, 550);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "系统模块列表";
            // 
            // btnCancle
            // 
            this.btnCancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancle.Location = new System.Drawing.Point(426, 520);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 23);
            this.btnCancle.TabIndex = 32;
            this.btnCancle.Text = "关闭";
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(337, 520);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 31;
            this.btnSave.Text = "确定";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tlModules
            // 
            this.tlModules.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tlModules.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.tlModules.Location = new System.Drawing.Point(2, 21);
            this.tlModules.Name = "tlModules";
            this.tlModules.OptionsMenu.EnableColumnMenu = false;
            this.tlModules.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tlModules.OptionsView.ShowColumns = false;
            this.tlModules.OptionsView.ShowIndicator = false;
            this.tlModules.Size = new System.Drawing.Size(501, 493);
            this.tlModules.TabIndex = 33;
            this.tlModules.StateImageClick += new DevExpress.XtraTreeList.NodeClickEventHandler(this.tlModules_StateImageClick);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.OptionsColumn.AllowMove = false;
            this.treeListColumn1.OptionsColumn.AllowSort = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // imglTreeNodeImage
            // 
            this.imglTreeNodeImage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglTreeNodeImage.ImageStream")));
            this.imglTreeNodeImage.TransparentColor = System.Drawing.Color.Magenta;
            this.imglTreeNodeImage.Images.SetKeyName(0, "Checked.png");
            this.imglTreeNodeImage.Images.SetKeyName(1, "UnChecked.png");
            // 
            // CtrlRoleMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "CtrlRoleMenu";
            this.Size = new System.Drawing.Size(505, 550);
            this.Load += new System.EventHandler(this.CtrlRoleMenu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlModules)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 用来保存所有Model
        /// </summary>
        List<ZENROVIA.Financial.Model.ModelsModel> _listModel;

        DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancle;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraTreeList.TreeList tlModules;
        private System.Windows.Forms.ImageList imglTreeNodeImage;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;

        private ZENROVIA.Financial.Model.RolesModel _roleModel;

        /// <summary>
        /// 用于存储角色的权限
        /// </summary>
        List<ZENROVIA.Financial.Model.RolePermitModel> _rolePermitModelList;

        /// <summary>
        /// 保存选中的菜单
        /// </summary>
        List<ZENROVIA.Financial.Model.ModelsModel> _checkedModel = new List<ZENROVIA.Financial.Model.ModelsModel>();

        public CtrlRoleMenu()
        {
            InitializeComponent();
            tlModules.StateImageList = imglTreeNodeImage;
            InitModules();
        }

        private bool _isSupperRole = false;


        /// <param name="pIsSupperRole">是否是管理员调用（admin）</param>
        public CtrlRoleMenu(ZENROVIA.Financial.Model.RolesModel model,bool pIsSupperRole)
        {
            InitializeComponent();
            tlModules.StateImageList = imglTreeNodeImage;
            _roleModel = model;
            _isSupperRole = pIsSupperRole;
        }


        public void InitModules()
        {
            tlModules.ClearNodes();
            _checkedModel.Clear();
            ZENROVIA.Financial.Bll.ModelsBll sysTemModelBll=new ZENROVIA.Financial.Bll.ModelsBll();
            string roleCode = ZENROVIA.Financial.Common.SysParam.CurrentRole.OperatorRoleCode;
            if(ZENROVIA.Financial.Common.SysParam.CurrentUser.OperatorCode.ToLower()!="admin")
            {
                roleCode=ZENROVIA.Financial.Common.SysParam.CurrentRole.OperatorRoleCode;
            }
            if (!_isSupperRole)
            {
                _listModel=  sysTemModelBll.SelectAllMedelsByRoleId(roleCode);
            }
            else
            {
                _listModel = sysTemModelBll.SelectAllByValid(1,false);
            }

            ZENROVIA.Financial.Bll.RolePermitBll biz= new ZENROVIA.Financial.Bll.RolePermitBll();
            
            _rolePermitModelList = biz.SelectByRole(_roleModel);
            
            List<ZENROVIA.Financial.Model.ModelsModel> currentlistModel= sysTemModelBll.SelectSubMenu(ROOT,_listModel);
            var rootNode = tlModules.AppendNode(new object[] { "所有模块" }, -1);

            rootNode.StateImageIndex = (int)CheckNodeStatus.UnChecked;
            foreach (var currentModel in currentlistModel)
            {
                var currentnode = tlModules.AppendNode(new object[] { currentModel.Name }, rootNode.Id, currentModel);

                if (_rolePermitModelList!=null && _rolePermitModelList.Find(p => p.ModuleId == currentModel.Id) != null)
                {
                    currentnode.StateImageIndex=(int)CheckNodeStatus.Checked;
                    _checkedModel.Add(currentModel);
                }
                else
                    currentnode.StateImageIndex = (int)CheckNodeStatus.UnChecked;
                AppendNode(currentModel.Id, _listModel, currentnode.Id);
            }
            tlModules.Nodes[0].Expanded = true;
            tlModules.ForceInitialize();
            tlModules.BestFitColumns(false);
        }

        /// <summary>
        /// 递归增加node
        /// </summary>
        public void AppendNode(string pCode, List<ZENROVIA.Financial.Model.ModelsModel> pModelsModel, int parentId)
        {
            var subMenus = from temp in pModelsModel where temp.Pid == pCode orderby temp.Seq select temp;
            if (subMenus == null || subMenus.Count() < 1)
            {
                return;
            }
            else
            {
                foreach (ZENROVIA.Financial.Model.ModelsModel tempModel in subMenus)
                {
                    var currentnode=tlModules.AppendNode(new object[] { tempModel.Name }, parentId, tempModel);
                    
                    if (_rolePermitModelList!=null && _rolePermitModelList.Find(p => p.ModuleId == tempModel.Id) != null)
                    {
                        currentnode.StateImageIndex = (int)CheckNodeStatus.Checked;
                        _checkedModel.Add(tempModel);
                    }
                    else
                        currentnode.StateImageIndex = (int)CheckNodeStatus.UnChecked;

                    AppendNode(tempModel.Id, pModelsModel, currentnode.Id);
                }

            }
        }

        /// <summary>
        /// 值改变联动
        /// </summary>
        private void ChangeNodeChecked(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            var stateImge = node.StateImageIndex == 0 ? (int)CheckNodeStatus.UnChecked : (int)CheckNodeStatus.Checked;
            ChangeChildStateImg(node, stateImge);
            ChangeParentStateImg(node, stateImge);
        }

        /// <summary>
        /// 向上修改状态
        /// </summary>
        private void ChangeParentStateImg(DevExpress.XtraTreeList.Nodes.TreeListNode node, int stateImge)
        {
            ManageCheckedNode(node, stateImge);
            node.StateImageIndex = stateImge;
            if (node.ParentNode != null)
            {
                if (stateImge == (int)CheckNodeStatus.Checked)
                {
                    ChangeParentStateImg(node.ParentNode, stateImge);
                }
                else
                {
                    return;
                }
            }
            else
            {
                return;
            }
        }

        private void ManageCheckedNode(DevExpress.XtraTreeList.Nodes.TreeListNode node, int stateImge)
        {
            var temp = node.Tag as ZENROVIA.Financial.Model.ModelsModel;
            if (stateImge == (int)CheckNodeStatus.Checked)
            {
                if (!_checkedModel.Contains(temp))
                    _checkedModel.Add(node.Tag as ZENROVIA.Financial.Model.ModelsModel);
            }
            else
            {
                if (_checkedModel.Contains(temp))
                    _checkedModel.Remove(node.Tag as ZENROVIA.Financial.Model.ModelsModel);
            }
        }

        /// <summary>
        /// 向下修改状态
        /// </summary>
        private void ChangeChildStateImg(DevExpress.XtraTreeList.Nodes.TreeListNode node, int stateImge)
        {
            ManageCheckedNode(node, stateImge);
            node.StateImageIndex = stateImge;

            if (node.Nodes.Count > 0)
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in node.Nodes)
                {
                    ChangeChildStateImg(item, stateImge);
                }
            }
            else
            {
                return;
            }
        }

        private void CtrlRoleMenu_Load(object sender, EventArgs e)
        {
            InitModules();
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            var form = this.Parent as ZENROVIA.Financial.Forms.Common.FrmContainer;
            form.Close();
        }

        /// <summary>
        /// 选框改变
        /// </summary>
        private void tlModules_StateImageClick(object sender, DevExpress.XtraTreeList.NodeClickEventArgs e)
        {
            ChangeNodeChecked(e.Node);
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            ZENROVIA.Financial.Bll.RolePermitBll biz = new ZENROVIA.Financial.Bll.RolePermitBll();
            if (biz.SaveRolePermit(_checkedModel, _roleModel))
            {
                ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation(this,ZENROVIA.Financial.Properties.Resources.SAVE_SUCCESS);
                btnCancle_Click(null,null);
            }
            else
            {
                ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation(this, ZENROVIA.Financial.Properties.Resources.SAVE_FAILED);
            }
        }
    }
}
