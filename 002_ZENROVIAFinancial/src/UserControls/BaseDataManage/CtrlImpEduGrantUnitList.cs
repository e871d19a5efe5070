/*
 * Filters records by organization code, unit name, grade, property, region, contact person, phone
 * and grant-date range, and shows the result table returned by ImpEquGrantUnitBll in a read-only
 * grid. On load, the combo boxes, date formats and column formatters are set up before the first
 * Search runs. The area tree popup writes the chosen area code into pceRegion.Tag, and Search
 * reads that Tag rather than the visible text. Add and update open CtrlImpEduGrantUnitEdit in a
 * modal FrmContainer, delete works on the focused row's UUID, and each of the three re-runs Search
 * afterwards so the grid shows the current data.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Properties;

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    public partial class CtrlImpEduGrantUnitList : XtraUserControl
    {
        public CtrlImpEduGrantUnitList()
        {
            InitializeComponent();
        }

        #region init()
        /// <summary>
        /// 初始化UI
        /// </summary>
        private void InitUiData()
        {
            // Search calls ToString on these combos' EditValue, so they must hold a value before
            // the first Search runs.
            ImageComboBoxEditHelper.BindData(this.imgcboRelationGrade, "017", 1);
            ImageComboBoxEditHelper.BindData(this.imgcboOrgRpop, "020", 1);

            SysFormat.SetFormatYearMonthDay(this.deStart);
            SysFormat.SetFormatYearMonthDay(this.deEnd);

            // The grid columns use the same code-list keys as the combo bindings above, plus keys
            // for area and yes/no columns.
            this.gcRelationGrade.DisplayFormat.Format = new SysFormat("017");
            this.gcOrgRpop.DisplayFormat.Format = new SysFormat("020");
            this.gcRegion.DisplayFormat.Format = new SysFormat("MB_AREA");
            this.gcIsAvailable.DisplayFormat.Format = new SysFormat("YESNO");
        }

        private void CtrlImpEduGrantUnitList_Load(object sender, EventArgs e)
        {
            // InitUiData must come first because Search reads the combos it binds; this first load
            // skips the date check in Check.
            InitUiData();
            Search();
        }
        #endregion

        #region private function

        /// <summary>
        /// 查询
        /// </summary>
        private void Search()
        {
            ImpEquGrantUnitBll bllImp = new ImpEquGrantUnitBll();
            PurchaseUnitModel model = new PurchaseUnitModel();

            model.OrgCode = txtOrgCode.Text.Trim().ToString();
            model.UnitName = txtUnitName.Text.Trim().ToString();
            model.RelationGrade = this.imgcboRelationGrade.EditValue.ToString();
            model.OrgProp = this.imgcboOrgRpop.EditValue.ToString();

            // Trailing zero groups are stripped from the area code: 110000 becomes 11 (divisible
            // by 10000), 110100 becomes 1101 (divisible by 100), and 110101 is kept. int.Parse
            // requires the stored code to be numeric.
            model.Region = (pceRegion.Tag == null ? "" : pceRegion.Tag.ToString());
            if (!model.Region.Equals(""))
            {
                if (int.Parse(model.Region) % 10000 == 0)
                {
                    model.Region = int.Parse(model.Region) / 10000 + "";
                }
                else if (int.Parse(model.Region) % 100 == 0)
                {
                    model.Region = int.Parse(model.Region) / 100 + "";
                }
            }
            model.LinkPerson = txtLinkPerson.Text.Trim().ToString();
            model.LinkPersonTel = txtLinkPersonTel.Text.Trim().ToString();
            // An empty date box leaves its bound null, so that side of the range stays open.
            DateTime? dtStart = null;
            if (deStart.Text != "")
            {
                dtStart = deStart.DateTime;
            }
            DateTime? dtEnd = null;
            if (deEnd.Text != "")
            {
                // The end bound is moved one day forward, so picking day D passes midnight of D+1
                // and times during day D fall before it.
                dtEnd = deEnd.DateTime.AddDays(1);
            }
            DataTable dt = bllImp.SelectDataTableByCondation(model, dtStart, dtEnd); 
            this.gdcImpEduGrantUnit.DataSource = dt;
            // Columns are re-fitted after each rebind because the content widths change with every
            // result set.
            this.gvwImpEduGrantUnit.BestFitColumns();
        }
        #endregion

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!Check())
                return;
            Search();
        }

        /// <summary>
        /// 日期范围验证
        /// </summary>
        /// <returns></returns>
        private bool Check()
        {
            bool checkOk = true;
            // Dates are compared only when both are set, and equal dates pass because only a start
            // later than the end fails.
            if (!deStart.EditValue.IsNullOrDBNull() && !deEnd.EditValue.IsNullOrDBNull())
            {
                if (deStart.DateTime.CompareTo(deEnd.DateTime) > 0)
                {
                    SysMessageBox.Show("起始日期不能大于截止日期");
                    checkOk = false;
                }
            }
            return checkOk;
        }

        /// <summary>
        /// 重置
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.txtOrgCode.Text = null;
            this.txtUnitName.Text = null;
            // Index 0 is restored on both combos. Tag is cleared along with Text because Search
            // reads the region from Tag. Reset does not re-run the search.
            this.imgcboRelationGrade.SelectedIndex = 0;
            this.imgcboOrgRpop.SelectedIndex = 0;
            this.pceRegion.Text = null;
            this.pceRegion.Tag = null;
            this.txtLinkPerson.Text = null;
            this.txtLinkPersonTel.Text = null;
            this.deStart.Text = null;
            this.deEnd.Text = null;
        }

        /// <summary>
        /// 树节点点击事件
        /// </summary>
        /// <param name="obj"></param>
        private void ctrlLocalArea_FocusedNodeChanged(ZENROVIA.Financial.Model.MbAreaModel obj)
        {
            // The popup closes and focus moves to the region label. The area code goes into Tag
            // for Search, and the tree's area name goes into Text for display.
            popLocalArea.Hide();
            labelControl6.Focus();
            pceRegion.Tag = obj.Code;
            pceRegion.Text = this.ctrlLocalArea.AreaName;
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
           SingleMethodHelper.DoAction(this, () =>
            {
                // With no UUID, the edit control starts an empty record. Search runs after the
                // dialog closes whatever dialogResult is.
                FrmContainer frmContainer = null; //容器form
                //child control.
                UserControl ctrlBase = new CtrlImpEduGrantUnitEdit();
                frmContainer = new FrmContainer(ctrlBase, "开通\"中央高校、科研院所采购进口科研仪器设备\"填报功能");
                frmContainer.MaximizeBox = false;
                frmContainer.MinimizeBox = false;
                DialogResult dialogResult = frmContainer.ShowDialog(this);
                Search();
            });
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
             {
                 // GetDataRow returns null when no data row is focused, for example on an empty
                 // grid, which leads to the no-selection message.
                 DataRow dr = this.gvwImpEduGrantUnit.GetDataRow(this.gvwImpEduGrantUnit.FocusedRowHandle);
                 if (dr != null)
                 {
                     FrmContainer frmContainer = null; //容器form
                     //child control.
                     UserControl ctrlBase = new CtrlImpEduGrantUnitEdit(dr["UUID"].ToString());
                     // The edit control receives the focused row's UUID so it can open that
                     // record. The grid is reloaded after the dialog closes.
                     frmContainer = new FrmContainer(ctrlBase, "开通\"中央高校、科研院所采购进口科研仪器设备\"填报功能");
                     frmContainer.MaximizeBox = false;
                     frmContainer.MinimizeBox = false;
                     DialogResult dialogResult = frmContainer.ShowDialog(this);
                     Search();
                 }
                 else
                 {
                     SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                 }
             });
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            SingleMethodHelper.DoAction(this, () =>
            {
                DataRow dr = this.gvwImpEduGrantUnit.GetDataRow(this.gvwImpEduGrantUnit.FocusedRowHandle);
                if (dr != null)
                {
                    // Deletion is keyed only by the UUID column. The grid is reloaded whether the
                    // delete succeeds or fails.
                    string uuid = dr["UUID"].ToString();
                    ImpEquGrantUnitBll imp = new ImpEquGrantUnitBll();
                    ImpEquGrantUnitModel model = imp.SelectOneByPrimary(uuid);
                    if (imp.DeleteByUuid(uuid))
                    {
                        SysMessageBox.Show("删除成功");
                    }
                    else
                    {
                        SysMessageBox.ShowInformation("删除失败");
                    }
                    Search();
                }
                else
                {
                    SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                }
            });
        }
    }
}
