/*
 * Shows a list of attribute items as a row of DevExpress check boxes and moves their checked state
 * to and from policy requirement result records. Each box is named "chk" plus the item code and
 * holds that code in Tag. The load methods find boxes by that name, and the save and read paths
 * take the code from Tag. One constructor builds editable boxes with defaults, the other builds
 * read-only boxes and a computed width. SaveData writes the checked codes straight to storage, and
 * PolicyReqResultModelList returns them as models.
 */
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using static ZENROVIA.Comm.SysEnum;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.Template
{
    public partial class CtrlCheckListItem : UserControl
    {
        /// <summary>
        /// Only read by the PolicyReqResultModelList getter, to fill each result's requirement
        /// code.
        /// </summary>
        private PurPlanPolicyReqModel _purPlanPolicyReqModel = null;

        /// <summary>
        /// Boxes in creation order; stays null when the parameterless constructor is used.
        /// </summary>
        private List<Control> _chkList = null;

        private List<PolicyReqResultModel> _policyReqResultModelList = null;

        public CtrlCheckListItem()
        {
            InitializeComponent();

        }

        public CtrlCheckListItem(List<AttributeItmeModel> pAttributeItmeModelList)
        {
            InitializeComponent();

            _chkList = new List<Control>();
            DevExpress.XtraEditors.CheckEdit checkEdit = null;

            foreach (AttributeItmeModel attributeItmeModel in pAttributeItmeModelList)
            {
                checkEdit = new DevExpress.XtraEditors.CheckEdit();
                checkEdit.Name = "chk" + attributeItmeModel.AttrItmeCode;
                checkEdit.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                checkEdit.Properties.LookAndFeel.UseDefaultLookAndFeel = false;

                checkEdit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
                checkEdit.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
                checkEdit.Text = attributeItmeModel.AttrItmeName;
                checkEdit.Tag = attributeItmeModel.AttrItmeCode;

                // Only the exact string "1" marks an item as checked by default.
                if (attributeItmeModel.IsDefult == "1")
                {
                    checkEdit.Checked = true;
                }

                this.flowLayoutPanel1.Controls.Add(checkEdit);
                _chkList.Add(checkEdit);
            }

            // The panel docks to fill the control and the designer sizes both to 542, so the
            // control keeps that width.
            this.Width = flowLayoutPanel1.Width;
        }

        /// <summary>
        /// 构造方法，需要从后方数据库读取的数据不应在此初始化
        /// </summary>
        /// <param name="pAttributeItmeModelList"></param>
        /// <param name="pPolicyAttributeModel"></param>
        public CtrlCheckListItem(List<AttributeItmeModel> pAttributeItmeModelList, PolicyAttributeModel pPolicyAttributeModel)
        {
            InitializeComponent();

            int _zz = 0;

            //初始化控件
            _chkList = new List<Control>();
            DevExpress.XtraEditors.CheckEdit checkEdit = null;

            foreach (AttributeItmeModel attributeItmeModel in pAttributeItmeModelList)
            {

                checkEdit = new DevExpress.XtraEditors.CheckEdit();
                checkEdit.Name = "chk" + attributeItmeModel.AttrItmeCode;
                checkEdit.Text = attributeItmeModel.AttrItmeName;
                checkEdit.Tag = attributeItmeModel.AttrItmeCode;
                // Read-only boxes still take Checked from the load methods; only user clicks are
                // blocked.
                checkEdit.Properties.ReadOnly = true;
                this.flowLayoutPanel1.Controls.Add(checkEdit);
                _chkList.Add(checkEdit);

                _zz += checkEdit.Width;
            }
            // Width is the sum of box widths plus a 35 margin, e.g. three 80-wide boxes give 240 +
            // 35 = 275.
            this.Width = _zz + 35;
        }

        public void LoadData(List<PolicyReqResultModel> pPolicyReqResultModelList)
        {
            // A null or empty list leaves every box as it was, rather than clearing them.
            if (pPolicyReqResultModelList != null && pPolicyReqResultModelList.Count > 0)
            {
                // Clear all boxes first, so that after the loop only the codes in the list stay
                // checked.
                foreach (Control _con in this.flowLayoutPanel1.Controls)
                {
                    if (_con is DevExpress.XtraEditors.CheckEdit)
                    {
                        (_con as DevExpress.XtraEditors.CheckEdit).Checked = false;
                    }
                }

                // Every code must match a box built from the same item list; an unknown name
                // returns null from Controls and the cast then throws.
                foreach (PolicyReqResultModel _PolicyReqResultModel in pPolicyReqResultModelList)
                {
                    ((DevExpress.XtraEditors.CheckEdit)flowLayoutPanel1.Controls["chk" + _PolicyReqResultModel.AttrItmeCode]).Checked = true;
                }
            }
        }

        public void LoadPolicyAttribute(List<AttributeItmeModel> pAttributeItmeModelList)
        {
            if (pAttributeItmeModelList != null && pAttributeItmeModelList.Count > 0)
            {
                // Adds checks without clearing the others, unlike LoadData.
                foreach (AttributeItmeModel attributeItmeModel in pAttributeItmeModelList)
                {
                    ((DevExpress.XtraEditors.CheckEdit)flowLayoutPanel1.Controls["chk" + attributeItmeModel.AttrItmeCode]).Checked = true;
                }
            }
            else
            {
                // The foreach casts every panel child to CheckEdit, which holds because only check
                // boxes are added.
                foreach (DevExpress.XtraEditors.CheckEdit chk in flowLayoutPanel1.Controls)
                {
                    chk.Checked = false;
                }
            }
        }

        public void SaveData(string pPurPlanPolicyReqCode)
        {
            PolicyReqResultBll _PolicyReqResultBll = new PolicyReqResultBll();
            // Old rows for this code are deleted before inserting, so storage ends up holding
            // exactly the currently checked codes.
            _PolicyReqResultBll.Delete(pPurPlanPolicyReqCode);

            PolicyReqResultModel _PolicyReqResultModel = null;

            foreach (Control _con in this.flowLayoutPanel1.Controls)
            {
                if (_con is DevExpress.XtraEditors.CheckEdit && ((DevExpress.XtraEditors.CheckEdit)_con).Checked)
                {
                    _PolicyReqResultModel = new PolicyReqResultModel();
                    // Tag holds the item code set when the box was built.
                    _PolicyReqResultModel.AttrItmeCode = _con.Tag.ToString();
                    _PolicyReqResultModel.PurPlanPolicyReqCode = pPurPlanPolicyReqCode;
                    _PolicyReqResultBll.Insert(_PolicyReqResultModel);
                }
            }
        }

        private bool IsHaveReq(List<PolicyReqResultModel> pPolicyReqResultModelList)
        {
            bool _blIde = false;

            foreach (Control control in this.flowLayoutPanel1.Controls)
            {
                // Returns true as soon as any box's code appears in the list, e.g. boxes A,B with
                // list {B} give true.
                if (pPolicyReqResultModelList.Find(n => n.AttrItmeCode == control.Tag.ToString()) != null)
                {
                    _blIde = true;
                    break;
                }
            }
            return _blIde;
        }

        /// <summary>
        /// 如果列间距为35，则总长度为.Width+35
        /// </summary>
        public List<Control> ChkList
        {
            get
            {
                // Gives the live list, so callers see the same box instances the panel holds.
                return _chkList;
            }
        }

        public PurPlanPolicyReqModel PurPlanPolicyReq
        {
            get { return _purPlanPolicyReqModel; }
            set { _purPlanPolicyReqModel = value; }
        }

        public List<PolicyReqResultModel> PolicyReqResultModelList
        {
            get
            {
                // Rebuilt from the boxes on every read, so a list given to the setter is replaced
                // on the next get.
                _policyReqResultModelList = new List<PolicyReqResultModel>();
                PolicyReqResultModel _PolicyReqResultModel = null;
                foreach (Control _con in this.flowLayoutPanel1.Controls)
                {
                    if (_con is DevExpress.XtraEditors.CheckEdit && ((DevExpress.XtraEditors.CheckEdit)_con).Checked)
                    {
                        _PolicyReqResultModel = new PolicyReqResultModel();
                        _PolicyReqResultModel.AttrItmeCode = _con.Tag.ToString();
                        // With no plan model set, the code falls back to the text of
                        // OperEnum.Action.
                        _PolicyReqResultModel.PurPlanPolicyReqCode = _purPlanPolicyReqModel == null ? OperEnum.Action.ToString() : _purPlanPolicyReqModel.PurPlanPolicyReqCode;
                        _policyReqResultModelList.Add(_PolicyReqResultModel);
                    }
                }

                return _policyReqResultModelList;
            }

            set
            {
                _policyReqResultModelList = value;
            }
        }

        private void CtrlCheckListItem_Load(object sender, EventArgs e)
        {
        }

    }
}
