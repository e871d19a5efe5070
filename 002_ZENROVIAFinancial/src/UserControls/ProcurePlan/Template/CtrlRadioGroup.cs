/*
 * Wraps a DevExpress RadioGroup whose items are built either from attribute items or from base
 * data records; each item's Value holds the record code and its Description holds the name.
 * Callers restore a saved choice by matching the first element of a result list against the item
 * values. They read the current choice back as a one-entry PolicyReqResultModel list, or persist
 * it with SaveData, which replaces the stored result for a requirement code through
 * PolicyReqResultBll. A SelectedIndex of -1 means no choice throughout.
 */
using DevExpress.XtraEditors.Controls;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using System.Collections.Generic;
using System.Drawing;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.Template
{
    public class CtrlRadioGroup : DevExpress.XtraEditors.RadioGroup
    {
        /// <summary>
        /// Supplies the requirement code that tags results built by PolicyReqResultModelList.
        /// </summary>
        private PurPlanPolicyReqModel _purPlanPolicyReqModel = null;

        public PurPlanPolicyReqModel PurPlanPolicyReq
        {
            get { return _purPlanPolicyReqModel; }
            set { _purPlanPolicyReqModel = value; }
        }

        private List<PolicyReqResultModel> _policyReqResultModelList = null;

        private System.ComponentModel.IContainer components = null;

        public List<PolicyReqResultModel> PolicyReqResultModelList
        {
            get
            {
                // The getter rebuilds the list from the current selection on every read, so a
                // value given to the setter is replaced on the next get.
                if (SelectedIndex != -1)
                {
                    _policyReqResultModelList = new List<PolicyReqResultModel>();
                    PolicyReqResultModel PolicyReqResult = new PolicyReqResultModel();
                    PolicyReqResult.AttrItmeCode = Properties.Items[SelectedIndex].Value.ToString();
                    // With no requirement attached, the result is tagged with the name of
                    // OperEnum.None instead.
                    PolicyReqResult.PurPlanPolicyReqCode = PurPlanPolicyReq == null ? SysEnum.OperEnum.None.ToString() : PurPlanPolicyReq.PurPlanPolicyReqCode;
                    _policyReqResultModelList.Add(PolicyReqResult);
                }
                else
                {
                    _policyReqResultModelList = null;
                }
                return _policyReqResultModelList;
            }
            set { _policyReqResultModelList = value; }
        }

        public CtrlRadioGroup(List<AttributeItmeModel> pAttributeItmeModelList)
        {
            InitializeComponent();
            this.Properties.Appearance.BackColor = Color.Transparent;
            // defIndex starts at -1, so a list with no flagged item leaves nothing selected.
            int i = -1, defIndex = i;
            RadioGroupItem item;
            foreach (AttributeItmeModel model in pAttributeItmeModelList)
            {
                i++;
                item = new RadioGroupItem();
                item.Value = model.AttrItmeCode;
                item.Description = model.AttrItmeName;
                // The last flagged item wins. Example: with three items where the second and third
                // have IsDefult "1", defIndex ends at 2.
                if (model.IsDefult == "1")
                {
                    defIndex = i;
                }
                Properties.Items.Add(item);
            }
            this.SelectedIndex = defIndex;
        }

        /// <summary>
        /// This overload sets no default, so selection stays as the control starts.
        /// </summary>
        public CtrlRadioGroup(List<BaseDataModel> pBaseDataModelList)
        {
            InitializeComponent();
            int i = -1;
            RadioGroupItem item;
            foreach (BaseDataModel model in pBaseDataModelList)
            {
                i++;
                item = new RadioGroupItem();
                item.Value = model.BaseDataId;
                item.Description = model.DataName;
                Properties.Items.Add(item);
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="pPolicyReqResultModelList"></param>
        public void LoadData(List<PolicyReqResultModel> pPolicyReqResultModelList)
        {
            // Only the first element is matched; if no item matches, or the list is null or empty,
            // the selection is left unchanged.
            if (pPolicyReqResultModelList != null && pPolicyReqResultModelList.Count > 0)
            {
                int i = 0;
                foreach (RadioGroupItem item in Properties.Items)
                {
                    if (item.Value.ToString() == pPolicyReqResultModelList[0].AttrItmeCode)
                    {
                        this.SelectedIndex = i;
                        break;
                    }
                    i++;
                }
            }
        }

        /// <summary>
        /// 加载政策性要求
        /// </summary>
        /// <param name="pAttributeItmeModelList"></param>
        public void LoadPolicyAttribute(List<AttributeItmeModel> pAttributeItmeModelList)
        {
            if (pAttributeItmeModelList != null && pAttributeItmeModelList.Count > 0)
            {
                int i = 0;
                foreach (RadioGroupItem item in Properties.Items)
                {
                    if (item.Value.ToString() == pAttributeItmeModelList[0].AttrItmeCode)
                    {
                        SelectedIndex = i;
                        break;
                    }
                    // Each miss resets the selection to -1 before moving on, so a failed search
                    // ends with nothing selected. Example: for items A, B, C and code B, A sets -1
                    // and B then sets 1.
                    SelectedIndex = -1;
                    i++;
                }
            }
            else
            {
                // A null or empty list clears the selection once per item, so with no items the
                // selection is untouched.
                foreach (RadioGroupItem item in Properties.Items)
                {
                    SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// 加载基础数据大类
        /// </summary>
        /// <param name="pBaseDataResultModelList"></param>
        public void LoadBaseDataType(List<BaseDataModel> pBaseDataResultModelList)
        {
            if (pBaseDataResultModelList != null && pBaseDataResultModelList.Count > 0)
            {
                int i = 0;
                foreach (RadioGroupItem item in Properties.Items)
                {
                    // Same matching as LoadPolicyAttribute, but against BaseDataId.
                    if (item.Value.ToString() == pBaseDataResultModelList[0].BaseDataId)
                    {
                        SelectedIndex = i;
                        break;
                    }
                    SelectedIndex = -1;
                    i++;
                }
            }
            else
            {
                foreach (RadioGroupItem item in Properties.Items)
                {
                    SelectedIndex = -1;
                }
            }
        }
        public void SaveData(string pPurPlanPolicyReqCode)
        {
            PolicyReqResultBll bll = new PolicyReqResultBll();
            // The delete runs before the selection check, so saving with nothing selected clears
            // the stored result for that code.
            bll.Delete(pPurPlanPolicyReqCode);
            PolicyReqResultModel model = null;

            if (this.SelectedIndex == -1)
            {
                return;
            }
            RadioGroupItem item = this.Properties.Items[this.SelectedIndex];
            model = new PolicyReqResultModel();
            model.AttrItmeCode = item.Value.ToString();
            model.PurPlanPolicyReqCode = pPurPlanPolicyReqCode;
            bll.Insert(model);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Releases the component container created in InitializeComponent.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
