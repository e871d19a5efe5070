using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    public partial class CtrlExecuteSearchPanel
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.DateEdit detStartPurDate;
        private DevExpress.XtraEditors.LabelControl lblPurUnitName;
        private DevExpress.XtraEditors.LabelControl lblPurDate;
        private DevExpress.XtraEditors.LabelControl lblContractName;
        private DevExpress.XtraEditors.TextEdit txtContractName;
        private DevExpress.XtraEditors.LabelControl lblContractCode;
        private DevExpress.XtraEditors.TextEdit txtContractCode;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.DateEdit detEndPurDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit btnPurUnitName;
        protected DevExpress.XtraEditors.GroupControl groupControl;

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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.btnPurUnitName = new DevExpress.XtraEditors.ButtonEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.detEndPurDate = new DevExpress.XtraEditors.DateEdit();
            this.detStartPurDate = new DevExpress.XtraEditors.DateEdit();
            this.txtContractName = new DevExpress.XtraEditors.TextEdit();
            this.txtContractCode = new DevExpress.XtraEditors.TextEdit();
            this.lblPurUnitName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblPurDate = new DevExpress.XtraEditors.LabelControl();
            this.lblContractName = new DevExpress.XtraEditors.LabelControl();
            this.lblContractCode = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPurUnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEndPurDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEndPurDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detStartPurDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detStartPurDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl
            // 
            this.groupControl.Controls.Add(this.btnPurUnitName);
            this.groupControl.Controls.Add(this.btnReset);
            this.groupControl.Controls.Add(this.btnSearch);
            this.groupControl.Controls.Add(this.detEndPurDate);
            this.groupControl.Controls.Add(this.detStartPurDate);
            this.groupControl.Controls.Add(this.txtContractName);
            this.groupControl.Controls.Add(this.txtContractCode);
            this.groupControl.Controls.Add(this.lblPurUnitName);
            this.groupControl.Controls.Add(this.labelControl1);
            this.groupControl.Controls.Add(this.lblPurDate);
            this.groupControl.Controls.Add(this.lblContractName);
            this.groupControl.Controls.Add(this.lblContractCode);
            this.groupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl.Location = new System.Drawing.Point(0, 0);
            this.groupControl.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(760, 120);
            this.groupControl.TabIndex = 0;
            // 
            // btnPurUnitName
            // 
            this.btnPurUnitName.Location = new System.Drawing.Point(107, 30);
            this.btnPurUnitName.Name = "btnPurUnitName";
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Black;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.btnPurUnitName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1)});
            this.btnPurUnitName.Size = new System.Drawing.Size(260, 21);
            this.btnPurUnitName.TabIndex = 14;
            this.btnPurUnitName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnPurUnitName_ButtonClick);
            this.btnPurUnitName.Leave += new System.EventHandler(this.btnPurUnitName_Leave);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(655, 83);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 6;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(574, 83);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // detEndPurDate
            // 
            this.detEndPurDate.EditValue = null;
            this.detEndPurDate.Location = new System.Drawing.Point(610, 30);
            this.detEndPurDate.Name = "detEndPurDate";
            this.detEndPurDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detEndPurDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.detEndPurDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detEndPurDate.Size = new System.Drawing.Size(120, 21);
            this.detEndPurDate.TabIndex = 2;
            // 
            // detStartPurDate
            // 
            this.detStartPurDate.EditValue = null;
            this.detStartPurDate.Location = new System.Drawing.Point(470, 30);
            this.detStartPurDate.Name = "detStartPurDate";
            this.detStartPurDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detStartPurDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.detStartPurDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detStartPurDate.Size = new System.Drawing.Size(120, 21);
            this.detStartPurDate.TabIndex = 1;
            // 
            // txtContractName
            // 
            this.txtContractName.Location = new System.Drawing.Point(470, 57);
            this.txtContractName.Name = "txtContractName";
            this.txtContractName.Properties.MaxLength = 100;
            this.txtContractName.Size = new System.Drawing.Size(260, 21);
            this.txtContractName.TabIndex = 4;
            this.txtContractName.Leave += new System.EventHandler(this.txtContractName_Leave);
            // 
            // txtContractCode
            // 
            this.txtContractCode.Location = new System.Drawing.Point(107, 57);
            this.txtContractCode.Name = "txtContractCode";
            this.txtContractCode.Properties.MaxLength = 32;
            this.txtContractCode.Size = new System.Drawing.Size(260, 21);
            this.txtContractCode.TabIndex = 3;
            this.txtContractCode.Leave += new System.EventHandler(this.txtContractCode_Leave);
            // 
            // lblPurUnitName
            // 
            this.lblPurUnitName.Location = new System.Drawing.Point(17, 37);
            this.lblPurUnitName.Name = "lblPurUnitName";
            this.lblPurUnitName.Size = new System.Drawing.Size(84, 14);
            this.lblPurUnitName.TabIndex = 12;
            this.lblPurUnitName.Text = "采购单位名称：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(596, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(8, 14);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "--";
            // 
            // lblPurDate
            // 
            this.lblPurDate.Location = new System.Drawing.Point(383, 33);
            this.lblPurDate.Name = "lblPurDate";
            this.lblPurDate.Size = new System.Drawing.Size(84, 14);
            this.lblPurDate.TabIndex = 13;
            this.lblPurDate.Text = "合同签订日期：";
            // 
            // lblContractName
            // 
            this.lblContractName.Location = new System.Drawing.Point(407, 60);
            this.lblContractName.Name = "lblContractName";
            this.lblContractName.Size = new System.Drawing.Size(60, 14);
            this.lblContractName.TabIndex = 11;
            this.lblContractName.Text = "合同名称：";
            // 
            // lblContractCode
            // 
            this.lblContractCode.Location = new System.Drawing.Point(41, 64);
            this.lblContractCode.Name = "lblContractCode";
            this.lblContractCode.Size = new System.Drawing.Size(60, 14);
            this.lblContractCode.TabIndex = 9;
            this.lblContractCode.Text = "合同编号：";
            // 
            // CtrlExecuteSearchPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl);
            this.Name = "CtrlExecuteSearchPanel";
            this.Size = new System.Drawing.Size(760, 120);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.groupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPurUnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEndPurDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEndPurDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detStartPurDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detStartPurDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
