/*
 * Lets the user back up application data to a folder they choose. The button in the read-only path
 * box opens a folder browser and writes the chosen path into the box. The backup button builds a
 * timestamped subfolder under that path. It copies the purchase plan attachment directory, when it
 * exists, and then the Access database file. Failures inside the copy step end in a generic
 * message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZENROVIA.Comm;
using ZENROVIA.Plover.Forms.MessageBox;
using System.IO;

namespace ZENROVIA.Financial.UserControls.RoleAndUserManage
{
    public class CtrlDataBackUp : UserControl
    { 
        private System.Windows.Forms.FolderBrowserDialog fDlgSelectPath;
        private DevExpress.XtraEditors.SimpleButton btnBackUpData;
        private DevExpress.XtraEditors.ButtonEdit txtPath;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.fDlgSelectPath = new System.Windows.Forms.FolderBrowserDialog();
            this.btnBackUpData = new DevExpress.XtraEditors.SimpleButton();
            this.txtPath = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnBackUpData
            // 
            this.btnBackUpData.Location = new System.Drawing.Point(352, 24);
            this.btnBackUpData.Name = "btnBackUpData";
            this.btnBackUpData.Size = new System.Drawing.Size(75, 23);
            this.btnBackUpData.TabIndex = 0;
            this.btnBackUpData.Text = "备份";
            this.btnBackUpData.Click += new System.EventHandler(this.btnBackUpData_Click);
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(26, 24);
            this.txtPath.Name = "txtPath";
            this.txtPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "备份位置", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.txtPath.Properties.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(320, 21);
            this.txtPath.TabIndex = 1;
            this.txtPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPath_ButtonClick);
            // 
            // CtrlDataBackUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.btnBackUpData);
            this.Name = "CtrlDataBackUp";
            this.Size = new System.Drawing.Size(478, 510);
            ((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        public CtrlDataBackUp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选择备份文件路径
        /// </summary>
        private void txtPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        { 
            // The path is written only on OK, so cancelling keeps the previous path.
            DialogResult dResult = this.fDlgSelectPath.ShowDialog();
            if (dResult == DialogResult.OK)
            {
                this.txtPath.Text = this.fDlgSelectPath.SelectedPath;
            }
        }

        /// <summary>
        /// 备份程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBackUpData_Click(object sender, EventArgs e)
        {
            // MDB的存储路径
            string Mdbfile = SysConfig.GetAccessFilePath();
            //采购计划附件的存储路径
            string PurAttachfile = SysConfig.GetPurPlanAttachFilePath();

            //合法的文件夹名称
            string NewDir = "财政单机版数据备份" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss");
            // The name has the date plus the time to the second. For example, runs at 10:05:07 and
            // 14:30:07 on the same day map to different folders. An empty path gives a folder
            // relative to the working directory.
            string NewPath = Path.Combine(txtPath.Text, NewDir);
            // A folder with the same name exists only when a backup ran in the same second; it is
            // deleted recursively and replaced.
            if (Directory.Exists(NewPath))
            {
                Directory.Delete(NewPath, true);
            }
            //建立备份文件夹
            Directory.CreateDirectory(NewPath);
            FileInfo fi;
            // Directory creation above sits outside this try, so an error there is not turned into
            // the failure message.
            try
            {
                //备份MDB数据
                fi = new FileInfo(Mdbfile);
                if (Directory.Exists(PurAttachfile))
                {
                    //备份采购计划附件
                    IOExtra.CopyDirectory(PurAttachfile, NewPath);
                }
                // File.Copy without overwrite throws when the target exists, for example when the
                // attachment copy already placed a file of the same name.
                File.Copy(Mdbfile, Path.Combine(NewPath, fi.Name));

                SysMessageBox.ShowInformation(this, "备份成功。");
            }
            catch
            { 
                // Any exception ends here with one generic message, and the partly filled backup
                // folder is left on disk.
                SysMessageBox.ShowInformation(this, "备份失败。");
            }
        }

       
    }
}
