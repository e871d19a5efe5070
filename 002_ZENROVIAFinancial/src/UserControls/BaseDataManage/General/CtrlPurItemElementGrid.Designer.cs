using System;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Forms.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;

namespace ZENROVIA.Financial.UserControls.BaseDataManage.General
{
    partial class CtrlPurItemElementGrid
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
            this.components = new System.ComponentModel.Container();
            this.gdcItemElementList = new DevExpress.XtraGrid.GridControl();
            this.gdvPurItemElements = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReguired = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnlinkViewAudit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.txtValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.memoValue = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.dxErrorCheck = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gdcItemElementList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvPurItemElements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnlinkViewAudit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // gdcItemElementList
            // 
            this.gdcItemElementList.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gdcItemElementList.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gdcItemElementList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gdcItemElementList.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gdcItemElementList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gdcItemElementList.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gdcItemElementList.EmbeddedNavigator.Name = "";
            this.gdcItemElementList.EmbeddedNavigator.TextStringFormat = "当前记录：{0}，总记录：{1}";
            this.gdcItemElementList.Location = new System.Drawing.Point(0, 0);
            this.gdcItemElementList.MainView = this.gdvPurItemElements;
            this.gdcItemElementList.Name = "gdcItemElementList";
            this.gdcItemElementList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.btnlinkViewAudit,
            this.txtValue,
            this.memoValue});
            this.gdcItemElementList.Size = new System.Drawing.Size(545, 194);
            this.gdcItemElementList.TabIndex = 4;
            this.gdcItemElementList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvPurItemElements});
            // 
            // gdvPurItemElements
            // 
            this.gdvPurItemElements.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gdvPurItemElements.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colIndex,
            this.colName,
            this.colReguired,
            this.colValue});
            this.gdvPurItemElements.GridControl = this.gdcItemElementList;
            this.gdvPurItemElements.Name = "gdvPurItemElements";
            this.gdvPurItemElements.OptionsCustomization.AllowColumnMoving = false;
            this.gdvPurItemElements.OptionsCustomization.AllowRowSizing = true;
            this.gdvPurItemElements.OptionsNavigation.AutoFocusNewRow = true;
            this.gdvPurItemElements.OptionsNavigation.EnterMoveNextColumn = true;
            this.gdvPurItemElements.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gdvPurItemElements.OptionsView.ShowGroupPanel = false;
            this.gdvPurItemElements.OptionsView.ShowIndicator = false;
            this.gdvPurItemElements.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gdvPurItemElements_ValidatingEditor);
            this.gdvPurItemElements.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gdvPurItemElements_CustomDrawCell);
            // 
            // colCode
            // 
            this.colCode.AppearanceCell.Options.UseTextOptions = true;
            this.colCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode.Caption = "要素编码";
            this.colCode.FieldName = "ItemElementCode";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.AllowEdit = false;
            this.colCode.Width = 118;
            // 
            // colIndex
            // 
            this.colIndex.Caption = "序号";
            this.colIndex.Name = "colIndex";
            this.colIndex.OptionsColumn.AllowEdit = false;
            this.colIndex.Visible = true;
            this.colIndex.VisibleIndex = 0;
            this.colIndex.Width = 48;
            // 
            // colName
            // 
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.Caption = "要素名称";
            this.colName.FieldName = "ItemElementName";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 96;
            // 
            // colReguired
            // 
            this.colReguired.Caption = "必填";
            this.colReguired.FieldName = "Required";
            this.colReguired.Name = "colReguired";
            this.colReguired.OptionsColumn.AllowEdit = false;
            this.colReguired.OptionsColumn.AllowSize = false;
            this.colReguired.Visible = true;
            this.colReguired.VisibleIndex = 2;
            this.colReguired.Width = 42;
            // 
            // colValue
            // 
            this.colValue.Caption = "要素值";
            this.colValue.ColumnEdit = this.memoValue;
            this.colValue.FieldName = "RemarkInfo";
            this.colValue.Name = "colValue";
            this.colValue.Visible = true;
            this.colValue.VisibleIndex = 3;
            this.colValue.Width = 359;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // btnlinkViewAudit
            // 
            this.btnlinkViewAudit.AutoHeight = false;
            this.btnlinkViewAudit.Name = "btnlinkViewAudit";
            // 
            // txtValue
            // 
            this.txtValue.AutoHeight = false;
            this.txtValue.MaxLength = 100;
            this.txtValue.Name = "txtValue";
            // 
            // memoValue
            // 
            this.memoValue.MaxLength = 100;
            this.memoValue.Name = "memoValue";
            this.memoValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // dxErrorCheck
            // 
            this.dxErrorCheck.ContainerControl = this;
            // 
            // CtrlPurItemElementGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gdcItemElementList);
            this.Name = "CtrlPurItemElementGrid";
            this.Size = new System.Drawing.Size(545, 194);
            this.Load += new System.EventHandler(this.CtrlPurItemElementGrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gdcItemElementList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvPurItemElements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnlinkViewAudit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gdcItemElementList;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvPurItemElements;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit btnlinkViewAudit;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtValue;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorCheck;

        private DevExpress.XtraGrid.Columns.GridColumn colReguired;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit memoValue;
    }

    class ButtonEditPurItem : ButtonEdit
    {
        public ButtonEditPurItem()
        {
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
            if (Properties.Buttons.Count == 0)
                Properties.Buttons.Add(new EditorButton());

            Properties.Buttons[0].Kind = ButtonPredefines.Glyph;
            Properties.Buttons[0].Caption = "选择";
            Properties.Buttons[0].Appearance.ForeColor = System.Drawing.Color.Black;
            Properties.Buttons[0].Appearance.Options.UseForeColor = true;
        }

        protected override void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            FrmPurItemsTree _treeFrm = new FrmPurItemsTree(false, false);
            System.Windows.Forms.DialogResult DiaResult = _treeFrm.ShowDialog(this);
            if (DiaResult == System.Windows.Forms.DialogResult.OK)
            {
                PurchaseItemsModel purItemModel = _treeFrm.PurchaseItemsModel;
                this.Text = purItemModel.PurItemName;
                this.Tag = purItemModel;
            }
            base.OnClickButton(buttonInfo);
        }

        protected override void OnLeave(EventArgs e)
        {
            this.Text = this.Text.Trim();
            base.OnLeave(e);
        }
    }
}
