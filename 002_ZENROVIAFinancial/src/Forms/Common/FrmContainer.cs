/*
 * Wraps a given control in a fixed-border dialog titled with the given text, centered on its
 * parent, kept out of the taskbar and sized from that control.
 */
using System.Windows.Forms;

namespace ZENROVIA.Financial.Forms.Common
{
    /// <summary>
    /// Panel识别类
    /// </summary>
    public class FrmContainer : Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Container初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(827, 574);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmContainer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 公用方法
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="title">标题</param>
        public FrmContainer(Control pControl, string title)
        {
            // This runs before the size is set because it assigns a fixed 827x574 client size,
            // which Width and Height then replace; the outer width equals the control's width, the
            // outer height adds 50, and Fill docking fits the control to the client area.
            this.InitializeComponent();
            this.Text = title;
            Width = pControl.Width;
            Height = pControl.Height + 50;
            Controls.Add(pControl);
            pControl.Dock = DockStyle.Fill;
        }
        #endregion
    }
}
