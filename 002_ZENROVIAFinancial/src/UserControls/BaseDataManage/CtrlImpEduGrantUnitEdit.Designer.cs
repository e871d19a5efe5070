using DevExpress.Utils;
namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    partial class CtrlImpEduGrantUnitEdit
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl gcImpEduGrantUnitEdit;
        private DevExpress.XtraEditors.DateEdit deGrantDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txtSignUnit;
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcImpEduGrantUnitEdit = new DevExpress.XtraEditors.GroupControl();
            this.rgStuOrReg = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblContractNameVerification = new DevExpress.XtraEditors.LabelControl();
            this.btnEsc = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.meRemark = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.deGrantDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSignUnit = new DevExpress.XtraEditors.ButtonEdit();
            this.dxErrorCheck = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gcImpEduGrantUnitEdit)).BeginInit();
            this.gcImpEduGrantUnitEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgStuOrReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deGrantDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deGrantDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // gcImpEduGrantUnitEdit
            // 
            this.gcImpEduGrantUnitEdit.Controls.Add(this.rgStuOrReg);
            this.gcImpEduGrantUnitEdit.Controls.Add(this.labelControl3);
            this.gcImpEduGrantUnitEdit.Controls.Add(this.lblContractNameVerification);
            this.gcImpEduGrantUnitEdit.Controls.Add(this.btnEsc);
            this.gcImpEduGrantUnitEdit.Controls.Add(this.btnSave);
            this.gcImpEduGrantUnitEdit.Controls.Add(this.meRemark);
            this.gcImpEduGrantUnitEdit.Controls.Add(this.labelControl5);
            this.gcImpEduGrantUnitEdit.Controls.Add(this.deGrantDate);
            this.gcImpEduGrantUnitEdit.Controls.Add(this.labelControl2);
            this.gcImpEduGrantUnitEdit.Controls.Add(this.labelControl1);
            this.gcImpEduGrantUnitEdit.Controls.Add(this.txtSignUnit);
            this.gcImpEduGrantUnitEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcImpEduGrantUnitEdit.Location = new System.Drawing.Point(0, 0);
            this.gcImpEduGrantUnitEdit.Name = "gcImpEduGrantUnitEdit";
            this.gcImpEduGrantUnitEdit.Size = new System.Drawing.Size(437, 322);
            this.gcImpEduGrantUnitEdit.TabIndex = 0;
            this.gcImpEduGrantUnitEdit.Text = "新增开通\"中央高校、科研院所采购进口科研仪器设备\"填报功能的单位";
            // 
            // rgStuOrReg
            // 
            this.rgStuOrReg.Location = new System.Drawing.Point(91, 110);
            this.rgStuOrReg.Name = "rgStuOrReg";
            this.rgStuOrReg.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "中央高校"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "科研院校")});
            this.rgStuOrReg.Size = new System.Drawing.Size(299, 33);
            this.rgStuOrReg.TabIndex = 19;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(25, 119);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "单位属性：";
            // 
            // lblContractNameVerification
            // 
            this.lblContractNameVerification.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblContractNameVerification.Appearance.Options.UseForeColor = true;
            this.lblContractNameVerification.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblContractNameVerification.Location = new System.Drawing.Point(409, 45);
            this.lblContractNameVerification.Name = "lblContractNameVerification";
            this.lblContractNameVerification.Size = new System.Drawing.Size(7, 14);
            this.lblContractNameVerification.TabIndex = 17;
            this.lblContractNameVerification.Text = "*";
            // 
            // btnEsc
            // 
            this.btnEsc.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEsc.Location = new System.Drawing.Point(282, 264);
            this.btnEsc.Name = "btnEsc";
            this.btnEsc.Size = new System.Drawing.Size(75, 27);
            this.btnEsc.TabIndex = 16;
            this.btnEsc.Text = "取消";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(122, 264);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 27);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // meRemark
            // 
            this.meRemark.Location = new System.Drawing.Point(91, 154);
            this.meRemark.Name = "meRemark";
            this.meRemark.Size = new System.Drawing.Size(299, 90);
            this.meRemark.TabIndex = 14;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(49, 156);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "备注：";
            // 
            // deGrantDate
            // 
            this.deGrantDate.EditValue = new System.DateTime(2016, 11, 24, 15, 41, 40, 725);
            this.deGrantDate.Location = new System.Drawing.Point(91, 80);
            this.deGrantDate.Name = "deGrantDate";
            this.deGrantDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.deGrantDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deGrantDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.deGrantDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deGrantDate.Properties.ReadOnly = true;
            this.deGrantDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deGrantDate.Size = new System.Drawing.Size(299, 21);
            this.deGrantDate.TabIndex = 8;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(25, 83);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "开通时间：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(25, 45);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "采购单位：";
            // 
            // txtSignUnit
            // 
            this.txtSignUnit.Location = new System.Drawing.Point(91, 42);
            this.txtSignUnit.Name = "txtSignUnit";
            this.txtSignUnit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtSignUnit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtSignUnit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtSignUnit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            serializableAppearanceObject2.ForeColor = System.Drawing.Color.Black;
            serializableAppearanceObject2.Options.UseForeColor = true;
            this.txtSignUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "点击添加", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2)});
            this.txtSignUnit.Properties.ReadOnly = true;
            this.txtSignUnit.Size = new System.Drawing.Size(299, 21);
            this.txtSignUnit.TabIndex = 5;
            this.txtSignUnit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSignUnit_ButtonClick);
            // 
            // dxErrorCheck
            // 
            this.dxErrorCheck.ContainerControl = this;
            // 
            // CtrlImpEduGrantUnitEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcImpEduGrantUnitEdit);
            this.Name = "CtrlImpEduGrantUnitEdit";
            this.Size = new System.Drawing.Size(437, 322);
            this.Load += new System.EventHandler(this.CtrlImpEduGrantUnitEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcImpEduGrantUnitEdit)).EndInit();
            this.gcImpEduGrantUnitEdit.ResumeLayout(false);
            this.gcImpEduGrantUnitEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgStuOrReg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deGrantDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deGrantDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorCheck;
        private DevExpress.XtraEditors.SimpleButton btnEsc;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.MemoEdit meRemark;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblContractNameVerification;
        #region 新增变量
        private string uuid = null;
        #endregion

        private DevExpress.XtraEditors.RadioGroup rgStuOrReg;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
