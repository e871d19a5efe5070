/*
 * Shows purchase policy attributes in a read-only DevExpress grid and opens a modal dialog with
 * the items of one chosen attribute. On Load, the two flag columns get a SysFormat display format
 * and the grid is bound to the table from PolicyAttributeBll.SelectAllPolicyAttribute. The button
 * and a double-click on a row cell both pass a row handle to SearchPropertyMethod, which reloads
 * that attribute by its id and shows it in CtrlPurAttributeItem inside FrmContainer.
 */
using System;
using System.Windows.Forms;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data;
using DevExpress.XtraGrid.Columns;

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    /// <summary>
    /// 采购政策属性管理
    /// </summary>
    public class CtrlPolicyProperty : UserControl
    {
        private DevExpress.XtraGrid.GridControl gdcPolicyProperty;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPolicyProperty;
        private DevExpress.XtraEditors.GroupControl gpcPolicyPropertyList;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn POLICY_ATTRIBUTE_NAME;
        private GridColumn IS_AVAILABLE;
        private GridColumn IS_RADIO;
        private GridColumn REMARK_INFO;
        private DevExpress.XtraEditors.SimpleButton btnEditProperty;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CtrlPolicyProperty()
        {
            InitializeComponent();
            this.Text = "采购政策属性管理";
        }

        /// <summary>
        /// 查看属性项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditProperty_Click(object sender,EventArgs e)
        {
            // Acts on the focused row; if no data row is found for that handle, the null check in
            // SearchPropertyMethod makes the click do nothing.
            SearchPropertyMethod(gvPolicyProperty.FocusedRowHandle);
        }

        /// <summary>
        /// 查看属性项方法
        /// </summary>
        private void SearchPropertyMethod(int pHandle)
        {
            DataRow drRow = gvPolicyProperty.GetDataRow(pHandle);
            if (drRow != null)
            {
                // Indexing a DataRow by a missing column name throws, so a bound table without the
                // id column makes the lookup a silent no-op instead.
                if (drRow.Table.Columns.Contains("POLICY_ATTRIBUTE_ID"))
                {
                    PolicyAttributeBll pBll = new PolicyAttributeBll();
                    // The model is fetched again by id rather than built from the grid row; a null
                    // result means no dialog opens.
                    PolicyAttributeModel model = pBll.SelectPolicAttributeById(drRow["POLICY_ATTRIBUTE_ID"].ToString());
                    if (model!=null)
                    {
                        CtrlPurAttributeItem ctrl = new CtrlPurAttributeItem(model);
                        FrmContainer frmPolicyAttribute = new FrmContainer(ctrl, "政策属性项");
                        frmPolicyAttribute.ShowDialog(this);
                    }
                }
            }
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlPolicyProperty_Load(object sender,EventArgs e)
        {
            // Set before binding, so the flag columns render through SysFormat instead of as raw
            // values.
            IS_AVAILABLE.DisplayFormat.Format = new SysFormat("YESNO");
            IS_RADIO.DisplayFormat.Format = new SysFormat("YESNO");
            PolicyAttributeBll pBll = new PolicyAttributeBll();
            DataTable dt = pBll.SelectAllPolicyAttribute() ;
            // A null table leaves the grid with no data source.
            if (dt!=null)
            {
                gdcPolicyProperty.DataSource = dt;
            }
        }

        /// <summary>
        /// 网格记录的双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvPolicyProperty_DoubleClick(object sender,EventArgs e)
        {
            SingleMethodHelper.DoAction(this,()=>{
                System.Windows.Forms.MouseEventArgs args = e as System.Windows.Forms.MouseEventArgs;
                // DoubleClick only supplies EventArgs; coordinates exist only when the event came
                // from the mouse, otherwise nothing happens.
                if (args == null) return;
                GridHitInfo info = gvPolicyProperty.CalcHitInfo(args.X, args.Y);
                // Only hits on a row cell count, so double-clicking a column header or empty grid
                // space opens nothing.
                if (info.InRowCell)
                {
                    SearchPropertyMethod(info.RowHandle);
                }
            });
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the grid DoubleClick, button Click and control Load
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.gdcPolicyProperty = new DevExpress.XtraGrid.GridControl();
            this.gvPolicyProperty = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.POLICY_ATTRIBUTE_NAME = new GridColumn();
            this.IS_AVAILABLE = new GridColumn();
            this.IS_RADIO = new GridColumn();
            this.REMARK_INFO = new GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gpcPolicyPropertyList = new DevExpress.XtraEditors.GroupControl();
            this.btnEditProperty = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gdcPolicyProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPolicyProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPolicyPropertyList)).BeginInit();
            this.gpcPolicyPropertyList.SuspendLayout();
            this.SuspendLayout();
            // 
            // gdcPolicyProperty
            // 
            this.gdcPolicyProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcPolicyProperty.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcPolicyProperty.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcPolicyProperty.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcPolicyProperty.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcPolicyProperty.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcPolicyProperty.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcPolicyProperty.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcPolicyProperty.EmbeddedNavigator.Name = "";
            this.gdcPolicyProperty.EmbeddedNavigator.TextStringFormat = "当前记录 ：{0} 总记录： {1}";
            this.gdcPolicyProperty.Location = new System.Drawing.Point(2, 21);
            this.gdcPolicyProperty.MainView = this.gvPolicyProperty;
            this.gdcPolicyProperty.Name = "gdcPolicyProperty";
            this.gdcPolicyProperty.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gdcPolicyProperty.Size = new System.Drawing.Size(835, 549);
            this.gdcPolicyProperty.TabIndex = 0;
            this.gdcPolicyProperty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPolicyProperty});
            // 
            // gvPolicyProperty
            // 
            this.gvPolicyProperty.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvPolicyProperty.Columns.AddRange(new GridColumn[] {
            this.POLICY_ATTRIBUTE_NAME,
            this.IS_AVAILABLE,
            this.IS_RADIO,
            this.REMARK_INFO});
            this.gvPolicyProperty.GridControl = this.gdcPolicyProperty;
            this.gvPolicyProperty.Name = "gvPolicyProperty";
            this.gvPolicyProperty.OptionsCustomization.AllowColumnMoving = false;
            this.gvPolicyProperty.OptionsCustomization.AllowColumnResizing = false;
            this.gvPolicyProperty.OptionsCustomization.AllowFilter = false;
            this.gvPolicyProperty.OptionsCustomization.AllowSort = false;
            this.gvPolicyProperty.OptionsMenu.EnableColumnMenu = false;
            this.gvPolicyProperty.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPolicyProperty.OptionsView.ShowGroupPanel = false;
            this.gvPolicyProperty.OptionsView.ShowIndicator = false;
            this.gvPolicyProperty.DoubleClick += new System.EventHandler(this.gvPolicyProperty_DoubleClick);
            // 
            // POLICY_ATTRIBUTE_NAME
            // 
            this.POLICY_ATTRIBUTE_NAME.Caption = "政策属性名称";
            this.POLICY_ATTRIBUTE_NAME.FieldName = "POLICY_ATTRIBUTE_NAME";
            this.POLICY_ATTRIBUTE_NAME.Name = "POLICY_ATTRIBUTE_NAME";
            this.POLICY_ATTRIBUTE_NAME.OptionsColumn.AllowEdit = false;
            this.POLICY_ATTRIBUTE_NAME.Visible = true;
            this.POLICY_ATTRIBUTE_NAME.VisibleIndex = 0;
            // 
            // IS_AVAILABLE
            // 
            this.IS_AVAILABLE.Caption = "是否有效";
            this.IS_AVAILABLE.FieldName = "IS_AVAILABLE";
            this.IS_AVAILABLE.Name = "IS_AVAILABLE";
            this.IS_AVAILABLE.OptionsColumn.AllowEdit = false;
            this.IS_AVAILABLE.Visible = true;
            this.IS_AVAILABLE.VisibleIndex = 1;
            // 
            // IS_RADIO
            // 
            this.IS_RADIO.Caption = "是否单选";
            this.IS_RADIO.FieldName = "IS_RADIO";
            this.IS_RADIO.Name = "IS_RADIO";
            this.IS_RADIO.OptionsColumn.AllowEdit = false;
            this.IS_RADIO.Visible = true;
            this.IS_RADIO.VisibleIndex = 2;
            // 
            // REMARK_INFO
            // 
            this.REMARK_INFO.Caption = "备注";
            this.REMARK_INFO.FieldName = "REMARK_INFO";
            this.REMARK_INFO.Name = "REMARK_INFO";
            this.REMARK_INFO.OptionsColumn.AllowEdit = false;
            this.REMARK_INFO.Visible = true;
            this.REMARK_INFO.VisibleIndex = 3;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gpcPolicyPropertyList
            // 
            this.gpcPolicyPropertyList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpcPolicyPropertyList.Controls.Add(this.gdcPolicyProperty);
            this.gpcPolicyPropertyList.Location = new System.Drawing.Point(0, 41);
            this.gpcPolicyPropertyList.Name = "gpcPolicyPropertyList";
            this.gpcPolicyPropertyList.Size = new System.Drawing.Size(839, 572);
            this.gpcPolicyPropertyList.TabIndex = 2;
            this.gpcPolicyPropertyList.Text = "采购政策属性列表";
            // 
            // btnEditProperty
            // 
            this.btnEditProperty.Location = new System.Drawing.Point(13, 12);
            this.btnEditProperty.Name = "btnEditProperty";
            this.btnEditProperty.Size = new System.Drawing.Size(75, 23);
            this.btnEditProperty.TabIndex = 28;
            this.btnEditProperty.Text = "查看属性项";
            this.btnEditProperty.Click += new System.EventHandler(this.btnEditProperty_Click);
            // 
            // CtrlPolicyProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnEditProperty);
            this.Controls.Add(this.gpcPolicyPropertyList);
            this.Name = "CtrlPolicyProperty";
            this.Size = new System.Drawing.Size(839, 613);
            this.Load += new System.EventHandler(this.CtrlPolicyProperty_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gdcPolicyProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPolicyProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPolicyPropertyList)).EndInit();
            this.gpcPolicyPropertyList.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
