namespace ZENROVIA.Financial.UserControls.BaseDataManage.Common
{
    partial class CtrlBudgetUnitTree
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
            this.ctrlPurUnitTree1 = new ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlPurUnitTree();
            this.SuspendLayout();
            // 
            // ctrlPurUnitTree1
            // 
            this.ctrlPurUnitTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlPurUnitTree1.EnableSearchBar = true;
            this.ctrlPurUnitTree1.Location = new System.Drawing.Point(0, 0);
            this.ctrlPurUnitTree1.Name = "ctrlPurUnitTree1";
            this.ctrlPurUnitTree1.ShowMenu = false;
            this.ctrlPurUnitTree1.ShowSearchBar = true;
            this.ctrlPurUnitTree1.Size = new System.Drawing.Size(220, 400);
            this.ctrlPurUnitTree1.TabIndex = 0;
            this.ctrlPurUnitTree1.FocusNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.ctrlPurUnitTree1_FocusNodeChanged);
            // 
            // CtrlBudgetUnitTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ctrlPurUnitTree1);
            this.Name = "CtrlBudgetUnitTree";
            this.Size = new System.Drawing.Size(220, 400);
            this.Load += new System.EventHandler(this.CtrlBudgetUnitTree_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private ZENROVIA.Financial.UserControls.BaseDataManage.General.CtrlPurUnitTree ctrlPurUnitTree1;
    }
}
