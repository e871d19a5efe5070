namespace ZENROVIA.Financial.UserControls.InfoStat
{
    partial class CtrlReport05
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
            this.gpcPurSearchCondition = new DevExpress.XtraEditors.GroupControl();
            this.gdcTemplateList = new DevExpress.XtraGrid.GridControl();
            this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand57 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand30 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand31 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand94 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand98 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand96 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand99 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand107 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand108 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand109 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand110 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand111 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand112 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand113 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand56 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand45 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand55 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand40 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand41 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand52 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand42 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand53 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand43 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand54 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand51 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand39 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand50 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand44 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand61 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand60 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand59 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand29 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand62 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand63 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand64 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand65 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand68 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand69 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand67 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand66 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand28 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand27 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand19 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand20 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand18 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand21 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand22 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand23 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand24 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand26 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand25 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand38 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand49 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand97 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand95 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand58 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand77 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand78 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand79 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand80 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand81 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand82 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand83 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand84 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand85 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand86 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand87 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand88 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand89 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand90 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand91 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand92 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand93 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand33 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand46 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand32 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand34 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand35 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand47 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand48 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand76 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand75 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand37 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand36 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand74 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand73 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand72 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand71 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand70 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand100 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand101 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand102 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand103 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand104 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand105 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand106 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurSearchCondition)).BeginInit();
            this.gpcPurSearchCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdcTemplateList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpcPurSearchCondition
            // 
            this.gpcPurSearchCondition.Controls.Add(this.gdcTemplateList);
            this.gpcPurSearchCondition.Controls.Add(this.panelControl1);
            this.gpcPurSearchCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpcPurSearchCondition.Location = new System.Drawing.Point(0, 0);
            this.gpcPurSearchCondition.Name = "gpcPurSearchCondition";
            this.gpcPurSearchCondition.Size = new System.Drawing.Size(877, 529);
            this.gpcPurSearchCondition.TabIndex = 12;
            this.gpcPurSearchCondition.Text = "政府采购重要品目统计表";
            // 
            // gdcTemplateList
            // 
            this.gdcTemplateList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdcTemplateList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcTemplateList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcTemplateList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcTemplateList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcTemplateList.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gdcTemplateList.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gdcTemplateList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcTemplateList.EmbeddedNavigator.Name = "";
            this.gdcTemplateList.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcTemplateList.Location = new System.Drawing.Point(2, 61);
            this.gdcTemplateList.MainView = this.advBandedGridView1;
            this.gdcTemplateList.Name = "gdcTemplateList";
            this.gdcTemplateList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gdcTemplateList.Size = new System.Drawing.Size(873, 466);
            this.gdcTemplateList.TabIndex = 1;
            this.gdcTemplateList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridView1});
            // 
            // advBandedGridView1
            // 
            this.advBandedGridView1.Appearance.BandPanel.Options.UseTextOptions = true;
            this.advBandedGridView1.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.advBandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.advBandedGridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.advBandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.bandedGridColumn3,
            this.bandedGridColumn4,
            this.bandedGridColumn5,
            this.bandedGridColumn6,
            this.bandedGridColumn7,
            this.bandedGridColumn8,
            this.bandedGridColumn9,
            this.bandedGridColumn10});
            this.advBandedGridView1.GridControl = this.gdcTemplateList;
            this.advBandedGridView1.Name = "advBandedGridView1";
            this.advBandedGridView1.OptionsBehavior.Editable = false;
            this.advBandedGridView1.OptionsCustomization.AllowColumnMoving = false;
            this.advBandedGridView1.OptionsView.ShowColumnHeaders = false;
            this.advBandedGridView1.OptionsView.ShowGroupPanel = false;
            this.advBandedGridView1.OptionsView.ShowIndicator = false;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridBand1.Caption = "采购05表";
            this.gridBand1.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2});
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 800;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridBand2.Caption = "金额单位：万元";
            this.gridBand2.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand57,
            this.gridBand30,
            this.gridBand31,
            this.gridBand94,
            this.gridBand96,
            this.gridBand107,
            this.gridBand108,
            this.gridBand109,
            this.gridBand110,
            this.gridBand112});
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 800;
            // 
            // gridBand57
            // 
            this.gridBand57.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand57.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand57.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand57.Caption = "采购项目";
            this.gridBand57.Columns.Add(this.bandedGridColumn1);
            this.gridBand57.Name = "gridBand57";
            this.gridBand57.RowCount = 2;
            this.gridBand57.Width = 150;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn1.Caption = "采购项目";
            this.bandedGridColumn1.FieldName = "Item1";
            this.bandedGridColumn1.MinWidth = 150;
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.ShowCaption = false;
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 150;
            // 
            // gridBand30
            // 
            this.gridBand30.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand30.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand30.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand30.Caption = "行";
            this.gridBand30.Columns.Add(this.bandedGridColumn2);
            this.gridBand30.Name = "gridBand30";
            this.gridBand30.RowCount = 2;
            this.gridBand30.Width = 40;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn2.Caption = "行";
            this.bandedGridColumn2.FieldName = "Line1";
            this.bandedGridColumn2.MinWidth = 40;
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.OptionsColumn.ShowCaption = false;
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 40;
            // 
            // gridBand31
            // 
            this.gridBand31.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand31.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand31.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand31.Caption = "单位";
            this.gridBand31.Columns.Add(this.bandedGridColumn3);
            this.gridBand31.Name = "gridBand31";
            this.gridBand31.RowCount = 2;
            this.gridBand31.Width = 50;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn3.Caption = "单位";
            this.bandedGridColumn3.FieldName = "Unit1";
            this.bandedGridColumn3.MinWidth = 50;
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.OptionsColumn.ShowCaption = false;
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.Width = 50;
            // 
            // gridBand94
            // 
            this.gridBand94.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand94.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand94.Caption = "采购数量";
            this.gridBand94.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand98});
            this.gridBand94.Name = "gridBand94";
            this.gridBand94.Width = 80;
            // 
            // gridBand98
            // 
            this.gridBand98.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand98.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand98.Caption = "1";
            this.gridBand98.Columns.Add(this.bandedGridColumn4);
            this.gridBand98.Name = "gridBand98";
            this.gridBand98.Width = 80;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn4.Caption = "1";
            this.bandedGridColumn4.FieldName = "cgsl1";
            this.bandedGridColumn4.MinWidth = 80;
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.Visible = true;
            this.bandedGridColumn4.Width = 80;
            // 
            // gridBand96
            // 
            this.gridBand96.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand96.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand96.Caption = "采购金额";
            this.gridBand96.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand99});
            this.gridBand96.Name = "gridBand96";
            this.gridBand96.Width = 80;
            // 
            // gridBand99
            // 
            this.gridBand99.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand99.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand99.Caption = "2";
            this.gridBand99.Columns.Add(this.bandedGridColumn5);
            this.gridBand99.Name = "gridBand99";
            this.gridBand99.Width = 80;
            // 
            // bandedGridColumn5
            // 
            this.bandedGridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn5.Caption = "2";
            this.bandedGridColumn5.FieldName = "cgje1";
            this.bandedGridColumn5.MinWidth = 80;
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.Visible = true;
            this.bandedGridColumn5.Width = 80;
            // 
            // gridBand107
            // 
            this.gridBand107.Caption = "采购项目";
            this.gridBand107.Columns.Add(this.bandedGridColumn6);
            this.gridBand107.Name = "gridBand107";
            this.gridBand107.Width = 150;
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.Caption = "采购项目";
            this.bandedGridColumn6.FieldName = "Item2";
            this.bandedGridColumn6.MinWidth = 150;
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.Visible = true;
            this.bandedGridColumn6.Width = 150;
            // 
            // gridBand108
            // 
            this.gridBand108.Caption = "行";
            this.gridBand108.Columns.Add(this.bandedGridColumn7);
            this.gridBand108.Name = "gridBand108";
            this.gridBand108.Width = 40;
            // 
            // bandedGridColumn7
            // 
            this.bandedGridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn7.Caption = "行";
            this.bandedGridColumn7.FieldName = "Line2";
            this.bandedGridColumn7.MinWidth = 40;
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.Visible = true;
            this.bandedGridColumn7.Width = 40;
            // 
            // gridBand109
            // 
            this.gridBand109.Caption = "单位";
            this.gridBand109.Columns.Add(this.bandedGridColumn8);
            this.gridBand109.Name = "gridBand109";
            this.gridBand109.Width = 50;
            // 
            // bandedGridColumn8
            // 
            this.bandedGridColumn8.Caption = "单位";
            this.bandedGridColumn8.FieldName = "Unit2";
            this.bandedGridColumn8.MinWidth = 50;
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.Visible = true;
            this.bandedGridColumn8.Width = 50;
            // 
            // gridBand110
            // 
            this.gridBand110.Caption = "采购数量";
            this.gridBand110.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand111});
            this.gridBand110.Name = "gridBand110";
            this.gridBand110.Width = 80;
            // 
            // gridBand111
            // 
            this.gridBand111.Caption = "3";
            this.gridBand111.Columns.Add(this.bandedGridColumn9);
            this.gridBand111.Name = "gridBand111";
            this.gridBand111.Width = 80;
            // 
            // bandedGridColumn9
            // 
            this.bandedGridColumn9.Caption = "3";
            this.bandedGridColumn9.FieldName = "cgsl2";
            this.bandedGridColumn9.MinWidth = 80;
            this.bandedGridColumn9.Name = "bandedGridColumn9";
            this.bandedGridColumn9.Visible = true;
            this.bandedGridColumn9.Width = 80;
            // 
            // gridBand112
            // 
            this.gridBand112.Caption = "采购金额";
            this.gridBand112.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand113});
            this.gridBand112.Name = "gridBand112";
            this.gridBand112.Width = 80;
            // 
            // gridBand113
            // 
            this.gridBand113.Caption = "4";
            this.gridBand113.Columns.Add(this.bandedGridColumn10);
            this.gridBand113.Name = "gridBand113";
            this.gridBand113.Width = 80;
            // 
            // bandedGridColumn10
            // 
            this.bandedGridColumn10.Caption = "4";
            this.bandedGridColumn10.FieldName = "cgje2";
            this.bandedGridColumn10.MinWidth = 80;
            this.bandedGridColumn10.Name = "bandedGridColumn10";
            this.bandedGridColumn10.Visible = true;
            this.bandedGridColumn10.Width = 80;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnExport);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 21);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.panelControl1.Size = new System.Drawing.Size(873, 40);
            this.panelControl1.TabIndex = 8;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(20, 9);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // unused bands
            // 
            this.gridBand5.Name = "gridBand5";
            this.gridBand6.Name = "gridBand6";
            this.gridBand4.Name = "gridBand4";
            this.gridBand7.Name = "gridBand7";
            this.gridBand8.Name = "gridBand8";
            this.gridBand9.Name = "gridBand9";
            this.gridBand10.Name = "gridBand10";
            this.gridBand3.Name = "gridBand3";
            this.gridBand56.Name = "gridBand56";
            this.gridBand12.Name = "gridBand12";
            this.gridBand13.Name = "gridBand13";
            this.gridBand11.Name = "gridBand11";
            this.gridBand14.Name = "gridBand14";
            this.gridBand15.Name = "gridBand15";
            this.gridBand16.Name = "gridBand16";
            this.gridBand17.Name = "gridBand17";
            this.gridBand45.Name = "gridBand45";
            this.gridBand55.Name = "gridBand55";
            this.gridBand40.Name = "gridBand40";
            this.gridBand41.Name = "gridBand41";
            this.gridBand52.Name = "gridBand52";
            this.gridBand42.Name = "gridBand42";
            this.gridBand53.Name = "gridBand53";
            this.gridBand43.Name = "gridBand43";
            this.gridBand54.Name = "gridBand54";
            this.gridBand51.Name = "gridBand51";
            this.gridBand39.Name = "gridBand39";
            this.gridBand50.Name = "gridBand50";
            this.gridBand44.Name = "gridBand44";
            this.gridBand61.Name = "gridBand61";
            this.gridBand60.Name = "gridBand60";
            this.gridBand59.Name = "gridBand59";
            this.gridBand29.Name = "gridBand29";
            this.gridBand62.Name = "gridBand62";
            this.gridBand63.Name = "gridBand63";
            this.gridBand64.Name = "gridBand64";
            this.gridBand65.Name = "gridBand65";
            this.gridBand68.Name = "gridBand68";
            this.gridBand69.Name = "gridBand69";
            this.gridBand67.Name = "gridBand67";
            this.gridBand66.Name = "gridBand66";
            this.gridBand28.Name = "gridBand28";
            this.gridBand27.Name = "gridBand27";
            this.gridBand19.Name = "gridBand19";
            this.gridBand20.Name = "gridBand20";
            this.gridBand18.Name = "gridBand18";
            this.gridBand21.Name = "gridBand21";
            this.gridBand22.Name = "gridBand22";
            this.gridBand23.Name = "gridBand23";
            this.gridBand24.Name = "gridBand24";
            this.gridBand26.Name = "gridBand26";
            this.gridBand25.Name = "gridBand25";
            this.gridBand38.Name = "gridBand38";
            this.gridBand49.Name = "gridBand49";
            this.gridBand97.Name = "gridBand97";
            this.gridBand95.Name = "gridBand95";
            this.gridBand58.Name = "gridBand58";
            this.gridBand77.Name = "gridBand77";
            this.gridBand78.Name = "gridBand78";
            this.gridBand79.Name = "gridBand79";
            this.gridBand80.Name = "gridBand80";
            this.gridBand81.Name = "gridBand81";
            this.gridBand82.Name = "gridBand82";
            this.gridBand83.Name = "gridBand83";
            this.gridBand84.Name = "gridBand84";
            this.gridBand85.Name = "gridBand85";
            this.gridBand86.Name = "gridBand86";
            this.gridBand87.Name = "gridBand87";
            this.gridBand88.Name = "gridBand88";
            this.gridBand89.Name = "gridBand89";
            this.gridBand90.Name = "gridBand90";
            this.gridBand91.Name = "gridBand91";
            this.gridBand92.Name = "gridBand92";
            this.gridBand93.Name = "gridBand93";
            this.gridBand33.Name = "gridBand33";
            this.gridBand46.Name = "gridBand46";
            this.gridBand32.Name = "gridBand32";
            this.gridBand34.Name = "gridBand34";
            this.gridBand35.Name = "gridBand35";
            this.gridBand47.Name = "gridBand47";
            this.gridBand48.Name = "gridBand48";
            this.gridBand76.Name = "gridBand76";
            this.gridBand75.Name = "gridBand75";
            this.gridBand37.Name = "gridBand37";
            this.gridBand36.Name = "gridBand36";
            this.gridBand74.Name = "gridBand74";
            this.gridBand73.Name = "gridBand73";
            this.gridBand72.Name = "gridBand72";
            this.gridBand71.Name = "gridBand71";
            this.gridBand70.Name = "gridBand70";
            // 
            // gridBand100
            // 
            this.gridBand100.Caption = "采购项目";
            this.gridBand100.Name = "gridBand100";
            // 
            // gridBand101
            // 
            this.gridBand101.Caption = "行";
            this.gridBand101.Name = "gridBand101";
            // 
            // gridBand102
            // 
            this.gridBand102.Caption = "单位";
            this.gridBand102.Name = "gridBand102";
            // 
            // gridBand103
            // 
            this.gridBand103.Caption = "采购数量";
            this.gridBand103.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand104});
            this.gridBand103.Name = "gridBand103";
            // 
            // gridBand104
            // 
            this.gridBand104.Caption = "3";
            this.gridBand104.Name = "gridBand104";
            // 
            // gridBand105
            // 
            this.gridBand105.Caption = "采购金额";
            this.gridBand105.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand106});
            this.gridBand105.Name = "gridBand105";
            // 
            // gridBand106
            // 
            this.gridBand106.Caption = "4";
            this.gridBand106.Name = "gridBand106";
            // 
            // CtrlReport05
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpcPurSearchCondition);
            this.Name = "CtrlReport05";
            this.Size = new System.Drawing.Size(877, 529);
            ((System.ComponentModel.ISupportInitialize)(this.gpcPurSearchCondition)).EndInit();
            this.gpcPurSearchCondition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdcTemplateList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl gpcPurSearchCondition;
        private DevExpress.XtraGrid.GridControl gdcTemplateList;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand57;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand30;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand31;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand94;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand96;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand56;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand45;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand55;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand40;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand41;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand52;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand42;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand53;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand43;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand54;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand51;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand39;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand50;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand44;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand61;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand60;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand59;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand29;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand62;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand63;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand64;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand65;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand68;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand69;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand67;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand66;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand28;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand27;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand19;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand20;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand18;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand21;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand22;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand23;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand24;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand26;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand25;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand38;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand49;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand97;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand95;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand58;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand77;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand78;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand79;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand80;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand81;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand82;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand83;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand84;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand85;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand86;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand87;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand88;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand89;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand90;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand91;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand92;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand93;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand33;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand46;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand32;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand34;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand47;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand35;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand48;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand76;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand75;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand37;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand36;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand74;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand73;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand72;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand71;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand70;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand98;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand99;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand100;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand101;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand102;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand103;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand104;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand105;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand106;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand107;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand108;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand109;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand110;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand111;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand112;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand113;
    }
}
