using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    public partial class CtrlExecuteStatusSearchPanel : CtrlExecuteSearchPanel
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private DevExpress.XtraEditors.LabelControl lblState;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcboState;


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
            this.lblState = new DevExpress.XtraEditors.LabelControl();
            this.imgcboState = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            this.imgcboState.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // groupControl
            // 
            // 
            // groupControl.Controls
            // 
            this.groupControl.Controls.Add(this.imgcboState);
            this.groupControl.Controls.Add(this.lblState);
            this.groupControl.Controls.SetChildIndex(this.lblState, 0);
            this.groupControl.Controls.SetChildIndex(this.imgcboState, 0);
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(68, 87);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(36, 14);
            this.lblState.TabIndex = 19;
            this.lblState.Text = "状态：";
            // 
            // imgcboState
            // 
            this.imgcboState.Location = new System.Drawing.Point(110, 84);
            this.imgcboState.Name = "imgcboState";
            this.imgcboState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboState.Size = new System.Drawing.Size(260, 21);
            this.imgcboState.TabIndex = 20;
            // 
            // CtrlExecuteStatusSearchPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CtrlExecuteStatusSearchPanel";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.groupControl.PerformLayout();
            this.imgcboState.Properties.EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// 单据状态。
        /// </summary>
        public string State
        {
            get
            {
                if (Comm.ObjectExtra.IsNullOrDBNull(imgcboState.EditValue))
                    return null;
                return this.imgcboState.EditValue.ToString();
            }
        }
    }
}
