/*
 * Shows a modal dialog in which the user picks one purchase item from a tree. On load, the form
 * asks for the currently valid item version; if there is none, the tree stays empty. With no
 * parent codes it loads either every valid item or a batch subset. With comma-separated parent
 * codes it loads the items under each code plus their ancestor chain, so the tree can be built
 * from the root. The OK handler validates the focused node, stores its Tag in PurchaseItemsModel
 * and closes with DialogResult.OK. Cancel closes through the button's DialogResult alone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.UserControls.BaseDataManage.General;
using DevExpress.XtraEditors;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Plover.Forms.MessageBox;
using DevExpress.XtraTreeList.Nodes;
namespace ZENROVIA.Financial.Forms.Common
{
    public class FrmPurItemsTree : DevExpress.XtraEditors.XtraForm
    {
        private CtrlPurItemsTree ctrlPurItemsTree1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;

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
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.ctrlPurItemsTree1 = new CtrlPurItemsTree();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(237, 354);
            this.btnCancel.MinimumSize = new System.Drawing.Size(50, 23);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取 消";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(156, 354);
            this.btnOK.MinimumSize = new System.Drawing.Size(50, 23);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "确 定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ctrlPurItemsTree1
            // 
            this.ctrlPurItemsTree1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctrlPurItemsTree1.EnableSearchBar = true;
            this.ctrlPurItemsTree1.Location = new System.Drawing.Point(12, 12);
            this.ctrlPurItemsTree1.Name = "ctrlPurItemsTree1";
            this.ctrlPurItemsTree1.ShowMenu = false;
            this.ctrlPurItemsTree1.ShowSearchBar = true;
            this.ctrlPurItemsTree1.Size = new System.Drawing.Size(300, 329);
            this.ctrlPurItemsTree1.TabIndex = 0;
            // 
            // FrmPurItemsTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 388);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.ctrlPurItemsTree1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPurItemsTree";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择品目";
            this.Load += new System.EventHandler(this.FrmPurItemsTree_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Stays null unless the dialog closed through btnOK_Click, so callers should check
        /// DialogResult.OK first.
        /// </summary>
        public ZENROVIA.Financial.Model.PurchaseItemsModel PurchaseItemsModel
        {
            get { return m_PurchaseItemsModel; }
        }

        private System.ComponentModel.IContainer components = null;

        private PurchaseItemsModel m_PurchaseItemsModel = null;
        private bool m_IsBatch = false;
        /// <summary>
        /// When true, OK rejects nodes that have children, so only leaf items can be returned.
        /// </summary>
        private bool m_SelLeafNode = false;
        /// <summary>
        /// An empty string means the whole tree is shown; otherwise it holds comma-separated item
        /// codes that limit the tree.
        /// </summary>
        private string parent="";
        public FrmPurItemsTree()
        {
            InitializeComponent();
        }
        public FrmPurItemsTree(bool selLeafNode,bool isBatch)
        {
            InitializeComponent();
            m_SelLeafNode = selLeafNode;
            m_IsBatch = isBatch;
        }
        /// <summary>
        /// This constructor leaves m_IsBatch false, and the batch setting only matters when parent
        /// is empty.
        /// </summary>
        public FrmPurItemsTree(bool selLeafNode,string parent)
        {
            InitializeComponent();
            m_SelLeafNode = selLeafNode;
            this.parent = parent;
        }
        private void FrmPurItemsTree_Load(object sender, EventArgs e)
        {
            PurchaseItemsVersionBll tPurchaseItemsVersionBll = new PurchaseItemsVersionBll();
            ZENROVIA.Financial.Model.PurchaseItemsVersionModel tPurchaseItemsVersionModel = tPurchaseItemsVersionBll.SelectValidPurItemVersion();
            if (tPurchaseItemsVersionModel == null) return;
            PurchaseItemsBll tPurchaseItemsBll = new PurchaseItemsBll();
            List<PurchaseItemsModel> tPurchaseItemsModelList = new List<PurchaseItemsModel>();
            List<PurchaseItemsModel> parentItemsModelList = new List<PurchaseItemsModel>();
            
                if (parent.Equals(""))
                {
                    if (m_IsBatch)
                    {
                        // The batch case fetches items by a directory type code instead of all
                        // valid items of the version.
                        tPurchaseItemsModelList = tPurchaseItemsBll.GetPurItemsByDirType("mllx002", tPurchaseItemsVersionModel.Code);
                    }
                    else
                    {
                        tPurchaseItemsModelList = tPurchaseItemsBll.SelectAllValidByVersion(tPurchaseItemsVersionModel.Code);
                    }
                    ctrlPurItemsTree1.LoadData(tPurchaseItemsModelList);
                }
                else
                {
                    string[] givenCodes = parent.Split(',');
                    List<string> keptCodes = new List<string>();
                    // A code is dropped when an already kept code is its prefix. For example,
                    // "01,0102,02" keeps "01" and "02", since "0102" starts with "01". The test is
                    // order-dependent: "0102,01" keeps both codes.
                    foreach(string s in givenCodes)
                    {
                        if(!keptCodes.Exists(n=>s.Length>=n.Length&&s.Substring(0,n.Length).ToString().Equals(n)))
                        {
                            keptCodes.Add(s);
                        }
                    }
                    
                    List<string> parentCodes = new List<string>();
                    for (int i = 0; i < keptCodes.Count; i++)
                    {
                        tPurchaseItemsModelList.AddRange(tPurchaseItemsBll.SelectAllValidByVersion(tPurchaseItemsVersionModel.Code, keptCodes[i]));
                        // The ancestors are collected separately so they can be put in front of
                        // the loaded items, giving the tree every node from the root down.
                        AddParentItemCode(ref parentItemsModelList, keptCodes[i]);//将需被显示的父项目加入列表
                        parentCodes.Add(tPurchaseItemsBll.SelectOneByPrimary(keptCodes[i], tPurchaseItemsVersionModel.Code).ParentCode);
                    }
                    // Distinct depends on how PurchaseItemsModel defines equality. The loop below
                    // removes duplicates by PurItemCode instead.
                    tPurchaseItemsModelList = tPurchaseItemsModelList.Distinct().ToList();
                    // It walks backwards so RemoveAt does not shift the indexes still to be
                    // visited.
                    for (int i = parentItemsModelList.Count - 1; i >= 0; i--)//将父项目中重复的项目删掉
                    {
                        if (tPurchaseItemsModelList.Exists(n => n.PurItemCode.Equals(parentItemsModelList[i].PurItemCode)))
                        {
                            parentItemsModelList.RemoveAt(i);
                        }
                    }
                    parentItemsModelList.AddRange(tPurchaseItemsModelList);
                    string codes = "0";
                    // "0" is the same ParentCode value that AddParentItemCode treats as the top of
                    // the chain.
                    ctrlPurItemsTree1.LoadData(parentItemsModelList, codes);
                    
                }
                
        }
        /// <summary>
        /// Adds an item's parent to the list if no entry with that PurItemCode is present, then
        /// calls itself on the parent. It continues until it handles an item whose ParentCode is
        /// "0". For a chain 010203 → 0102 → 01, one call adds 0102, then 01. Each call queries the
        /// valid version and the item records again.
        /// </summary>
        private void AddParentItemCode(ref List<PurchaseItemsModel> purchaseItemsModelList,string itemCode)
        {
            PurchaseItemsBll tPurchaseItemsBll = new PurchaseItemsBll();
            PurchaseItemsVersionBll tPurchaseItemsVersionBll = new PurchaseItemsVersionBll();
            ZENROVIA.Financial.Model.PurchaseItemsVersionModel tPurchaseItemsVersionModel = tPurchaseItemsVersionBll.SelectValidPurItemVersion();
            if (!purchaseItemsModelList.Exists(n => n.PurItemCode.Equals(tPurchaseItemsBll.SelectOneByPrimary(tPurchaseItemsBll.SelectOneByPrimary(itemCode, tPurchaseItemsVersionModel.Code).ParentCode, tPurchaseItemsVersionModel.Code).PurItemCode)))
            purchaseItemsModelList.Add(tPurchaseItemsBll.SelectOneByPrimary(tPurchaseItemsBll.SelectOneByPrimary(itemCode, tPurchaseItemsVersionModel.Code).ParentCode, tPurchaseItemsVersionModel.Code));
            if (!tPurchaseItemsBll.SelectOneByPrimary(itemCode,tPurchaseItemsVersionModel.Code).ParentCode.Equals("0"))
            {
                AddParentItemCode(ref purchaseItemsModelList, tPurchaseItemsBll.SelectOneByPrimary(itemCode, tPurchaseItemsVersionModel.Code).ParentCode);
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            TreeListNode focusedNode = ctrlPurItemsTree1.FocusedNode;
            // A node without a Tag carries no item model, so it is treated like no selection.
            if (focusedNode == null || focusedNode.Tag == null)
            {
                SysMessageBox.ShowInformation(this, "请选择品目。");
            }
            else
            {
                if (m_SelLeafNode)
                {
                    // This test returns before DialogResult is set, so the dialog stays open for
                    // another choice.
                    if (focusedNode.HasChildren)
                    {
                        SysMessageBox.ShowInformation(this, "请选择叶子品目。");
                        return;
                    }
                    m_PurchaseItemsModel = focusedNode.Tag as PurchaseItemsModel;
                    
                }
                else
                    m_PurchaseItemsModel = focusedNode.Tag as PurchaseItemsModel;
                // Setting DialogResult closes a modal form; the Tag is read with as, so a Tag that
                // is not a PurchaseItemsModel yields null.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }



        
    }
}
