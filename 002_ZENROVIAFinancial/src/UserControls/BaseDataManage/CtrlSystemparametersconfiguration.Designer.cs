using System.Xml;
using System.Windows.Forms;
using System;
using System.ComponentModel;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Properties;
namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    /// <summary>
    /// 系统参数配置
    /// </summary>
    /// <remarks>
    /// Date：2012年12月6日
    /// </remarks>
    [ToolboxItem(false)]
    public class CtrlSystemparametersconfiguration : UserControl
    {
        #region 系统变量
        /// <summary>
        /// 配置文件路径
        /// </summary>
        /// <remarks>
        /// Date：2012年12月6日
        /// </remarks>
        private string strFilePath = AppDomain.CurrentDomain.BaseDirectory.ToString() + "App.config";
        #endregion
        #region 控件定义
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup rdgReportType;
        private DevExpress.XtraEditors.RadioGroup rdgMoneyUnit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtAceessPath;
        private DevExpress.XtraEditors.SimpleButton btnBrowseAccessPath;
        private DevExpress.XtraEditors.TextEdit txtDefautPath;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region 构造函数
        /// <summary>
        /// 系统参数配置构造函数
        /// </summary>
        /// <remarks>
        /// Date：2012年12月6日
        /// </remarks>
        public CtrlSystemparametersconfiguration()
        {
            InitializeComponent();
        }
        #endregion
        #region 系统方法
        /// <summary>
        /// 往Config文件中添加配置参数
        /// </summary>
        /// <remarks>
        /// Date：2012年12月6日
        /// </remarks>
        public void SaveConfig(string AppKey, string AppValue)
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.XmlResolver = null;
            xDoc.Load(strFilePath);
            XmlNodeList xNodeList = xDoc.GetElementsByTagName("add");
            for (int i = 0; i < xNodeList.Count; i++)
            {
                XmlAttribute xKey = xNodeList[i].Attributes["key"];
                if (xKey != null && xKey.Value == AppKey)
                {
                    xKey = xNodeList[i].Attributes["value"];
                    xKey.Value = AppValue;
                    break;
                }
            }
            xDoc.Save(strFilePath);
        }
        #endregion
        #region 事件
        /// <summary>
        /// 保存事件
        /// </summary>
        /// <remarks>
        /// Date：2012年12月6日
        /// </remarks>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string strMoneyUnit = "MoneyUnit";
            SaveConfig(strMoneyUnit, rdgMoneyUnit.EditValue.ToString());

            string strReportType = "ReportType";
            SaveConfig(strReportType, rdgReportType.EditValue.ToString());

            string strAccess = "Access";
            SaveConfig(strAccess, txtAceessPath.Text);
            SysMessageBox.ShowInformation(this, Resources.SAVE_SUCCESS);
        }

        /// <summary>
        /// 选择路径按钮
        /// </summary>
        /// <remarks>
        /// Date：2012年12月6日
        /// </remarks>
        private void btnBrowseAccessPath_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog op = new OpenFileDialog();
            op.Filter = "文件(*.mdb)|*.mdb";
            if (op.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string path = op.FileName.ToString();
            txtAceessPath.Text = path;
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <remarks>
        /// Date：2012年12月6日
        /// </remarks>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The menu opens the screen in a tab page: close the page as its close button does.
            Parent.Dispose();
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <remarks>
        /// Date：2012年12月6日
        /// </remarks>
        private void CtrlSystemparametersconfiguration_Load(object sender, EventArgs e)
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.XmlResolver = null;
            xDoc.Load(strFilePath);
            XmlNodeList xNodeList = xDoc.GetElementsByTagName("add");
            for (int i = 0; i < xNodeList.Count; i++)
            {
                XmlAttribute xSetKey = xNodeList[i].Attributes["key"];
                XmlAttribute xSetValue = xNodeList[i].Attributes["value"];
                if (xSetKey == null || xSetValue == null)
                {
                    continue;
                }
                int iSetValue;
                if (xSetKey.Value == "MoneyUnit" && int.TryParse(xSetValue.Value, out iSetValue))
                {
                    rdgMoneyUnit.EditValue = iSetValue;
                }
                else if (xSetKey.Value == "ReportType" && int.TryParse(xSetValue.Value, out iSetValue))
                {
                    rdgReportType.EditValue = iSetValue;
                }
                else if (xSetKey.Value == "Access")
                {
                    txtAceessPath.Text = xSetValue.Value;
                }
            }
            for (int i = 0; i < xNodeList.Count; i++)
            {
                XmlAttribute xKey = xNodeList[i].Attributes["key"];
                if (xKey != null && xKey.Value == "PurItemDirPath")
                {
                    xKey = xNodeList[i].Attributes["value"];
                    txtDefautPath.Text = AppDomain.CurrentDomain.BaseDirectory + xKey.Value;
                    break;
                }
            }
        }
        #endregion

        #region 释写控件方法
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        /// <remarks>
        /// Date：2012年11月23日
        /// </remarks>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        /// <remarks>
        /// Date：2012年11月23日
        /// </remarks>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnBrowseAccessPath = new DevExpress.XtraEditors.SimpleButton();
            this.txtDefautPath = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtAceessPath = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rdgReportType = new DevExpress.XtraEditors.RadioGroup();
            this.rdgMoneyUnit = new DevExpress.XtraEditors.RadioGroup();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefautPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAceessPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgMoneyUnit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnBrowseAccessPath);
            this.groupControl1.Controls.Add(this.txtDefautPath);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtAceessPath);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.rdgReportType);
            this.groupControl1.Controls.Add(this.rdgMoneyUnit);
            this.groupControl1.Controls.Add(this.btnSave);
            this.groupControl1.Controls.Add(this.btnCancel);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(510, 329);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "系统参数配置";
            // 
            // btnBrowseAccessPath
            // 
            this.btnBrowseAccessPath.Location = new System.Drawing.Point(396, 146);
            this.btnBrowseAccessPath.Name = "btnBrowseAccessPath";
            this.btnBrowseAccessPath.Size = new System.Drawing.Size(75, 24);
            this.btnBrowseAccessPath.TabIndex = 14;
            this.btnBrowseAccessPath.Text = "浏览……";
            this.btnBrowseAccessPath.Click += new System.EventHandler(this.btnBrowseAccessPath_Click);
            // 
            // txtDefautPath
            // 
            this.txtDefautPath.Location = new System.Drawing.Point(229, 202);
            this.txtDefautPath.Name = "txtDefautPath";
            this.txtDefautPath.Properties.ReadOnly = true;
            this.txtDefautPath.Size = new System.Drawing.Size(161, 21);
            this.txtDefautPath.TabIndex = 12;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(64, 205);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(108, 14);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "品目目录默认路径：";
            // 
            // txtAceessPath
            // 
            this.txtAceessPath.Location = new System.Drawing.Point(229, 149);
            this.txtAceessPath.Name = "txtAceessPath";
            this.txtAceessPath.Size = new System.Drawing.Size(161, 21);
            this.txtAceessPath.TabIndex = 10;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(99, 152);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(73, 14);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Access路径：";
            // 
            // rdgReportType
            // 
            this.rdgReportType.EditValue = 0;
            this.rdgReportType.Location = new System.Drawing.Point(229, 89);
            this.rdgReportType.Name = "rdgReportType";
            this.rdgReportType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "月报"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "季报")});
            this.rdgReportType.Size = new System.Drawing.Size(161, 32);
            this.rdgReportType.TabIndex = 8;
            // 
            // rdgMoneyUnit
            // 
            this.rdgMoneyUnit.EditValue = 0;
            this.rdgMoneyUnit.Location = new System.Drawing.Point(229, 31);
            this.rdgMoneyUnit.Name = "rdgMoneyUnit";
            this.rdgMoneyUnit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "元"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "万元"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "亿元")});
            this.rdgMoneyUnit.Size = new System.Drawing.Size(161, 34);
            this.rdgMoneyUnit.TabIndex = 7;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(315, 255);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 24);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存设置";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(396, 255);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(112, 98);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "上报类型：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(112, 51);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "金额单位：";
            // 
            // CtrlSystemparametersconfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "CtrlSystemparametersconfiguration";
            this.Size = new System.Drawing.Size(510, 332);
            this.Load += new System.EventHandler(this.CtrlSystemparametersconfiguration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefautPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAceessPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgMoneyUnit.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion        
    }
}
