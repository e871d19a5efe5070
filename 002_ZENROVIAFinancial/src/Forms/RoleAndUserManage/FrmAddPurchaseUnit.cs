/*
 * Adds a new unit under a parent unit chosen from a tree. On load, every drop-down is filled from
 * a lookup category. Picking a parent stores it in ParentUnit, copies its name, agency category,
 * grade plus one and department into the form, and locks those fields. Saving needs a parent and
 * at least one filled contact field. It then builds the model from the controls, inserts it, marks
 * the parent as non-leaf, updates the parent and closes with OK.
 */
using System;
using System.Windows.Forms;
using ZENROVIA.Financial.Common;
using DevExpress.XtraEditors;

namespace ZENROVIA.Financial.Forms.RoleAndUserManage
{
    public partial class FrmAddPurchaseUnit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays null until the tree dialog returns OK. The save handler refuses to run while it is
        /// null, and getPurchaseUnitModelInfo dereferences it for the tree code and parent id.
        /// </summary>
        ZENROVIA.Financial.Model.PurchaseUnitModel ParentUnit = null;

        /// <summary>
        /// 新增功能窗体
        /// </summary>
        public FrmAddPurchaseUnit()
        {
            InitializeComponent();          
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if(ParentUnit==null)
            {
                ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation("请选择上级单位");
                return;
            }
            dxeErrorCheck.ClearErrors();
            bool ret = false;
            // Only controls whose exact runtime type is TextEdit are checked. memoComm is a
            // MemoEdit, so text in it alone does not pass this check.
            foreach (var cnt in gpcPurUnit.Controls)
            {
                if (cnt.GetType().Equals(typeof(TextEdit)))
                {
                    if ((cnt as TextEdit).Text != string.Empty)
                    {
                        ret = true;
                        break;
                    }
                }
            }
            if (!ret)
            {
                ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation(this, "单位联系信息不能全为空。");
                return;
            }
            ZENROVIA.Financial.Bll.PurchaseUnitBll bll = new ZENROVIA.Financial.Bll.PurchaseUnitBll();
            ZENROVIA.Financial.Model.PurchaseUnitModel purUnitModel = getPurchaseUnitModelInfo();
            // The child is inserted first. The parent is then flipped to IsLeaf "0" and written
            // back, since it now has a child.
            bll.Insert(purUnitModel);
            ParentUnit.IsLeaf = "0";
            bll.Update(ParentUnit);
            ZENROVIA.Plover.Forms.MessageBox.SysMessageBox.ShowInformation(this, "保存成功。");
            // Setting OK tells the calling form that a record was saved; the close button leaves
            // this unset.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        //得到model
        public ZENROVIA.Financial.Model.PurchaseUnitModel getPurchaseUnitModelInfo()
        {
            ZENROVIA.Financial.Bll.PurchaseUnitBll bll = new ZENROVIA.Financial.Bll.PurchaseUnitBll();
            ZENROVIA.Financial.Model.PurchaseUnitModel model = new ZENROVIA.Financial.Model.PurchaseUnitModel();
            model.Address = txtAddress.Text.ToString();
            // The tree code is derived by the business layer from the parent, which is why a
            // parent must be chosen before the model is built.
            model.BugRalTreeCode = bll.GenerateTreeCode(ParentUnit);
            model.Comm = memoComm.Text.Trim().ToString();
            // FaxNo and LinkPersonFax below are both filled from the same fax field.
            model.FaxNo = txtLinkPersonFax.Text.ToString();
            model.HostOrg = imgcboBelongSystem.EditValue.ToString();
            // A new unit starts as a leaf with State "1"; it only becomes non-leaf when a child is
            // later added under it.
            model.IsLeaf = "1";
            model.LinkPerson = txtLinkPerson.Text.ToString();
            model.LinkPersonEmail = txtLinkPersonEmail.Text.ToString();
            model.LinkPersonFax = txtLinkPersonFax.Text.ToString();
            model.LinkPersonPhone = txtLinkPersonPhone.Text.ToString();
            model.LinkPersonTel = txtLinkPersonTel.Text.ToString();
            model.OrgCode = txtOrgCode.Text.ToString();
            model.OrgGrade = imgcboOrgGrade.EditValue.ToString();
            model.OrgProp = imgcboUnitNature.EditValue.ToString();
            model.Orgsign = imgcboDeptSign.EditValue.ToString();
            model.OrgType = imgcboOrgType.EditValue.ToString();
            model.ParentUnitId = ParentUnit.PurUnitId;
            model.Postcode = txtPostcode.Text.ToString();
            model.PsrsonNum = txtPsrsonNum.Text.ToString();
            // The business layer generates the primary key here, not the database on insert.
            model.PurUnitId = bll.GeneratePrimarykey();
            model.Region = imgcboArea.EditValue.ToString();
            model.Relation = imgcboAttachedRelationship.EditValue.ToString();
            model.RelationGrade = imgcboAttachedLevel.EditValue.ToString();
            model.ResponsiblePerson = txtResponsiblePerson.Text.ToString();
            model.ResponsiblePersonTel = txtResponsiblePersonTel.Text.ToString();
            model.State = "1";
            model.UnitName = txtUnitName.Text.ToString();
            return model;
        }

        /// <summary>
        /// 初始化界面数据
        /// </summary>
        void InitUiData()
        {
            //页面加载时加载下拉框的数据
            ImageComboBoxEditHelper.BindData(imgcboAttachedLevel, "017", 1);
            // Each combo is bound to a lookup category identified by the string key, with the same
            // third argument, 1, for all of them.
            ImageComboBoxEditHelper.BindData(imgcboAttachedRelationship, "026", 1);
            ImageComboBoxEditHelper.BindData(imgcboBelongSystem, "018", 1);
            ImageComboBoxEditHelper.BindData(imgcboOrgGrade, "019", 1);
            ImageComboBoxEditHelper.BindData(imgcboOrgType, "021", 1);
            ImageComboBoxEditHelper.BindData(imgcboUnitNature, "020", 1);
            ImageComboBoxEditHelper.BindData(imgcboDeptSign, "MB_PARTY_DEPT", 1);
            ImageComboBoxEditHelper.BindData(imgcboArea, "MB_AREA", 1);

            // imgcboJGLB must be bound here because picking a parent sets its SelectedIndex, which
            // needs the items to exist.
            ImageComboBoxEditHelper.BindData(imgcboJGLB, "031", 1);
        }

        private void SaveData()
        {
        }

        private void FrmAddPurchaseUnit_Load(object sender, EventArgs e)
        {
            InitUiData();
        }

        //选择树
        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The tree dialog is disposed by using, so its selected model is read before the block
            // ends.
            using(ZENROVIA.Financial.Forms.Common.FrmPurUnitTree f=new ZENROVIA.Financial.Forms.Common.FrmPurUnitTree(""))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    ParentUnit = f.m_PurUnitModel;
                    //将树的选择值赋给树上方的 各项
                    buttonEdit1.Text = ParentUnit.UnitName;
                    Bll.MbPartyDeptBll bll = new Bll.MbPartyDeptBll();
                    // The parent's department is looked up by its Orgsign. If no record is found,
                    // the agency category is left as it was.
                    Model.MbPartyDeptModel md = bll.SelectOneByPrimary(ParentUnit.Orgsign);
                    if (md != null)
                    {
                        if (!md.Jglb.Equals(""))
                        {
                          // The index is the last character of Jglb. For example, a code ending in
                          // 3 selects index 3.
                          imgcboJGLB.SelectedIndex = int.Parse(md.Jglb.Substring(md.Jglb.Length-1));
                        }
                    }
                    // The grade combo index is the parent's OrgGrade plus one (index 0 is "-选择-"),
                    // so a parent grade of 1 selects grade 2.
                    imgcboOrgGrade.SelectedIndex = int.Parse(ParentUnit.OrgGrade.ToString()) + 1;

                    ImageComboBoxEditHelper.SelectItemByValue(imgcboDeptSign,ParentUnit.Orgsign);
                    // These fields now come from the parent, so they are made read-only to keep
                    // the new unit consistent with it.
                    buttonEdit1.Properties.ReadOnly = true;
                    imgcboJGLB.Properties.ReadOnly = true;
                    imgcboOrgGrade.Properties.ReadOnly = true;
                    imgcboDeptSign.Properties.ReadOnly = true;
                }
            }
           
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
