namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    partial class CtrlLimitConditionResult
    {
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ctrlBorderedTableLayoutPanel1 = new CtrlBorderedTableLayoutPanel();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount7 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lbYear7 = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.lbYear6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.lbTotal7 = new DevExpress.XtraEditors.LabelControl();
            this.lbAudit7 = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lbTotal6 = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lbAudit6 = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.lbAudit5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.lbAudit4 = new DevExpress.XtraEditors.LabelControl();
            this.lbTotal5 = new DevExpress.XtraEditors.LabelControl();
            this.lbAudit3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.lbYear1 = new DevExpress.XtraEditors.LabelControl();
            this.lbTotal4 = new DevExpress.XtraEditors.LabelControl();
            this.lbYear2 = new DevExpress.XtraEditors.LabelControl();
            this.lbYear3 = new DevExpress.XtraEditors.LabelControl();
            this.lbTotal3 = new DevExpress.XtraEditors.LabelControl();
            this.lbYear4 = new DevExpress.XtraEditors.LabelControl();
            this.lbYear5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.lbTotal1 = new DevExpress.XtraEditors.LabelControl();
            this.lbAudit1 = new DevExpress.XtraEditors.LabelControl();
            this.lbAudit2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.lbTotal2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtYear = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.ctrlBorderedTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ctrlBorderedTableLayoutPanel1);
            this.groupControl1.Controls.Add(this.simpleButton3);
            this.groupControl1.Controls.Add(this.simpleButton2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.dtYear);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(939, 418);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "批量走协议数量管理";
            // 
            // ctrlBorderedTableLayoutPanel1
            // 
            this.ctrlBorderedTableLayoutPanel1.ColumnCount = 7;
            this.ctrlBorderedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.ctrlBorderedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.ctrlBorderedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.ctrlBorderedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.ctrlBorderedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.ctrlBorderedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.ctrlBorderedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl54, 3, 7);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.txtAmount7, 4, 7);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl53, 2, 7);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl2, 0, 0);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.lbYear7, 1, 7);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.txtAmount6, 4, 6);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl51, 0, 7);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl3, 1, 0);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl44, 0, 6);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.lbYear6, 1, 6);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl46, 2, 6);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl47, 3, 6);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.lbTotal7, 5, 7);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.lbAudit7, 6, 7);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.txtAmount5, 4, 5);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl4, 2, 0);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.txtAmount4, 4, 4);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl5, 3, 0);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.lbTotal6, 5, 6);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.txtAmount3, 4, 3);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl6, 4, 0);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.lbAudit6, 6, 6);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.txtAmount2, 4, 2);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl7, 5, 0);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl8, 6, 0);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl9, 0, 1);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl16, 0, 2);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl23, 0, 3);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.lbAudit5, 6, 5);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl30, 0, 4);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.lbAudit4, 6, 4);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.lbTotal5, 5, 5);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.lbAudit3, 6, 3);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl37, 0, 5);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.lbYear1, 1, 1);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.lbTotal4, 5, 4);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.lbYear2, 1, 2);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.lbYear3, 1, 3);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.lbTotal3, 5, 3);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.lbYear4, 1, 4);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.lbYear5, 1, 5);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl11, 2, 1);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl40, 3, 5);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl12, 3, 1);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl39, 2, 5);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.txtAmount1, 4, 1);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl33, 3, 4);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.lbTotal1, 5, 1);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.lbAudit1, 6, 1);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.lbAudit2, 6, 2);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl26, 3, 3);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl32, 2, 4);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.lbTotal2, 5, 2);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl19, 3, 2);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl18, 2, 2);
            this.ctrlBorderedTableLayoutPanel1.Controls.Add(this.labelControl25, 2, 3);
            this.ctrlBorderedTableLayoutPanel1.Location = new System.Drawing.Point(5, 51);
            this.ctrlBorderedTableLayoutPanel1.Name = "ctrlBorderedTableLayoutPanel1";
            this.ctrlBorderedTableLayoutPanel1.RowCount = 8;
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.ctrlBorderedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.ctrlBorderedTableLayoutPanel1.Size = new System.Drawing.Size(929, 325);
            this.ctrlBorderedTableLayoutPanel1.TabIndex = 30;
            // 
            // labelControl54
            // 
            this.labelControl54.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl54.Appearance.Options.UseTextOptions = true;
            this.labelControl54.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl54.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl54.Location = new System.Drawing.Point(233, 290);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(105, 25);
            this.labelControl54.TabIndex = 54;
            this.labelControl54.Text = "复印纸";
            // 
            // txtAmount7
            // 
            this.txtAmount7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtAmount7.Location = new System.Drawing.Point(372, 292);
            this.txtAmount7.Name = "txtAmount7";
            this.txtAmount7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount7.Size = new System.Drawing.Size(159, 21);
            this.txtAmount7.TabIndex = 64;
            this.txtAmount7.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // labelControl53
            // 
            this.labelControl53.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl53.Appearance.Options.UseTextOptions = true;
            this.labelControl53.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl53.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl53.Location = new System.Drawing.Point(109, 290);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(105, 25);
            this.labelControl53.TabIndex = 53;
            this.labelControl53.Text = "A090101";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(10, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(30, 20);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "序号";
            // 
            // lbYear7
            // 
            this.lbYear7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbYear7.Appearance.Options.UseTextOptions = true;
            this.lbYear7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbYear7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbYear7.Location = new System.Drawing.Point(60, 292);
            this.lbYear7.Name = "lbYear7";
            this.lbYear7.Size = new System.Drawing.Size(30, 20);
            this.lbYear7.TabIndex = 52;
            this.lbYear7.Text = "2016";
            // 
            // txtAmount6
            // 
            this.txtAmount6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtAmount6.Location = new System.Drawing.Point(372, 249);
            this.txtAmount6.Name = "txtAmount6";
            this.txtAmount6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount6.Size = new System.Drawing.Size(159, 21);
            this.txtAmount6.TabIndex = 63;
            this.txtAmount6.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // labelControl51
            // 
            this.labelControl51.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl51.Appearance.Options.UseTextOptions = true;
            this.labelControl51.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl51.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl51.Location = new System.Drawing.Point(10, 292);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(30, 20);
            this.labelControl51.TabIndex = 51;
            this.labelControl51.Text = "7";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(60, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(30, 20);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "年度";
            // 
            // labelControl44
            // 
            this.labelControl44.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl44.Appearance.Options.UseTextOptions = true;
            this.labelControl44.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl44.Location = new System.Drawing.Point(10, 250);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(30, 20);
            this.labelControl44.TabIndex = 44;
            this.labelControl44.Text = "6";
            // 
            // lbYear6
            // 
            this.lbYear6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbYear6.Appearance.Options.UseTextOptions = true;
            this.lbYear6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbYear6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbYear6.Location = new System.Drawing.Point(60, 250);
            this.lbYear6.Name = "lbYear6";
            this.lbYear6.Size = new System.Drawing.Size(30, 20);
            this.lbYear6.TabIndex = 45;
            this.lbYear6.Text = "2016";
            // 
            // labelControl46
            // 
            this.labelControl46.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl46.Appearance.Options.UseTextOptions = true;
            this.labelControl46.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl46.Location = new System.Drawing.Point(109, 247);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(105, 25);
            this.labelControl46.TabIndex = 46;
            this.labelControl46.Text = "A0206180203";
            // 
            // labelControl47
            // 
            this.labelControl47.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl47.Appearance.Options.UseTextOptions = true;
            this.labelControl47.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl47.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl47.Location = new System.Drawing.Point(233, 247);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(105, 25);
            this.labelControl47.TabIndex = 47;
            this.labelControl47.Text = "空调机";
            // 
            // lbTotal7
            // 
            this.lbTotal7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbTotal7.Appearance.Options.UseTextOptions = true;
            this.lbTotal7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbTotal7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbTotal7.Location = new System.Drawing.Point(643, 292);
            this.lbTotal7.Name = "lbTotal7";
            this.lbTotal7.Size = new System.Drawing.Size(30, 20);
            this.lbTotal7.TabIndex = 56;
            this.lbTotal7.Text = "0";
            // 
            // lbAudit7
            // 
            this.lbAudit7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbAudit7.Appearance.Options.UseTextOptions = true;
            this.lbAudit7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbAudit7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbAudit7.Location = new System.Drawing.Point(830, 292);
            this.lbAudit7.Name = "lbAudit7";
            this.lbAudit7.Size = new System.Drawing.Size(30, 20);
            this.lbAudit7.TabIndex = 57;
            this.lbAudit7.Text = "0";
            // 
            // txtAmount5
            // 
            this.txtAmount5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtAmount5.Location = new System.Drawing.Point(372, 209);
            this.txtAmount5.Name = "txtAmount5";
            this.txtAmount5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount5.Size = new System.Drawing.Size(159, 21);
            this.txtAmount5.TabIndex = 62;
            this.txtAmount5.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(109, 7);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(105, 25);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "品目编码";
            // 
            // txtAmount4
            // 
            this.txtAmount4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtAmount4.Location = new System.Drawing.Point(372, 169);
            this.txtAmount4.Name = "txtAmount4";
            this.txtAmount4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount4.Size = new System.Drawing.Size(159, 21);
            this.txtAmount4.TabIndex = 61;
            this.txtAmount4.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(233, 7);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(105, 25);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "品目名称";
            // 
            // lbTotal6
            // 
            this.lbTotal6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbTotal6.Appearance.Options.UseTextOptions = true;
            this.lbTotal6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbTotal6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbTotal6.Location = new System.Drawing.Point(643, 250);
            this.lbTotal6.Name = "lbTotal6";
            this.lbTotal6.Size = new System.Drawing.Size(30, 20);
            this.lbTotal6.TabIndex = 49;
            this.lbTotal6.Text = "0";
            // 
            // txtAmount3
            // 
            this.txtAmount3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtAmount3.Location = new System.Drawing.Point(372, 129);
            this.txtAmount3.Name = "txtAmount3";
            this.txtAmount3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount3.Size = new System.Drawing.Size(159, 21);
            this.txtAmount3.TabIndex = 60;
            this.txtAmount3.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(374, 5);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(155, 30);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "该品目且合同签订日期为上一\r\n年度的执行情况(购买)数量";
            // 
            // lbAudit6
            // 
            this.lbAudit6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbAudit6.Appearance.Options.UseTextOptions = true;
            this.lbAudit6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbAudit6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbAudit6.Location = new System.Drawing.Point(830, 250);
            this.lbAudit6.Name = "lbAudit6";
            this.lbAudit6.Size = new System.Drawing.Size(30, 20);
            this.lbAudit6.TabIndex = 50;
            this.lbAudit6.Text = "0";
            // 
            // txtAmount2
            // 
            this.txtAmount2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtAmount2.Location = new System.Drawing.Point(372, 89);
            this.txtAmount2.Name = "txtAmount2";
            this.txtAmount2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount2.Size = new System.Drawing.Size(159, 21);
            this.txtAmount2.TabIndex = 59;
            this.txtAmount2.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(583, 6);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(151, 28);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Text = "本年度可填报数量\r\n即执行情况(购买)数量*30%";
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(780, 7);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(130, 25);
            this.labelControl8.TabIndex = 8;
            this.labelControl8.Text = "本年度已审批通过数量";
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(10, 50);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(30, 20);
            this.labelControl9.TabIndex = 9;
            this.labelControl9.Text = "1";
            // 
            // labelControl16
            // 
            this.labelControl16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Location = new System.Drawing.Point(10, 90);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(30, 20);
            this.labelControl16.TabIndex = 16;
            this.labelControl16.Text = "2";
            // 
            // labelControl23
            // 
            this.labelControl23.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl23.Appearance.Options.UseTextOptions = true;
            this.labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.Location = new System.Drawing.Point(10, 130);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(30, 20);
            this.labelControl23.TabIndex = 23;
            this.labelControl23.Text = "3";
            // 
            // lbAudit5
            // 
            this.lbAudit5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbAudit5.Appearance.Options.UseTextOptions = true;
            this.lbAudit5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbAudit5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbAudit5.Location = new System.Drawing.Point(830, 210);
            this.lbAudit5.Name = "lbAudit5";
            this.lbAudit5.Size = new System.Drawing.Size(30, 20);
            this.lbAudit5.TabIndex = 43;
            this.lbAudit5.Text = "0";
            // 
            // labelControl30
            // 
            this.labelControl30.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl30.Appearance.Options.UseTextOptions = true;
            this.labelControl30.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl30.Location = new System.Drawing.Point(10, 170);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(30, 20);
            this.labelControl30.TabIndex = 30;
            this.labelControl30.Text = "4";
            // 
            // lbAudit4
            // 
            this.lbAudit4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbAudit4.Appearance.Options.UseTextOptions = true;
            this.lbAudit4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbAudit4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbAudit4.Location = new System.Drawing.Point(830, 170);
            this.lbAudit4.Name = "lbAudit4";
            this.lbAudit4.Size = new System.Drawing.Size(30, 20);
            this.lbAudit4.TabIndex = 36;
            this.lbAudit4.Text = "0";
            // 
            // lbTotal5
            // 
            this.lbTotal5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbTotal5.Appearance.Options.UseTextOptions = true;
            this.lbTotal5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbTotal5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbTotal5.Location = new System.Drawing.Point(643, 210);
            this.lbTotal5.Name = "lbTotal5";
            this.lbTotal5.Size = new System.Drawing.Size(30, 20);
            this.lbTotal5.TabIndex = 42;
            this.lbTotal5.Text = "0";
            // 
            // lbAudit3
            // 
            this.lbAudit3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbAudit3.Appearance.Options.UseTextOptions = true;
            this.lbAudit3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbAudit3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbAudit3.Location = new System.Drawing.Point(830, 130);
            this.lbAudit3.Name = "lbAudit3";
            this.lbAudit3.Size = new System.Drawing.Size(30, 20);
            this.lbAudit3.TabIndex = 29;
            this.lbAudit3.Text = "0";
            // 
            // labelControl37
            // 
            this.labelControl37.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl37.Appearance.Options.UseTextOptions = true;
            this.labelControl37.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl37.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl37.Location = new System.Drawing.Point(10, 210);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(30, 20);
            this.labelControl37.TabIndex = 37;
            this.labelControl37.Text = "5";
            // 
            // lbYear1
            // 
            this.lbYear1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbYear1.Appearance.Options.UseTextOptions = true;
            this.lbYear1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbYear1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbYear1.Location = new System.Drawing.Point(60, 50);
            this.lbYear1.Name = "lbYear1";
            this.lbYear1.Size = new System.Drawing.Size(30, 20);
            this.lbYear1.TabIndex = 10;
            this.lbYear1.Text = "2016";
            // 
            // lbTotal4
            // 
            this.lbTotal4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbTotal4.Appearance.Options.UseTextOptions = true;
            this.lbTotal4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbTotal4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbTotal4.Location = new System.Drawing.Point(643, 170);
            this.lbTotal4.Name = "lbTotal4";
            this.lbTotal4.Size = new System.Drawing.Size(30, 20);
            this.lbTotal4.TabIndex = 35;
            this.lbTotal4.Text = "0";
            // 
            // lbYear2
            // 
            this.lbYear2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbYear2.Appearance.Options.UseTextOptions = true;
            this.lbYear2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbYear2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbYear2.Location = new System.Drawing.Point(60, 90);
            this.lbYear2.Name = "lbYear2";
            this.lbYear2.Size = new System.Drawing.Size(30, 20);
            this.lbYear2.TabIndex = 17;
            this.lbYear2.Text = "2016";
            // 
            // lbYear3
            // 
            this.lbYear3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbYear3.Appearance.Options.UseTextOptions = true;
            this.lbYear3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbYear3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbYear3.Location = new System.Drawing.Point(60, 130);
            this.lbYear3.Name = "lbYear3";
            this.lbYear3.Size = new System.Drawing.Size(30, 20);
            this.lbYear3.TabIndex = 24;
            this.lbYear3.Text = "2016";
            // 
            // lbTotal3
            // 
            this.lbTotal3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbTotal3.Appearance.Options.UseTextOptions = true;
            this.lbTotal3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbTotal3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbTotal3.Location = new System.Drawing.Point(643, 130);
            this.lbTotal3.Name = "lbTotal3";
            this.lbTotal3.Size = new System.Drawing.Size(30, 20);
            this.lbTotal3.TabIndex = 28;
            this.lbTotal3.Text = "0";
            // 
            // lbYear4
            // 
            this.lbYear4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbYear4.Appearance.Options.UseTextOptions = true;
            this.lbYear4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbYear4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbYear4.Location = new System.Drawing.Point(60, 170);
            this.lbYear4.Name = "lbYear4";
            this.lbYear4.Size = new System.Drawing.Size(30, 20);
            this.lbYear4.TabIndex = 31;
            this.lbYear4.Text = "2016";
            // 
            // lbYear5
            // 
            this.lbYear5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbYear5.Appearance.Options.UseTextOptions = true;
            this.lbYear5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbYear5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbYear5.Location = new System.Drawing.Point(60, 210);
            this.lbYear5.Name = "lbYear5";
            this.lbYear5.Size = new System.Drawing.Size(30, 20);
            this.lbYear5.TabIndex = 38;
            this.lbYear5.Text = "2016";
            // 
            // labelControl11
            // 
            this.labelControl11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(109, 47);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(105, 25);
            this.labelControl11.TabIndex = 11;
            this.labelControl11.Text = "A02010104";
            // 
            // labelControl40
            // 
            this.labelControl40.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl40.Appearance.Options.UseTextOptions = true;
            this.labelControl40.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl40.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl40.Location = new System.Drawing.Point(233, 207);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(105, 25);
            this.labelControl40.TabIndex = 40;
            this.labelControl40.Text = "复印机";
            // 
            // labelControl12
            // 
            this.labelControl12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(233, 47);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(105, 25);
            this.labelControl12.TabIndex = 12;
            this.labelControl12.Text = "台式计算机";
            // 
            // labelControl39
            // 
            this.labelControl39.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl39.Appearance.Options.UseTextOptions = true;
            this.labelControl39.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl39.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl39.Location = new System.Drawing.Point(109, 207);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(105, 25);
            this.labelControl39.TabIndex = 39;
            this.labelControl39.Text = "A020201";
            // 
            // txtAmount1
            // 
            this.txtAmount1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtAmount1.Location = new System.Drawing.Point(372, 49);
            this.txtAmount1.Name = "txtAmount1";
            this.txtAmount1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount1.Size = new System.Drawing.Size(159, 21);
            this.txtAmount1.TabIndex = 58;
            this.txtAmount1.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // labelControl33
            // 
            this.labelControl33.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl33.Appearance.Options.UseTextOptions = true;
            this.labelControl33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl33.Location = new System.Drawing.Point(233, 167);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(105, 25);
            this.labelControl33.TabIndex = 33;
            this.labelControl33.Text = "激光打印机";
            // 
            // lbTotal1
            // 
            this.lbTotal1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbTotal1.Appearance.Options.UseTextOptions = true;
            this.lbTotal1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbTotal1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbTotal1.Location = new System.Drawing.Point(643, 50);
            this.lbTotal1.Name = "lbTotal1";
            this.lbTotal1.Size = new System.Drawing.Size(30, 20);
            this.lbTotal1.TabIndex = 14;
            this.lbTotal1.Text = "0";
            // 
            // lbAudit1
            // 
            this.lbAudit1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbAudit1.Appearance.Options.UseTextOptions = true;
            this.lbAudit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbAudit1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbAudit1.Location = new System.Drawing.Point(830, 50);
            this.lbAudit1.Name = "lbAudit1";
            this.lbAudit1.Size = new System.Drawing.Size(30, 20);
            this.lbAudit1.TabIndex = 15;
            this.lbAudit1.Text = "0";
            // 
            // lbAudit2
            // 
            this.lbAudit2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbAudit2.Appearance.Options.UseTextOptions = true;
            this.lbAudit2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbAudit2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbAudit2.Location = new System.Drawing.Point(830, 90);
            this.lbAudit2.Name = "lbAudit2";
            this.lbAudit2.Size = new System.Drawing.Size(30, 20);
            this.lbAudit2.TabIndex = 22;
            this.lbAudit2.Text = "0";
            // 
            // labelControl26
            // 
            this.labelControl26.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl26.Appearance.Options.UseTextOptions = true;
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.Location = new System.Drawing.Point(233, 127);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(105, 25);
            this.labelControl26.TabIndex = 26;
            this.labelControl26.Text = "喷墨打印机";
            // 
            // labelControl32
            // 
            this.labelControl32.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl32.Appearance.Options.UseTextOptions = true;
            this.labelControl32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl32.Location = new System.Drawing.Point(109, 167);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(105, 25);
            this.labelControl32.TabIndex = 32;
            this.labelControl32.Text = "A0201060102";
            // 
            // lbTotal2
            // 
            this.lbTotal2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbTotal2.Appearance.Options.UseTextOptions = true;
            this.lbTotal2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbTotal2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbTotal2.Location = new System.Drawing.Point(643, 90);
            this.lbTotal2.Name = "lbTotal2";
            this.lbTotal2.Size = new System.Drawing.Size(30, 20);
            this.lbTotal2.TabIndex = 21;
            this.lbTotal2.Text = "0";
            // 
            // labelControl19
            // 
            this.labelControl19.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl19.Appearance.Options.UseTextOptions = true;
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.Location = new System.Drawing.Point(233, 87);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(105, 25);
            this.labelControl19.TabIndex = 19;
            this.labelControl19.Text = "便携式计算机";
            // 
            // labelControl18
            // 
            this.labelControl18.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.Location = new System.Drawing.Point(109, 87);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(105, 25);
            this.labelControl18.TabIndex = 18;
            this.labelControl18.Text = "A02010105";
            // 
            // labelControl25
            // 
            this.labelControl25.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl25.Appearance.Options.UseTextOptions = true;
            this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.Location = new System.Drawing.Point(109, 127);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(105, 25);
            this.labelControl25.TabIndex = 25;
            this.labelControl25.Text = "A0201060101";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(828, 387);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(90, 23);
            this.simpleButton3.TabIndex = 29;
            this.simpleButton3.Text = "保存数据";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(704, 387);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(115, 23);
            this.simpleButton2.TabIndex = 28;
            this.simpleButton2.Text = "重新生成/计算数量";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(921, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 14);
            this.labelControl1.TabIndex = 25;
            this.labelControl1.Text = "年";
            // 
            // dtYear
            // 
            this.dtYear.CustomFormat = "yyyy";
            this.dtYear.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtYear.Location = new System.Drawing.Point(859, 24);
            this.dtYear.MaxDate = new System.DateTime(2888, 12, 31, 0, 0, 0, 0);
            this.dtYear.Name = "dtYear";
            this.dtYear.ShowUpDown = true;
            this.dtYear.Size = new System.Drawing.Size(56, 21);
            this.dtYear.TabIndex = 24;
            this.dtYear.Value = new System.DateTime(2016, 12, 31, 0, 0, 0, 0);
            this.dtYear.ValueChanged += new System.EventHandler(this.dtYear_ValueChanged);
            // 
            // CtrlLimitConditionResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "CtrlLimitConditionResult";
            this.Size = new System.Drawing.Size(939, 418);
            this.Load += new System.EventHandler(this.CtrlLimitConditionResult_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ctrlBorderedTableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.DateTimePicker dtYear;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lbAudit7;
        private DevExpress.XtraEditors.LabelControl lbTotal7;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.LabelControl lbYear7;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.LabelControl lbAudit6;
        private DevExpress.XtraEditors.LabelControl lbTotal6;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl lbYear6;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl lbAudit5;
        private DevExpress.XtraEditors.LabelControl lbTotal5;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl lbYear5;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl lbAudit4;
        private DevExpress.XtraEditors.LabelControl lbTotal4;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl lbYear4;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl lbAudit3;
        private DevExpress.XtraEditors.LabelControl lbTotal3;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl lbYear3;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl lbAudit2;
        private DevExpress.XtraEditors.LabelControl lbTotal2;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl lbYear2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl lbAudit1;
        private DevExpress.XtraEditors.LabelControl lbTotal1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl lbYear1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtAmount1;
        private DevExpress.XtraEditors.TextEdit txtAmount7;
        private DevExpress.XtraEditors.TextEdit txtAmount6;
        private DevExpress.XtraEditors.TextEdit txtAmount5;
        private DevExpress.XtraEditors.TextEdit txtAmount4;
        private DevExpress.XtraEditors.TextEdit txtAmount3;
        private DevExpress.XtraEditors.TextEdit txtAmount2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private CtrlBorderedTableLayoutPanel ctrlBorderedTableLayoutPanel1;
    }
}
