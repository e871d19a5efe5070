/*
 * Configures the DevExpress editors, labels, popups, table layout and footer buttons of the
 * contract execution edit form, and wires their event handlers.
 */
using System;
using ZENROVIA.Financial.Common;
using System.Windows.Forms;

namespace ZENROVIA.Financial.UserControls.ProcureExecute
{
    /// 执行情况修改
    public partial class CtrlExecuteEdit : UserControl, IExit
    {
        /// <summary>
        /// The date editors block typing and show yyyy-MM-dd, and red "*" labels mark required
        /// fields.
        /// </summary>
        private void InitializeComponentPart2()
        {
            //
            // detEntryDate
            //
            this.detEntryDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detEntryDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.detEntryDate.Properties.ReadOnly = true;
            this.detEntryDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detEntryDate.Size = new System.Drawing.Size(150, 21);
            this.detEntryDate.TabIndex = 9;
            //
            // txtSignUnit
            //
            this.txtSignUnit.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSignUnit.Location = new System.Drawing.Point(359, 37);
            this.txtSignUnit.Name = "txtSignUnit";
            this.txtSignUnit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtSignUnit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtSignUnit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtSignUnit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtSignUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "选择", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null)});
            this.txtSignUnit.Properties.ReadOnly = true;
            this.txtSignUnit.Size = new System.Drawing.Size(150, 21);
            this.txtSignUnit.TabIndex = 4;
            this.txtSignUnit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSignUnit_ButtonClick);
            //
            // lblContractNameVerification
            //
            this.lblContractNameVerification.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblContractNameVerification.Appearance.Options.UseForeColor = true;
            this.lblContractNameVerification.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblContractNameVerification.Location = new System.Drawing.Point(249, 3);
            this.lblContractNameVerification.Name = "lblContractNameVerification";
            this.lblContractNameVerification.Size = new System.Drawing.Size(7, 14);
            this.lblContractNameVerification.TabIndex = 2;
            this.lblContractNameVerification.Text = "*";
            //
            // lblPreFinishDate
            //
            this.lblPreFinishDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPreFinishDate.Location = new System.Drawing.Point(269, 71);
            this.lblPreFinishDate.Name = "lblPreFinishDate";
            this.lblPreFinishDate.Size = new System.Drawing.Size(77, 14);
            this.lblPreFinishDate.TabIndex = 15;
            this.lblPreFinishDate.Text = "预计完成日期：";
            //
            // memoRemark
            //
            this.memoRemark.Dock = System.Windows.Forms.DockStyle.Top;
            this.memoRemark.Location = new System.Drawing.Point(93, 105);
            this.memoRemark.Name = "memoRemark";
            this.memoRemark.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.memoRemark.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.memoRemark.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.memoRemark.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.memoRemark.Properties.MaxLength = 200;
            this.memoRemark.Size = new System.Drawing.Size(150, 26);
            this.memoRemark.TabIndex = 8;
            //
            // lblRealFinishDate
            //
            this.lblRealFinishDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRealFinishDate.Location = new System.Drawing.Point(535, 71);
            this.lblRealFinishDate.Name = "lblRealFinishDate";
            this.lblRealFinishDate.Size = new System.Drawing.Size(79, 14);
            this.lblRealFinishDate.TabIndex = 24;
            this.lblRealFinishDate.Text = "实际完成日期：";
            //
            // lblContractState
            //
            this.lblContractState.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblContractState.Location = new System.Drawing.Point(3, 71);
            this.lblContractState.Name = "lblContractState";
            this.lblContractState.Size = new System.Drawing.Size(58, 14);
            this.lblContractState.TabIndex = 3;
            this.lblContractState.Text = "合同状态：";
            //
            // lblPurUnitVerification
            //
            this.lblPurUnitVerification.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblPurUnitVerification.Appearance.Options.UseForeColor = true;
            this.lblPurUnitVerification.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPurUnitVerification.Location = new System.Drawing.Point(781, 71);
            this.lblPurUnitVerification.Name = "lblPurUnitVerification";
            this.lblPurUnitVerification.Size = new System.Drawing.Size(7, 14);
            this.lblPurUnitVerification.TabIndex = 26;
            this.lblPurUnitVerification.Text = "*";
            //
            // imgcboContractState
            //
            this.imgcboContractState.Dock = System.Windows.Forms.DockStyle.Top;
            this.imgcboContractState.Location = new System.Drawing.Point(93, 71);
            this.imgcboContractState.Name = "imgcboContractState";
            this.imgcboContractState.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.imgcboContractState.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.imgcboContractState.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.imgcboContractState.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.imgcboContractState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboContractState.Size = new System.Drawing.Size(150, 21);
            this.imgcboContractState.TabIndex = 5;
            this.imgcboContractState.EditValueChanged += new System.EventHandler(this.imgcboContractState_EditValueChanged);
            //
            // labelControl5
            //
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(515, 71);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(7, 14);
            this.labelControl5.TabIndex = 17;
            this.labelControl5.Text = "*";
            //
            // labelControl7
            //
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(249, 71);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(7, 14);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "*";
            this.labelControl7.Visible = false;
            //
            // detRealFinishDate
            //
            this.detRealFinishDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.detRealFinishDate.EditValue = null;
            this.detRealFinishDate.Location = new System.Drawing.Point(625, 71);
            this.detRealFinishDate.Name = "detRealFinishDate";
            this.detRealFinishDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.detRealFinishDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.detRealFinishDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.detRealFinishDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.detRealFinishDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detRealFinishDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.detRealFinishDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detRealFinishDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.detRealFinishDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detRealFinishDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.detRealFinishDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.detRealFinishDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detRealFinishDate.Size = new System.Drawing.Size(150, 21);
            this.detRealFinishDate.TabIndex = 7;
            //
            // lblContractName
            //
            this.lblContractName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblContractName.Location = new System.Drawing.Point(269, 3);
            this.lblContractName.Name = "lblContractName";
            this.lblContractName.Size = new System.Drawing.Size(60, 14);
            this.lblContractName.TabIndex = 6;
            this.lblContractName.Text = "合同名称：";
            //
            // lblPurUnit
            //
            this.lblPurUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPurUnit.Location = new System.Drawing.Point(269, 37);
            this.lblPurUnit.Name = "lblPurUnit";
            this.lblPurUnit.Size = new System.Drawing.Size(60, 14);
            this.lblPurUnit.TabIndex = 30;
            this.lblPurUnit.Text = "采购单位：";
            //
            // txtContractName
            //
            this.txtContractName.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtContractName.EditValue = "";
            this.txtContractName.Location = new System.Drawing.Point(359, 3);
            this.txtContractName.Name = "txtContractName";
            this.txtContractName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtContractName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtContractName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtContractName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtContractName.Properties.MaxLength = 100;
            this.txtContractName.Size = new System.Drawing.Size(150, 21);
            this.txtContractName.TabIndex = 1;
            //
            // lblContractTotalMoneyVerification
            //
            this.lblContractTotalMoneyVerification.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblContractTotalMoneyVerification.Appearance.Options.UseForeColor = true;
            this.lblContractTotalMoneyVerification.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblContractTotalMoneyVerification.Location = new System.Drawing.Point(515, 3);
            this.lblContractTotalMoneyVerification.Name = "lblContractTotalMoneyVerification";
            this.lblContractTotalMoneyVerification.Size = new System.Drawing.Size(7, 14);
            this.lblContractTotalMoneyVerification.TabIndex = 8;
            this.lblContractTotalMoneyVerification.Text = "*";
            //
            // detPreFinishDate
            //
            this.detPreFinishDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.detPreFinishDate.EditValue = null;
            this.detPreFinishDate.Location = new System.Drawing.Point(359, 71);
            this.detPreFinishDate.Name = "detPreFinishDate";
            this.detPreFinishDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.detPreFinishDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.detPreFinishDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.detPreFinishDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.detPreFinishDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detPreFinishDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.detPreFinishDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detPreFinishDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.detPreFinishDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detPreFinishDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.detPreFinishDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.detPreFinishDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detPreFinishDate.Size = new System.Drawing.Size(150, 21);
            this.detPreFinishDate.TabIndex = 6;
            //
            // lblSignDate
            //
            this.lblSignDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSignDate.Location = new System.Drawing.Point(3, 37);
            this.lblSignDate.Name = "lblSignDate";
            this.lblSignDate.Size = new System.Drawing.Size(58, 14);
            this.lblSignDate.TabIndex = 18;
            this.lblSignDate.Text = "签订日期：";
            //
            // detSignDate
            //
            this.detSignDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.detSignDate.EditValue = null;
            this.detSignDate.Location = new System.Drawing.Point(93, 37);
            this.detSignDate.Name = "detSignDate";
            this.detSignDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.detSignDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.detSignDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.detSignDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.detSignDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detSignDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.detSignDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detSignDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.detSignDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.detSignDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.detSignDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.detSignDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detSignDate.Size = new System.Drawing.Size(150, 21);
            this.detSignDate.TabIndex = 3;
            this.detSignDate.EditValueChanged += new System.EventHandler(this.detSignDate_EditValueChanged);
            this.detSignDate.TextChanged += new System.EventHandler(this.detSignDate_TextChanged);
            //
            // labelControl3
            //
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(249, 37);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(7, 14);
            this.labelControl3.TabIndex = 20;
            this.labelControl3.Text = "*";
            //
            // pnlFoot
            //
            this.pnlFoot.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlFoot.Controls.Add(this.btnWaitingReport);
            this.pnlFoot.Controls.Add(this.btnSave);
            this.pnlFoot.Controls.Add(this.btnReset);
            this.pnlFoot.Controls.Add(this.btnCancel);
            this.pnlFoot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFoot.Location = new System.Drawing.Point(0, 1242);
            this.pnlFoot.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFoot.Name = "pnlFoot";
            this.pnlFoot.Size = new System.Drawing.Size(820, 51);
            this.pnlFoot.TabIndex = 6;
            //
            // btnWaitingReport
            //
            this.btnWaitingReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWaitingReport.Location = new System.Drawing.Point(489, 12);
            this.btnWaitingReport.Name = "btnWaitingReport";
            this.btnWaitingReport.Size = new System.Drawing.Size(75, 23);
            this.btnWaitingReport.TabIndex = 0;
            this.btnWaitingReport.Text = "待上报";
            this.btnWaitingReport.Click += new System.EventHandler(this.btnWaitingReport_Click);
            //
            // btnSave
            //
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(570, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "暂存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // btnReset
            //
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.Location = new System.Drawing.Point(651, 12);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 2;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            //
            // btnCancel
            //
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(732, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // popupContainerControl1
            //
            this.popupContainerControl1.Controls.Add(this.listBox1);
            this.popupContainerControl1.Location = new System.Drawing.Point(464, 97);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(200, 180);
            this.popupContainerControl1.TabIndex = 24;
            //
            // listBox1
            //
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(200, 172);
            this.listBox1.TabIndex = 0;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            //
            // popPurItems
            //
            this.popPurItems.Controls.Add(this.ctrlPurItemsTree1);
            this.popPurItems.Location = new System.Drawing.Point(223, 146);
            this.popPurItems.Name = "popPurItems";
            this.popPurItems.Size = new System.Drawing.Size(203, 157);
            this.popPurItems.TabIndex = 25;
            //
            // ctrlPurItemsTree1
            //
            this.ctrlPurItemsTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlPurItemsTree1.EnableSearchBar = true;
            this.ctrlPurItemsTree1.Location = new System.Drawing.Point(0, 0);
            this.ctrlPurItemsTree1.Name = "ctrlPurItemsTree1";
            this.ctrlPurItemsTree1.ShowMenu = false;
            this.ctrlPurItemsTree1.ShowSearchBar = true;
            this.ctrlPurItemsTree1.Size = new System.Drawing.Size(203, 157);
            this.ctrlPurItemsTree1.TabIndex = 0;
            //
            // gpcExecuteInfo
            //
            this.gpcExecuteInfo.Controls.Add(this.tableLayoutPanel2);
            this.gpcExecuteInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpcExecuteInfo.Location = new System.Drawing.Point(0, 160);
            this.gpcExecuteInfo.Margin = new System.Windows.Forms.Padding(0);
            this.gpcExecuteInfo.Name = "gpcExecuteInfo";
            this.gpcExecuteInfo.Size = new System.Drawing.Size(820, 167);
            this.gpcExecuteInfo.TabIndex = 1;
            this.gpcExecuteInfo.Text = "执行情况信息";
            //
            // tableLayoutPanel2
            //
            this.tableLayoutPanel2.ColumnCount = 9;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.Controls.Add(this.radioGroup2, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblPurAgent, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.memoComm, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblComm, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.imgcboPurAgentType, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.rdgIsLocal, 7, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblIsLocal, 6, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblImplement, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblOperator, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl8, 8, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl13, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtOperator, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.imgcboImplement, 7, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblImplementValidate, 8, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl2, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.imgcboPurAgent, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblPurAgentNotNull, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl1, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.radioGroup1, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblPurWay, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblGroupType, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.imgcboOrganMode, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.imgcboOrganForm, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl10, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl9, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl6, 0, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 21);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(816, 144);
            this.tableLayoutPanel2.TabIndex = 39;
            this.tableLayoutPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel2_Paint);
            //
            // radioGroup2
            //
            this.radioGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.radioGroup2.EditValue = "0";
            this.radioGroup2.Location = new System.Drawing.Point(93, 111);
            this.radioGroup2.Name = "radioGroup2";
            this.radioGroup2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup2.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.radioGroup2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.radioGroup2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "否")});
            this.radioGroup2.Properties.ReadOnly = true;
            this.radioGroup2.Size = new System.Drawing.Size(151, 25);
            this.radioGroup2.TabIndex = 9;
            //
            // lblPurAgent
            //
            this.lblPurAgent.Location = new System.Drawing.Point(3, 3);
            this.lblPurAgent.Name = "lblPurAgent";
            this.lblPurAgent.Size = new System.Drawing.Size(84, 14);
            this.lblPurAgent.TabIndex = 0;
            this.lblPurAgent.Text = "采购机构类型：";
            //
            // memoComm
            //
            this.memoComm.Dock = System.Windows.Forms.DockStyle.Top;
            this.memoComm.Location = new System.Drawing.Point(93, 75);
            this.memoComm.Name = "memoComm";
            this.memoComm.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.memoComm.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.memoComm.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.memoComm.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.memoComm.Properties.MaxLength = 200;
            this.memoComm.Size = new System.Drawing.Size(151, 30);
            this.memoComm.TabIndex = 6;
            //
            // lblComm
            //
            this.lblComm.Location = new System.Drawing.Point(3, 75);
            this.lblComm.Name = "lblComm";
            this.lblComm.Size = new System.Drawing.Size(36, 14);
            this.lblComm.TabIndex = 20;
            this.lblComm.Text = "备注：";
            //
            // imgcboPurAgentType
            //
            this.imgcboPurAgentType.Dock = System.Windows.Forms.DockStyle.Top;
            this.imgcboPurAgentType.EditValue = 0;
            this.imgcboPurAgentType.Location = new System.Drawing.Point(93, 3);
            this.imgcboPurAgentType.Name = "imgcboPurAgentType";
            this.imgcboPurAgentType.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.imgcboPurAgentType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.imgcboPurAgentType.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.imgcboPurAgentType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.imgcboPurAgentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurAgentType.Size = new System.Drawing.Size(151, 21);
            this.imgcboPurAgentType.TabIndex = 0;
            this.imgcboPurAgentType.EditValueChanged += new System.EventHandler(this.imgcboPurAgentType_EditValueChanged);
            //
            // rdgIsLocal
            //
            this.rdgIsLocal.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdgIsLocal.EditValue = "1";
            this.rdgIsLocal.Location = new System.Drawing.Point(627, 75);
            this.rdgIsLocal.Name = "rdgIsLocal";
            this.rdgIsLocal.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdgIsLocal.Properties.Appearance.Options.UseBackColor = true;
            this.rdgIsLocal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.rdgIsLocal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.rdgIsLocal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgIsLocal.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "否")});
            this.rdgIsLocal.Size = new System.Drawing.Size(151, 25);
            this.rdgIsLocal.TabIndex = 8;
            this.rdgIsLocal.SelectedIndexChanged += new System.EventHandler(this.rdgIsLocal_SelectedIndexChanged);
            //
            // lblIsLocal
            //
            this.lblIsLocal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblIsLocal.Location = new System.Drawing.Point(537, 75);
            this.lblIsLocal.Name = "lblIsLocal";
            this.lblIsLocal.Size = new System.Drawing.Size(72, 14);
            this.lblIsLocal.TabIndex = 18;
            this.lblIsLocal.Text = "是否属地化：";
            //
            // lblImplement
            //
            this.lblImplement.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblImplement.Location = new System.Drawing.Point(537, 39);
            this.lblImplement.Name = "lblImplement";
            this.lblImplement.Size = new System.Drawing.Size(60, 14);
            this.lblImplement.TabIndex = 15;
            this.lblImplement.Text = "实施形式：";
            //
            // lblOperator
            //
            this.lblOperator.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOperator.Location = new System.Drawing.Point(537, 3);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Size = new System.Drawing.Size(48, 14);
            this.lblOperator.TabIndex = 12;
            this.lblOperator.Text = "经办人：";
            //
            // labelControl8
            //
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(784, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(7, 14);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "*";
            //
            // labelControl13
            //
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(250, 3);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(7, 14);
            this.labelControl13.TabIndex = 2;
            this.labelControl13.Text = "*";
            //
            // txtOperator
            //
            this.txtOperator.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtOperator.EditValue = "";
            this.txtOperator.Location = new System.Drawing.Point(627, 3);
            this.txtOperator.Name = "txtOperator";
            this.txtOperator.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.txtOperator.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtOperator.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtOperator.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtOperator.Properties.MaxLength = 20;
            this.txtOperator.Size = new System.Drawing.Size(151, 21);
            this.txtOperator.TabIndex = 2;
            //
            // imgcboImplement
            //
            this.imgcboImplement.Dock = System.Windows.Forms.DockStyle.Top;
            this.imgcboImplement.EditValue = 0;
            this.imgcboImplement.Location = new System.Drawing.Point(627, 39);
            this.imgcboImplement.Name = "imgcboImplement";
            this.imgcboImplement.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.imgcboImplement.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.imgcboImplement.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.imgcboImplement.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.imgcboImplement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboImplement.Size = new System.Drawing.Size(151, 21);
            this.imgcboImplement.TabIndex = 5;
            //
            // lblImplementValidate
            //
            this.lblImplementValidate.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblImplementValidate.Appearance.Options.UseForeColor = true;
            this.lblImplementValidate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblImplementValidate.Location = new System.Drawing.Point(784, 39);
            this.lblImplementValidate.Name = "lblImplementValidate";
            this.lblImplementValidate.Size = new System.Drawing.Size(7, 14);
            this.lblImplementValidate.TabIndex = 17;
            this.lblImplementValidate.Text = "*";
            //
            // labelControl2
            //
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(270, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(81, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "采购机构名称：";
            //
            // imgcboPurAgent
            //
            this.imgcboPurAgent.Dock = System.Windows.Forms.DockStyle.Top;
            this.imgcboPurAgent.EditValue = 0;
            this.imgcboPurAgent.Location = new System.Drawing.Point(360, 3);
            this.imgcboPurAgent.Name = "imgcboPurAgent";
            this.imgcboPurAgent.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.imgcboPurAgent.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.imgcboPurAgent.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.imgcboPurAgent.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.imgcboPurAgent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboPurAgent.Size = new System.Drawing.Size(151, 21);
            this.imgcboPurAgent.TabIndex = 1;
            //
            // lblPurAgentNotNull
            //
            this.lblPurAgentNotNull.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblPurAgentNotNull.Appearance.Options.UseForeColor = true;
            this.lblPurAgentNotNull.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPurAgentNotNull.Location = new System.Drawing.Point(517, 3);
            this.lblPurAgentNotNull.Name = "lblPurAgentNotNull";
            this.lblPurAgentNotNull.Size = new System.Drawing.Size(7, 14);
            this.lblPurAgentNotNull.TabIndex = 2;
            this.lblPurAgentNotNull.Text = "*";
            //
            // labelControl1
            //
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(270, 75);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(81, 28);
            this.labelControl1.TabIndex = 21;
            this.labelControl1.Text = "计划面向中小 企业扶持:";
            //
            // radioGroup1
            //
            this.radioGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radioGroup1.EditValue = "0";
            this.radioGroup1.Location = new System.Drawing.Point(360, 75);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.radioGroup1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "否")});
            this.radioGroup1.Properties.ReadOnly = true;
            this.radioGroup1.Size = new System.Drawing.Size(151, 25);
            this.radioGroup1.TabIndex = 7;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            //
            // lblPurWay
            //
            this.lblPurWay.Location = new System.Drawing.Point(270, 39);
            this.lblPurWay.Name = "lblPurWay";
            this.lblPurWay.Size = new System.Drawing.Size(60, 14);
            this.lblPurWay.TabIndex = 6;
            this.lblPurWay.Text = "采购方式：";
            //
            // lblGroupType
            //
            this.lblGroupType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGroupType.Location = new System.Drawing.Point(3, 39);
            this.lblGroupType.Name = "lblGroupType";
            this.lblGroupType.Size = new System.Drawing.Size(60, 14);
            this.lblGroupType.TabIndex = 3;
            this.lblGroupType.Text = "组织形式：";
            //
            // imgcboOrganMode
            //
            this.imgcboOrganMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.imgcboOrganMode.EditValue = 0;
            this.imgcboOrganMode.Location = new System.Drawing.Point(360, 39);
            this.imgcboOrganMode.Name = "imgcboOrganMode";
            this.imgcboOrganMode.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.imgcboOrganMode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.imgcboOrganMode.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.imgcboOrganMode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.imgcboOrganMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboOrganMode.Size = new System.Drawing.Size(151, 21);
            this.imgcboOrganMode.TabIndex = 4;
            //
            // imgcboOrganForm
            //
            this.imgcboOrganForm.Dock = System.Windows.Forms.DockStyle.Top;
            this.imgcboOrganForm.EditValue = 0;
            this.imgcboOrganForm.Location = new System.Drawing.Point(93, 39);
            this.imgcboOrganForm.Name = "imgcboOrganForm";
            this.imgcboOrganForm.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.imgcboOrganForm.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.imgcboOrganForm.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.imgcboOrganForm.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.imgcboOrganForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgcboOrganForm.Size = new System.Drawing.Size(151, 21);
            this.imgcboOrganForm.TabIndex = 3;
            this.imgcboOrganForm.SelectedIndexChanged += new System.EventHandler(this.imgcboOrganForm_SelectedIndexChanged);
            //
            // labelControl10
            //
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(250, 39);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(7, 14);
            this.labelControl10.TabIndex = 5;
            this.labelControl10.Text = "*";
            //
            // labelControl9
            //
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl9.Appearance.Options.UseForeColor = true;
        }
    }
}
