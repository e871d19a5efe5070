namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    partial class CtrlPolicyPropertyItemManage
    {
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
          this.gdcPolicyProperty = new DevExpress.XtraGrid.GridControl();
          this.gvPolicyProperty = new DevExpress.XtraGrid.Views.Grid.GridView();
          this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
          this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
          this.ATTR_ITME_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
          this.ATTR_ITME_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
          this.REMARK_INFO = new DevExpress.XtraGrid.Columns.GridColumn();
          this.gpcPolicyProperty = new DevExpress.XtraEditors.GroupControl();
          this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
          this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
          this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
          this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
          this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
          this.btnReset = new DevExpress.XtraEditors.SimpleButton();
          this.btnSave = new DevExpress.XtraEditors.SimpleButton();
          this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
          this.lblRemark = new DevExpress.XtraEditors.LabelControl();
          this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
          this.imgCboIsValid = new DevExpress.XtraEditors.ImageComboBoxEdit();
          this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
          this.imgCboSingleSel = new DevExpress.XtraEditors.ImageComboBoxEdit();
          this.lblPropertySingle = new DevExpress.XtraEditors.LabelControl();
          this.txtPropertyCode = new DevExpress.XtraEditors.TextEdit();
          this.imgCboBaseCode = new DevExpress.XtraEditors.ImageComboBoxEdit();
          this.lblPropertyCode = new DevExpress.XtraEditors.LabelControl();
          this.lblSelBaseCode = new DevExpress.XtraEditors.LabelControl();
          this.lblListPropertyName = new DevExpress.XtraEditors.LabelControl();
          this.txtPolicyPropertyName = new DevExpress.XtraEditors.TextEdit();
          this.gpcPolicyPropertyList = new DevExpress.XtraEditors.GroupControl();
          this.btnSave1 = new DevExpress.XtraEditors.SimpleButton();
          this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
          this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
          this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
          this.dxeMyError = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
          ((System.ComponentModel.ISupportInitialize)(this.gdcPolicyProperty)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.gvPolicyProperty)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.gpcPolicyProperty)).BeginInit();
          this.gpcPolicyProperty.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imgCboIsValid.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imgCboSingleSel.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.txtPropertyCode.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.imgCboBaseCode.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.txtPolicyPropertyName.Properties)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.gpcPolicyPropertyList)).BeginInit();
          this.gpcPolicyPropertyList.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
          this.panelControl1.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.dxeMyError)).BeginInit();
          this.SuspendLayout();
          // 
          // gdcPolicyProperty
          // 
          // 
          // gdcPolicyProperty.EmbeddedNavigator
          // 
          this.gdcPolicyProperty.EmbeddedNavigator.Buttons.Append.Visible = false;
          this.gdcPolicyProperty.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
          this.gdcPolicyProperty.EmbeddedNavigator.Buttons.Edit.Visible = false;
          this.gdcPolicyProperty.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
          this.gdcPolicyProperty.EmbeddedNavigator.Buttons.NextPage.Visible = false;
          this.gdcPolicyProperty.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
          this.gdcPolicyProperty.EmbeddedNavigator.Name = "";
          this.gdcPolicyProperty.EmbeddedNavigator.TextStringFormat = "当前记录 ：{0} 总记录： {1}";
          this.gdcPolicyProperty.Location = new System.Drawing.Point(2, 49);
          this.gdcPolicyProperty.MainView = this.gvPolicyProperty;
          this.gdcPolicyProperty.Name = "gdcPolicyProperty";
          this.gdcPolicyProperty.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
          this.gdcPolicyProperty.Size = new System.Drawing.Size(835, 332);
          this.gdcPolicyProperty.TabIndex = 0;
          this.gdcPolicyProperty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPolicyProperty});
          this.gdcPolicyProperty.Load += new System.EventHandler(this.gdcPolicyProperty_Load);
          // 
          // gvPolicyProperty
          // 
          this.gvPolicyProperty.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
          this.gvPolicyProperty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.ATTR_ITME_NAME,
            this.ATTR_ITME_CODE,
            this.REMARK_INFO});
          this.gvPolicyProperty.GridControl = this.gdcPolicyProperty;
          this.gvPolicyProperty.Name = "gvPolicyProperty";
          this.gvPolicyProperty.OptionsView.ShowGroupPanel = false;
          this.gvPolicyProperty.OptionsView.ShowIndicator = false;
          // 
          // gridColumn7
          // 
          this.gridColumn7.ColumnEdit = this.repositoryItemCheckEdit1;
          this.gridColumn7.Name = "gridColumn7";
          this.gridColumn7.Visible = true;
          this.gridColumn7.VisibleIndex = 0;
          this.gridColumn7.Width = 86;
          // 
          // repositoryItemCheckEdit1
          // 
          this.repositoryItemCheckEdit1.AutoHeight = false;
          this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
          // 
          // ATTR_ITME_NAME
          // 
          this.ATTR_ITME_NAME.Caption = "属性项名称";
          this.ATTR_ITME_NAME.Name = "ATTR_ITME_NAME";
          this.ATTR_ITME_NAME.Visible = true;
          this.ATTR_ITME_NAME.VisibleIndex = 1;
          this.ATTR_ITME_NAME.Width = 166;
          // 
          // ATTR_ITME_CODE
          // 
          this.ATTR_ITME_CODE.Caption = "属性项编码";
          this.ATTR_ITME_CODE.Name = "ATTR_ITME_CODE";
          this.ATTR_ITME_CODE.Visible = true;
          this.ATTR_ITME_CODE.VisibleIndex = 2;
          this.ATTR_ITME_CODE.Width = 192;
          // 
          // REMARK_INFO
          // 
          this.REMARK_INFO.Caption = "备注";
          this.REMARK_INFO.Name = "REMARK_INFO";
          this.REMARK_INFO.Visible = true;
          this.REMARK_INFO.VisibleIndex = 3;
          this.REMARK_INFO.Width = 391;
          // 
          // gpcPolicyProperty
          // 
          this.gpcPolicyProperty.Controls.Add(this.labelControl6);
          this.gpcPolicyProperty.Controls.Add(this.labelControl5);
          this.gpcPolicyProperty.Controls.Add(this.labelControl4);
          this.gpcPolicyProperty.Controls.Add(this.labelControl3);
          this.gpcPolicyProperty.Controls.Add(this.labelControl2);
          this.gpcPolicyProperty.Controls.Add(this.btnReset);
          this.gpcPolicyProperty.Controls.Add(this.btnSave);
          this.gpcPolicyProperty.Controls.Add(this.btnUpdate);
          this.gpcPolicyProperty.Controls.Add(this.lblRemark);
          this.gpcPolicyProperty.Controls.Add(this.txtRemark);
          this.gpcPolicyProperty.Controls.Add(this.imgCboIsValid);
          this.gpcPolicyProperty.Controls.Add(this.labelControl1);
          this.gpcPolicyProperty.Controls.Add(this.imgCboSingleSel);
          this.gpcPolicyProperty.Controls.Add(this.lblPropertySingle);
          this.gpcPolicyProperty.Controls.Add(this.txtPropertyCode);
          this.gpcPolicyProperty.Controls.Add(this.imgCboBaseCode);
          this.gpcPolicyProperty.Controls.Add(this.lblPropertyCode);
          this.gpcPolicyProperty.Controls.Add(this.lblSelBaseCode);
          this.gpcPolicyProperty.Controls.Add(this.lblListPropertyName);
          this.gpcPolicyProperty.Controls.Add(this.txtPolicyPropertyName);
          this.gpcPolicyProperty.Dock = System.Windows.Forms.DockStyle.Top;
          this.gpcPolicyProperty.Location = new System.Drawing.Point(0, 0);
          this.gpcPolicyProperty.Name = "gpcPolicyProperty";
          this.gpcPolicyProperty.Size = new System.Drawing.Size(839, 196);
          this.gpcPolicyProperty.TabIndex = 1;
          this.gpcPolicyProperty.Text = "采购政策属性项管理";
          // 
          // labelControl6
          // 
          this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
          this.labelControl6.Appearance.Options.UseForeColor = true;
          this.labelControl6.Location = new System.Drawing.Point(764, 90);
          this.labelControl6.Name = "labelControl6";
          this.labelControl6.Size = new System.Drawing.Size(7, 14);
          this.labelControl6.TabIndex = 28;
          this.labelControl6.Text = "*";
          // 
          // labelControl5
          // 
          this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
          this.labelControl5.Appearance.Options.UseForeColor = true;
          this.labelControl5.Location = new System.Drawing.Point(374, 90);
          this.labelControl5.Name = "labelControl5";
          this.labelControl5.Size = new System.Drawing.Size(7, 14);
          this.labelControl5.TabIndex = 27;
          this.labelControl5.Text = "*";
          // 
          // labelControl4
          // 
          this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
          this.labelControl4.Appearance.Options.UseForeColor = true;
          this.labelControl4.Location = new System.Drawing.Point(764, 63);
          this.labelControl4.Name = "labelControl4";
          this.labelControl4.Size = new System.Drawing.Size(7, 14);
          this.labelControl4.TabIndex = 26;
          this.labelControl4.Text = "*";
          // 
          // labelControl3
          // 
          this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
          this.labelControl3.Appearance.Options.UseForeColor = true;
          this.labelControl3.Location = new System.Drawing.Point(374, 63);
          this.labelControl3.Name = "labelControl3";
          this.labelControl3.Size = new System.Drawing.Size(7, 14);
          this.labelControl3.TabIndex = 25;
          this.labelControl3.Text = "*";
          // 
          // labelControl2
          // 
          this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
          this.labelControl2.Appearance.Options.UseForeColor = true;
          this.labelControl2.Location = new System.Drawing.Point(764, 36);
          this.labelControl2.Name = "labelControl2";
          this.labelControl2.Size = new System.Drawing.Size(7, 14);
          this.labelControl2.TabIndex = 24;
          this.labelControl2.Text = "*";
          // 
          // btnReset
          // 
          this.btnReset.Location = new System.Drawing.Point(683, 168);
          this.btnReset.Name = "btnReset";
          this.btnReset.Size = new System.Drawing.Size(75, 23);
          this.btnReset.TabIndex = 23;
          this.btnReset.Text = "重置";
          // 
          // btnSave
          // 
          this.btnSave.Location = new System.Drawing.Point(602, 168);
          this.btnSave.Name = "btnSave";
          this.btnSave.Size = new System.Drawing.Size(75, 23);
          this.btnSave.TabIndex = 23;
          this.btnSave.Text = "保存";
          // 
          // btnUpdate
          // 
          this.btnUpdate.Location = new System.Drawing.Point(521, 168);
          this.btnUpdate.Name = "btnUpdate";
          this.btnUpdate.Size = new System.Drawing.Size(75, 23);
          this.btnUpdate.TabIndex = 23;
          this.btnUpdate.Text = "修改";
          // 
          // lblRemark
          // 
          this.lblRemark.Location = new System.Drawing.Point(131, 113);
          this.lblRemark.Name = "lblRemark";
          this.lblRemark.Size = new System.Drawing.Size(36, 14);
          this.lblRemark.TabIndex = 22;
          this.lblRemark.Text = "备注：";
          // 
          // txtRemark
          // 
          this.txtRemark.Location = new System.Drawing.Point(173, 110);
          this.txtRemark.Name = "txtRemark";
          this.txtRemark.Size = new System.Drawing.Size(585, 52);
          this.txtRemark.TabIndex = 5;
          // 
          // imgCboIsValid
          // 
          this.imgCboIsValid.Location = new System.Drawing.Point(563, 83);
          this.imgCboIsValid.Name = "imgCboIsValid";
          this.imgCboIsValid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
          this.imgCboIsValid.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", 1, -1)});
          this.imgCboIsValid.Size = new System.Drawing.Size(195, 21);
          this.imgCboIsValid.TabIndex = 4;
          // 
          // labelControl1
          // 
          this.labelControl1.Location = new System.Drawing.Point(497, 86);
          this.labelControl1.Name = "labelControl1";
          this.labelControl1.Size = new System.Drawing.Size(60, 14);
          this.labelControl1.TabIndex = 5;
          this.labelControl1.Text = "是否有效：";
          // 
          // imgCboSingleSel
          // 
          this.imgCboSingleSel.Location = new System.Drawing.Point(173, 83);
          this.imgCboSingleSel.Name = "imgCboSingleSel";
          this.imgCboSingleSel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
          this.imgCboSingleSel.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", 1, -1)});
          this.imgCboSingleSel.Size = new System.Drawing.Size(195, 21);
          this.imgCboSingleSel.TabIndex = 3;
          // 
          // lblPropertySingle
          // 
          this.lblPropertySingle.Location = new System.Drawing.Point(59, 86);
          this.lblPropertySingle.Name = "lblPropertySingle";
          this.lblPropertySingle.Size = new System.Drawing.Size(108, 14);
          this.lblPropertySingle.TabIndex = 5;
          this.lblPropertySingle.Text = "属性内容是否单选：";
          // 
          // txtPropertyCode
          // 
          this.txtPropertyCode.Location = new System.Drawing.Point(563, 56);
          this.txtPropertyCode.Name = "txtPropertyCode";
          this.txtPropertyCode.Size = new System.Drawing.Size(195, 21);
          this.txtPropertyCode.TabIndex = 2;
          // 
          // imgCboBaseCode
          // 
          this.imgCboBaseCode.Location = new System.Drawing.Point(173, 56);
          this.imgCboBaseCode.Name = "imgCboBaseCode";
          this.imgCboBaseCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
          this.imgCboBaseCode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("采购组织形式", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("采购实施形式", 1, -1)});
          this.imgCboBaseCode.Size = new System.Drawing.Size(195, 21);
          this.imgCboBaseCode.TabIndex = 1;
          // 
          // lblPropertyCode
          // 
          this.lblPropertyCode.Location = new System.Drawing.Point(473, 59);
          this.lblPropertyCode.Name = "lblPropertyCode";
          this.lblPropertyCode.Size = new System.Drawing.Size(84, 14);
          this.lblPropertyCode.TabIndex = 2;
          this.lblPropertyCode.Text = "属性性质编码：";
          // 
          // lblSelBaseCode
          // 
          this.lblSelBaseCode.Location = new System.Drawing.Point(83, 59);
          this.lblSelBaseCode.Name = "lblSelBaseCode";
          this.lblSelBaseCode.Size = new System.Drawing.Size(84, 14);
          this.lblSelBaseCode.TabIndex = 2;
          this.lblSelBaseCode.Text = "选择基础代码：";
          // 
          // lblListPropertyName
          // 
          this.lblListPropertyName.Location = new System.Drawing.Point(59, 32);
          this.lblListPropertyName.Name = "lblListPropertyName";
          this.lblListPropertyName.Size = new System.Drawing.Size(108, 14);
          this.lblListPropertyName.TabIndex = 1;
          this.lblListPropertyName.Text = "政策属性性质名称：";
          // 
          // txtPolicyPropertyName
          // 
          this.txtPolicyPropertyName.Location = new System.Drawing.Point(173, 29);
          this.txtPolicyPropertyName.Name = "txtPolicyPropertyName";
          this.txtPolicyPropertyName.Size = new System.Drawing.Size(585, 21);
          this.txtPolicyPropertyName.TabIndex = 0;
          // 
          // gpcPolicyPropertyList
          // 
          this.gpcPolicyPropertyList.Controls.Add(this.btnSave1);
          this.gpcPolicyPropertyList.Controls.Add(this.gdcPolicyProperty);
          this.gpcPolicyPropertyList.Controls.Add(this.panelControl1);
          this.gpcPolicyPropertyList.Dock = System.Windows.Forms.DockStyle.Fill;
          this.gpcPolicyPropertyList.Location = new System.Drawing.Point(0, 196);
          this.gpcPolicyPropertyList.Name = "gpcPolicyPropertyList";
          this.gpcPolicyPropertyList.Size = new System.Drawing.Size(839, 417);
          this.gpcPolicyPropertyList.TabIndex = 2;
          this.gpcPolicyPropertyList.Text = "采购政策属性列表";
          // 
          // btnSave1
          // 
          this.btnSave1.Location = new System.Drawing.Point(759, 387);
          this.btnSave1.Name = "btnSave1";
          this.btnSave1.Size = new System.Drawing.Size(75, 23);
          this.btnSave1.TabIndex = 29;
          this.btnSave1.Text = "保存";
          // 
          // panelControl1
          // 
          this.panelControl1.Controls.Add(this.btnDelete);
          this.panelControl1.Controls.Add(this.btnEdit);
          this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
          this.panelControl1.Location = new System.Drawing.Point(2, 21);
          this.panelControl1.Name = "panelControl1";
          this.panelControl1.Size = new System.Drawing.Size(835, 28);
          this.panelControl1.TabIndex = 1;
          // 
          // btnDelete
          // 
          this.btnDelete.Location = new System.Drawing.Point(80, 2);
          this.btnDelete.Name = "btnDelete";
          this.btnDelete.Size = new System.Drawing.Size(75, 23);
          this.btnDelete.TabIndex = 25;
          this.btnDelete.Text = "删除";
          // 
          // btnEdit
          // 
          this.btnEdit.Location = new System.Drawing.Point(-1, 2);
          this.btnEdit.Name = "btnEdit";
          this.btnEdit.Size = new System.Drawing.Size(75, 23);
          this.btnEdit.TabIndex = 24;
          this.btnEdit.Text = "增加";
          this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
          // 
          // dxeMyError
          // 
          this.dxeMyError.ContainerControl = this;
          // 
          // CtrlPolicyPropertyItemManage
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.Controls.Add(this.gpcPolicyPropertyList);
          this.Controls.Add(this.gpcPolicyProperty);
          this.Name = "CtrlPolicyPropertyItemManage";
          this.Size = new System.Drawing.Size(839, 613);
          ((System.ComponentModel.ISupportInitialize)(this.gdcPolicyProperty)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.gvPolicyProperty)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.gpcPolicyProperty)).EndInit();
          this.gpcPolicyProperty.ResumeLayout(false);
          this.gpcPolicyProperty.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imgCboIsValid.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imgCboSingleSel.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.txtPropertyCode.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.imgCboBaseCode.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.txtPolicyPropertyName.Properties)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.gpcPolicyPropertyList)).EndInit();
          this.gpcPolicyPropertyList.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
          this.panelControl1.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.dxeMyError)).EndInit();
          this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gdcPolicyProperty;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPolicyProperty;
        private DevExpress.XtraGrid.Columns.GridColumn ATTR_ITME_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn ATTR_ITME_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_INFO;
        private DevExpress.XtraEditors.GroupControl gpcPolicyProperty;
        private DevExpress.XtraEditors.TextEdit txtPropertyCode;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgCboBaseCode;
        private DevExpress.XtraEditors.LabelControl lblPropertyCode;
        private DevExpress.XtraEditors.LabelControl lblSelBaseCode;
        private DevExpress.XtraEditors.LabelControl lblListPropertyName;
        private DevExpress.XtraEditors.TextEdit txtPolicyPropertyName;
        private DevExpress.XtraEditors.LabelControl lblPropertySingle;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgCboIsValid;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgCboSingleSel;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.GroupControl gpcPolicyPropertyList;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxeMyError;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.SimpleButton btnSave1;
    }
}
