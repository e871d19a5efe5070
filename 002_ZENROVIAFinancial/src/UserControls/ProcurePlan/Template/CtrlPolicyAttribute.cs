/*
 * Builds a panel of policy-attribute rows at run time from the attribute definitions returned by
 * PolicyAttributeBll. Each attribute that has items gets a label plus a radio or check group. The
 * panel then moves the user's choices to and from purchase-plan policy requests. The parameterless
 * constructor builds plain selection rows; the boolean constructor builds a variant where each row
 * also has a 未用/强制/建议 radio group that LoadCheckEdit drives from catalogue data. Groups are found
 * later by their Tag (the attribute id) or by the name "pa"+id+"1", so LoadData, Save,
 * CheckDirAttribute and GetPolicyReqDic all depend on that naming.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using DevExpress.XtraEditors;

#endregion

namespace ZENROVIA.Financial.UserControls.ProcurePlan.Template
{
    public partial class CtrlPolicyAttribute : UserControl
    {
        /// <summary>
        /// Created in both building constructors before InitializeComponent; the row-building
        /// methods use their own local PolicyAttributeBll instance instead.
        /// </summary>
        private PolicyAttributeBll _policyAttributeBll = null;

        /// <summary>
        /// Check boxes of the product-special attribute group, taken from that group's
        /// CtrlCheckListItem. It stays null when no such group is built, and it is always null
        /// under the boolean constructor; SetProductAttribute then does nothing.
        /// </summary>
        private List<Control> _productAttributeControlList = null;
        /// <summary>
        /// Holds only the radio groups built by GentRadioList. The SelectedIndexChanged handlers
        /// search it by Tag, so the force-variant groups never take part in that linkage.
        /// </summary>
        private List<Control> _policyAttributeControlList = new List<Control>();

        private int _height = 0;
        /// <summary>
        /// Returns the height computed from the row count, not the control's real size. Because it
        /// hides the inherited Height, code holding this control through a Control reference reads
        /// the base property instead.
        /// </summary>
        public int Height
        {
            get { return _height; }
        }

        /// <summary>
        /// Row layout: each label sits at x 20, is 150 wide and right aligned, so its text ends
        /// near x 170 and the group that starts at x 180 follows it. The first row is at y 25.
        /// </summary>
        private int _lblStartX = 20;
        private int _lblStartY = 25;
        private int _lblWidth = 150;
        private int _lblHeight = 14;

        private int _rgStartX = 180;
        /// <summary>
        /// Vertical distance between rows; InitData and InitDataForce also use it to derive the
        /// panel height.
        /// </summary>
        private int _interVal = 30;
        /// <summary>
        /// Width given to each radio item: a group with 4 items becomes 4 × 75 = 300 wide.
        /// </summary>
        private int _itemWidth = 75;

        private bool readOnly = false;

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                // Acts only on a real change. It then sets Enabled on every direct child except
                // the two label types, and the nested check boxes follow their parent group.
                if (readOnly != value)
                {
                    readOnly = value;
                    foreach (Control ctl in Controls)
                    {
                        if (!(ctl is LabelControl) && !(ctl is Label))
                        {
                            ctl.Enabled = !value;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 设置商品属性
        /// </summary>
        /// <param name="pIsEnergySaving"></param>
        /// <param name="pIsWaterSaving"></param>
        /// <param name="pIsEnvironmentalProtection"></param>
        public void SetProductAttribute(bool pIsEnergySaving, bool pIsWaterSaving, bool pIsEnvironmentalProtection, string pPurItemCode)
        {
            // The Tag of each check box carries its attribute item code. For a goods item, a box
            // whose code is of a kind whose flag is true is checked and locked, and every other
            // box is unchecked and left editable. Example: pIsEnergySaving true and a box whose
            // code is an energy-saving kind gives Checked true, Enabled false.
            if (_productAttributeControlList != null)
            {
                foreach (Control ctl in _productAttributeControlList)
                {
                    if (ctl is CheckEdit)
                    {
                        CheckEdit chk = ctl as CheckEdit;
                        string attrCode = chk.Tag.ToString();

                        if (PurchaseItemsBll.IsGoods(pPurItemCode))
                        {
                            chk.Enabled = true;
                            // The first matching kind wins. A code whose kind has a false flag
                            // falls through to the later tests and finally to the else branch.
                            if (AttributeItmeBll.pIsEnergySaving(attrCode) && pIsEnergySaving)
                            {
                                chk.Checked = true;
                                chk.Enabled = false;
                            }
                            else if (AttributeItmeBll.pIsWaterSaving(attrCode) && pIsWaterSaving)
                            {
                                chk.Checked = true;
                                chk.Enabled = false;
                            }
                            else if (AttributeItmeBll.pIsEnvironmentalProtection(attrCode) && pIsEnvironmentalProtection)
                            {
                                chk.Checked = true;
                                chk.Enabled = false;
                            }
                            else
                            {
                                chk.Enabled = true;
                                chk.Checked = false;
                            }
                        }
                        else
                        {
                            // Checked is not touched here, so a box that was checked before stays
                            // checked but locked.
                            chk.Enabled = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// InitData runs after InitializeComponent, so the rows it adds come after the designer
        /// setup of scaling and size.
        /// </summary>
        public CtrlPolicyAttribute()
        {
            _policyAttributeBll = new PolicyAttributeBll();
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// With bl true, builds the variant with a 未用/强制/建议 group beside each row.
        /// </summary>
        public CtrlPolicyAttribute(bool bl)
        {
            if (bl)
            {
                _policyAttributeBll = new PolicyAttributeBll();
                InitializeComponent();
                InitDataForce();
            }
        }

        /// <summary>
        /// Attributes without items get no row and do not advance i, so rows stay contiguous.
        /// IsRadio "1" gives a radio row and any other value gives a check row; row i's label sits
        /// at y 25 + 30·i. When no attributes come back, Height stays 0.
        /// </summary>
        private void InitData()
        {
            PolicyAttributeBll pa = new PolicyAttributeBll();
            List<PolicyAttributeModel> policyAttributeModelList = pa.SelectAllValidPolicyAttribute();

            if (policyAttributeModelList != null && policyAttributeModelList.Count > 0)
            {
                int i = 0;
                foreach (PolicyAttributeModel tPolicyAttributeModel in policyAttributeModelList)
                {
                    List<AttributeItmeModel> attributeItmeModelList = pa.SelectPolicyAttributeItems(tPolicyAttributeModel.PolicyAttributeId);

                    if (attributeItmeModelList != null && attributeItmeModelList.Count > 0)
                    {
                        if (tPolicyAttributeModel.IsRadio == "1")
                        {
                            GentRadioList(tPolicyAttributeModel, attributeItmeModelList, new System.Drawing.Point(_lblStartX, _lblStartY + _interVal * i), new System.Drawing.Size(_lblWidth, _lblHeight));
                        }
                        else
                        {
                            GentCheckedList(tPolicyAttributeModel, attributeItmeModelList, new System.Drawing.Point(_lblStartX, _lblStartY + _interVal * i), new System.Drawing.Size(_lblWidth, _lblHeight));
                        }
                        i++;
                    }
                }
                // Adds two extra row heights of padding: three rows give 30 × (3 + 2) = 150.
                _height = _interVal * (i + 2);
            }
        }

        /// <summary>
        /// Same walk and row positions as InitData, but it builds the force-variant rows, so both
        /// layouts share the height formula.
        /// </summary>
        private void InitDataForce()
        {
            PolicyAttributeBll pa = new PolicyAttributeBll();
            List<PolicyAttributeModel> policyAttributeModelList = pa.SelectAllValidPolicyAttribute();

            if (policyAttributeModelList != null && policyAttributeModelList.Count > 0)
            {
                int i = 0;
                foreach (PolicyAttributeModel tPolicyAttributeModel in policyAttributeModelList)
                {
                    List<AttributeItmeModel> attributeItmeModelList = pa.SelectPolicyAttributeItems(tPolicyAttributeModel.PolicyAttributeId);

                    if (attributeItmeModelList != null && attributeItmeModelList.Count > 0)
                    {
                        if (tPolicyAttributeModel.IsRadio == "1")
                        {
                            GentRadioListForce(tPolicyAttributeModel, attributeItmeModelList, new System.Drawing.Point(_lblStartX, _lblStartY + _interVal * i), new System.Drawing.Size(_lblWidth, _lblHeight));
                        }
                        else
                        {
                            GentCheckedListForce(tPolicyAttributeModel, attributeItmeModelList, new System.Drawing.Point(_lblStartX, _lblStartY + _interVal * i), new System.Drawing.Size(_lblWidth, _lblHeight));
                        }
                        i++;
                    }
                }
                _height = _interVal * (i + 2);
            }
        }

        /// <summary>
        /// 生成单选按钮
        /// </summary>
        /// <param name="pPolicyAttributeModel"></param>
        /// <param name="pAttributeItmeModelList"></param>
        /// <param name="pLocation"></param>
        /// <param name="pSize"></param>
        private void GentRadioList(PolicyAttributeModel pPolicyAttributeModel, List<AttributeItmeModel> pAttributeItmeModelList, System.Drawing.Point pLocation, System.Drawing.Size pSize)
        {
            DevExpress.XtraEditors.LabelControl lbl = new DevExpress.XtraEditors.LabelControl();
            lbl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lbl.Name = "lbl" + pPolicyAttributeModel.PolicyAttributeId;
            lbl.Location = pLocation;
            lbl.Size = pSize;
            lbl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lbl.Text = pPolicyAttributeModel.PolicyAttributeName + "：";

            // The group's Tag holds the attribute id, which Save and GetPolicyReqDic read. Its
            // name "pa"+id+"1" is what LoadData and CheckDirAttribute look up, and the trailing
            // "1" must match in all of them.
            CtrlRadioGroup tRadioGroup = new CtrlRadioGroup(pAttributeItmeModelList);
            tRadioGroup.Name = "pa" + pPolicyAttributeModel.PolicyAttributeId + "1";
            tRadioGroup.Tag = pPolicyAttributeModel.PolicyAttributeId;
            // Raised 5 pixels so the 25-high group lines up with the 14-high label of the same
            // row.
            tRadioGroup.Location = new Point(_rgStartX, pLocation.Y - 5);
            tRadioGroup.Height = 25;
            tRadioGroup.Width = tRadioGroup.Properties.Items.Count * _itemWidth;
            // Starts on the first item, so these groups begin with a selection and GetPolicyReqDic
            // does not skip them.
            tRadioGroup.SelectedIndex = 0;

            // All radio groups share one handler, which rescans the whole list instead of using
            // sender.
            tRadioGroup.SelectedIndexChanged += new EventHandler(tRadioGroup_SelectedIndexChanged);

            Controls.Add(lbl);
            Controls.Add(tRadioGroup);

            _policyAttributeControlList.Add(tRadioGroup);
        }

        /// <summary>
        /// Looks for the group whose Tag equals "gysgm". From that group's Text, it enables the
        /// "sfxmjyqy" group on "wxqy" or resets and disables it on "xxqy"; any other text leaves
        /// that group as it is. The Tag test matches only when the stored attribute id is a string
        /// equal to the literal.
        /// </summary>
        void tRadioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_policyAttributeControlList != null)
            {
                foreach (Control ctl in _policyAttributeControlList)
                {
                    if (ctl is CtrlRadioGroup)
                    {
                        CtrlRadioGroup tCtrlRadioGroup = ctl as CtrlRadioGroup;

                        if (tCtrlRadioGroup.Tag.Equals("gysgm"))
                        {
                            if (tCtrlRadioGroup.Text.Equals("xxqy"))
                                tRadioGroupSetSfxmjyqy(false);
                            else if (tCtrlRadioGroup.Text.Equals("wxqy"))
                                tRadioGroupSetSfxmjyqy(true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When disabling, the selection is reset to index 0 first, so a disabled group never keeps
        /// an earlier choice. Enabling sets Enabled directly, whatever ReadOnly currently is.
        /// </summary>
        void tRadioGroupSetSfxmjyqy(bool rtn)
        {
            if (_policyAttributeControlList != null)
            {
                foreach (Control ctl in _policyAttributeControlList)
                {
                    if (ctl is CtrlRadioGroup)
                    {
                        CtrlRadioGroup tCtrlRadioGroup = ctl as CtrlRadioGroup;

                        if (tCtrlRadioGroup.Tag.Equals("sfxmjyqy"))
                        {
                            if (rtn)
                            {
                                tCtrlRadioGroup.Enabled = true;
                            }
                            else
                            {
                                tCtrlRadioGroup.SelectedIndex = 0;
                                tCtrlRadioGroup.Enabled = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 强制属性，建议属性
        /// </summary>
        /// <param name="pPolicyAttributeModel"></param>
        /// <param name="pAttributeItmeModelList"></param>
        /// <param name="pLocation"></param>
        /// <param name="pSize"></param>
        private void GentRadioListForce(PolicyAttributeModel pPolicyAttributeModel, List<AttributeItmeModel> pAttributeItmeModelList, System.Drawing.Point pLocation, System.Drawing.Size pSize)
        {
            DevExpress.XtraEditors.LabelControl lbl = new DevExpress.XtraEditors.LabelControl();
            lbl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lbl.Name = "lbl" + pPolicyAttributeModel.PolicyAttributeId;
            lbl.Location = pLocation;
            lbl.Size = pSize;
            lbl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lbl.Text = pPolicyAttributeModel.PolicyAttributeName + "：";

            CtrlRadioGroup tRadioGroup = new CtrlRadioGroup(pAttributeItmeModelList);
            tRadioGroup.Name = "pa" + pPolicyAttributeModel.PolicyAttributeId + "1";
            tRadioGroup.Tag = pPolicyAttributeModel.PolicyAttributeId;
            tRadioGroup.Location = new Point(_rgStartX, pLocation.Y - 5);
            tRadioGroup.Height = 25;
            tRadioGroup.Width = tRadioGroup.Properties.Items.Count * _itemWidth;
            // No initial selection, so GetPolicyReqDic skips this group until a choice is made.
            tRadioGroup.SelectedIndex = -1;

            // Companion group named "rg"+id+"1", which LoadCheckEdit matches by name. Its values
            // are "9", "1" and "0", with "9" for 未用, while the check-list variant uses "2" for the
            // same item.
            DevExpress.XtraEditors.RadioGroup rg = new DevExpress.XtraEditors.RadioGroup();
            rg.Location = new Point(10, pLocation.Y - 5);
            rg.Margin = new System.Windows.Forms.Padding(0);
            rg.Name = "rg" + pPolicyAttributeModel.PolicyAttributeId + "1";
            rg.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("9", "未用"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "强制"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "建议")});
            rg.SelectedIndex = 0;
            rg.Size = new System.Drawing.Size(164, 24);

            // The group is neither added to _policyAttributeControlList nor given the
            // SelectedIndexChanged handler, so the gysgm/sfxmjyqy linkage does not apply here.
            Controls.Add(lbl);
            Controls.Add(tRadioGroup);
            Controls.Add(rg);
        }

        /// <summary>
        /// 生成复选按钮
        /// </summary>
        /// <param name="pPolicyAttributeModel"></param>
        /// <param name="pAttributeItmeModelList"></param>
        /// <param name="pLocation"></param>
        /// <param name="pSize"></param>
        private void GentCheckedList(PolicyAttributeModel pPolicyAttributeModel, List<AttributeItmeModel> pAttributeItmeModelList, System.Drawing.Point pLocation, System.Drawing.Size pSize)
        {
            DevExpress.XtraEditors.LabelControl lbl = new DevExpress.XtraEditors.LabelControl();
            lbl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lbl.Name = "lbl" + pPolicyAttributeModel.PolicyAttributeId;
            lbl.Location = pLocation;
            lbl.Size = pSize;
            lbl.Text = pPolicyAttributeModel.PolicyAttributeName + "：";
            lbl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            Controls.Add(lbl);

            // The check list is sized by its own control; only height, Tag, name and position are
            // set here.
            CtrlCheckListItem tCtrlCheckListItem = new CtrlCheckListItem(pAttributeItmeModelList);
            tCtrlCheckListItem.Height = 25;
            tCtrlCheckListItem.Tag = pPolicyAttributeModel.PolicyAttributeId;
            tCtrlCheckListItem.Name = "pa" + pPolicyAttributeModel.PolicyAttributeId + "1";
            tCtrlCheckListItem.Location = new Point(_rgStartX, pLocation.Y - 5);
            Controls.Add(tCtrlCheckListItem);

            // If several attributes qualify, the last one built replaces the earlier list.
            if (PolicyAttributeBll.pIsProductSpecialAttribute(pPolicyAttributeModel.PolicyAttributeId))
            {
                _productAttributeControlList = tCtrlCheckListItem.ChkList;
            }
        }

        /// <summary>
        /// 强制属性，建议属性
        /// </summary>
        /// <param name="pPolicyAttributeModel"></param>
        /// <param name="pAttributeItmeModelList"></param>
        /// <param name="pLocation"></param>
        /// <param name="pSize"></param>
        private void GentCheckedListForce(PolicyAttributeModel pPolicyAttributeModel, List<AttributeItmeModel> pAttributeItmeModelList, System.Drawing.Point pLocation, System.Drawing.Size pSize)
        {
            DevExpress.XtraEditors.LabelControl lbl = new DevExpress.XtraEditors.LabelControl();
            lbl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lbl.Name = "lbl" + pPolicyAttributeModel.PolicyAttributeId;
            lbl.Location = pLocation;
            lbl.Size = pSize;
            lbl.Text = pPolicyAttributeModel.PolicyAttributeName + "：";
            lbl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            Controls.Add(lbl);

            // Unlike GentCheckedList, it also hands the attribute model to the check list.
            CtrlCheckListItem tCtrlCheckListItem = new CtrlCheckListItem(pAttributeItmeModelList, pPolicyAttributeModel);
            tCtrlCheckListItem.Height = 25;
            tCtrlCheckListItem.Tag = pPolicyAttributeModel.PolicyAttributeId;
            tCtrlCheckListItem.Name = "pa" + pPolicyAttributeModel.PolicyAttributeId + "1";
            tCtrlCheckListItem.Location = new Point(_rgStartX, pLocation.Y - 5);
            Controls.Add(tCtrlCheckListItem);

            DevExpress.XtraEditors.RadioGroup rg = new DevExpress.XtraEditors.RadioGroup();
            rg.Location = new Point(10, pLocation.Y - 5);
            rg.Margin = new System.Windows.Forms.Padding(0);
            rg.Name = "rg" + pPolicyAttributeModel.PolicyAttributeId + "1";
            rg.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "未用"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "强制"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "建议")});
            rg.Size = new System.Drawing.Size(164, 24);
            rg.SelectedIndex = 0;
            Controls.Add(rg);
        }

        /// <summary>
        /// For each selection group, finds the request record for this plan and the group's
        /// attribute id, creates and inserts one when it is missing, and then lets the group store
        /// its choices under that code. Labels and companion RadioGroups match neither test and are
        /// skipped. Unlike GetPolicyReqDic, no radio group is skipped for having no selection.
        /// </summary>
        public bool Save(string pPurchasePlanId)
        {
            bool flag = false;
            PurPlanPolicyReqBll pPurPlanPolicyReqBll = new PurPlanPolicyReqBll();
            PurPlanPolicyReqModel tPurPlanPolicyReqModel = null;

            foreach (Control c in Controls)
            {
                if (c is CtrlCheckListItem)
                {
                    tPurPlanPolicyReqModel = pPurPlanPolicyReqBll.SelectOneByPurchasePlanIdAndPolicyAttributeId(pPurchasePlanId, c.Tag.ToString());
                    if (tPurPlanPolicyReqModel == null)
                    {
                        tPurPlanPolicyReqModel = new PurPlanPolicyReqModel();
                        // The "N" format gives 32 hex digits without hyphens; the same code is
                        // passed to SaveData right after the insert.
                        tPurPlanPolicyReqModel.PurPlanPolicyReqCode = Guid.NewGuid().ToString("N");
                        tPurPlanPolicyReqModel.PurchasePlanId = pPurchasePlanId;
                        tPurPlanPolicyReqModel.PolicyAttributeId = c.Tag.ToString();
                        tPurPlanPolicyReqModel.PurPlanType = "1";
                        pPurPlanPolicyReqBll.Insert(tPurPlanPolicyReqModel);
                    }
                    ((CtrlCheckListItem)c).SaveData(tPurPlanPolicyReqModel.PurPlanPolicyReqCode);
                }
                else if (c is CtrlRadioGroup)
                {
                    tPurPlanPolicyReqModel = pPurPlanPolicyReqBll.SelectOneByPurchasePlanIdAndPolicyAttributeId(pPurchasePlanId, c.Tag.ToString());
                    if (tPurPlanPolicyReqModel == null)
                    {
                        tPurPlanPolicyReqModel = new PurPlanPolicyReqModel();
                        tPurPlanPolicyReqModel.PurPlanPolicyReqCode = Guid.NewGuid().ToString("N");
                        tPurPlanPolicyReqModel.PurchasePlanId = pPurchasePlanId;
                        tPurPlanPolicyReqModel.PolicyAttributeId = c.Tag.ToString();
                        tPurPlanPolicyReqModel.PurPlanType = "1";
                        pPurPlanPolicyReqBll.Insert(tPurPlanPolicyReqModel);
                    }
                    ((CtrlRadioGroup)c).SaveData(tPurPlanPolicyReqModel.PurPlanPolicyReqCode);
                }
            }

            return flag;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="pPurPlanPolicyReqDic"></param>
        public void LoadData(Dictionary<PurPlanPolicyReqModel, List<PolicyReqResultModel>> pPurPlanPolicyReqDic)
        {
            // Each key's attribute id gives the group name "pa"+id+"1". A key with no such child
            // gets null from the by-name indexer and is ignored.
            if (pPurPlanPolicyReqDic != null && pPurPlanPolicyReqDic.Count > 0)
            {
                foreach (PurPlanPolicyReqModel tPurPlanPolicyReqModel in pPurPlanPolicyReqDic.Keys)
                {
                    Control c = this.Controls["pa" + tPurPlanPolicyReqModel.PolicyAttributeId + "1"];

                    if (c is CtrlRadioGroup)
                    {
                        CtrlRadioGroup tCtrlRadioGroup = c as CtrlRadioGroup;
                        // Keeping the model on the group lets GetPolicyReqDic return this same
                        // instance instead of creating a new one.
                        tCtrlRadioGroup.PurPlanPolicyReq = tPurPlanPolicyReqModel;
                        tCtrlRadioGroup.LoadData(pPurPlanPolicyReqDic[tPurPlanPolicyReqModel]);
                    }
                    else if (c is CtrlCheckListItem)
                    {
                        CtrlCheckListItem tCtrlCheckListItem = c as CtrlCheckListItem;
                        tCtrlCheckListItem.PurPlanPolicyReq = tPurPlanPolicyReqModel;
                        tCtrlCheckListItem.LoadData(pPurPlanPolicyReqDic[tPurPlanPolicyReqModel]);
                    }
                }
            }
        }

        /// <summary>
        /// Narrows every group to the items valid for the given catalogue type, clearing groups
        /// that have none, and then syncs the forced-choice groups.
        /// </summary>
        public void CheckDirAttribute(string pDirTypeCode)
        {
            PolicyAttributeBll ai = new PolicyAttributeBll();

            List<PolicyAttributeModel> list = ai.SelectPolicyAttributeByDirdTypeCodeAndDirVersion(pDirTypeCode);

            // For each group, the attribute list is walked in order. Every entry that does not
            // match (or has no items) passes null, and a match with items loads those items and
            // stops. Example: list [A, B] with group paB1 gets null for A and then B's items;
            // group paC1 gets null twice.
            if (list != null && list.Count > 0)
            {
                foreach (Control c in Controls)
                {
                    if (c is CtrlRadioGroup)
                    {
                        CtrlRadioGroup tCtrlRadioGroup = c as CtrlRadioGroup;
                        foreach (PolicyAttributeModel tPolicyAttributeModel in list)
                        {
                            // The item query runs again for every group and every entry before its
                            // match, so the number of calls grows with groups times attributes.
                            List<AttributeItmeModel> attributeItmeModelList = ai.SelectAttributeItmeByDirTypeCodeAndDirVersion(tPolicyAttributeModel.PolicyAttributeId, pDirTypeCode);

                            if (attributeItmeModelList != null && attributeItmeModelList.Count > 0 && c.Name == "pa" + tPolicyAttributeModel.PolicyAttributeId + "1")
                            {
                                tCtrlRadioGroup.LoadPolicyAttribute(attributeItmeModelList);
                                break;
                            }
                            else
                            {
                                tCtrlRadioGroup.LoadPolicyAttribute(null);
                            }
                        }
                    }
                    // A plain if, not else if, so one control is tested against both types.
                    if (c is CtrlCheckListItem)
                    {
                        CtrlCheckListItem tCtrlCheckListItem = c as CtrlCheckListItem;
                        foreach (PolicyAttributeModel tPolicyAttributeModel in list)
                        {
                            List<AttributeItmeModel> attributeItmeModelList = ai.SelectAttributeItmeByDirTypeCodeAndDirVersion(tPolicyAttributeModel.PolicyAttributeId, pDirTypeCode);

                            if (attributeItmeModelList != null && attributeItmeModelList.Count > 0 && tCtrlCheckListItem.Name == "pa" + tPolicyAttributeModel.PolicyAttributeId + "1")
                            {
                                tCtrlCheckListItem.LoadPolicyAttribute(attributeItmeModelList);
                                break;
                            }
                            else
                            {
                                tCtrlCheckListItem.LoadPolicyAttribute(null);
                            }
                        }
                    }
                }
            }
            else
            {
                // No attribute fits the type, so every group gets null. These checks compare exact
                // types, so a subclass of either group type would be left alone here even though
                // the is checks above accept it.
                foreach (Control c in Controls)
                {
                    if (c.GetType().Equals(typeof(CtrlRadioGroup)))
                    {
                        CtrlRadioGroup tCtrlRadioGroup = c as CtrlRadioGroup;
                        tCtrlRadioGroup.LoadPolicyAttribute(null);
                    }
                    if (c.GetType().Equals(typeof(CtrlCheckListItem)))
                    {
                        CtrlCheckListItem tCtrlCheckListItem = c as CtrlCheckListItem;
                        tCtrlCheckListItem.LoadPolicyAttribute(null);
                    }
                }
            }

            // Runs in both branches, after the groups are reloaded, so the forced-choice groups
            // follow the same catalogue type.
            LoadCheckEdit(pDirTypeCode);
        }

        /// <summary>
        /// Exact-type comparison: only companion groups of type RadioGroup are touched, and any
        /// derived type, the CtrlRadioGroup rows included if they derive from it, is skipped. With
        /// no catalogue entries, every companion group falls back to its first item.
        /// </summary>
        public void LoadCheckEdit(string pDirTypeCode)
        {
            DirAttrBll ai = new DirAttrBll();
            List<DirAttrModel> dam = ai.SelectByDirTypeCodeAndDirVersion(pDirTypeCode);

            if (dam != null && dam.Count > 0)
            {
                foreach (Control ctl in Controls)
                {
                    object o = ctl;
                    if (o.GetType().Equals(typeof(RadioGroup)))
                    {
                        RadioGroup rg = o as RadioGroup;
                        foreach (var tDirAttrModel in dam)
                        {
                            // The group named "rg" + ControlPoint + "1" takes the IsForce of that
                            // attribute ("1" 强制, "0" 建议); every non-matching entry sets it back
                            // to its first item, 未用, and the break keeps the match.
                            if (rg.Name == "rg" + tDirAttrModel.ControlPoint + "1")
                            {
                                // EditValue selects the item whose value equals IsForce. A match
                                // needs ControlPoint to equal the PolicyAttributeId used in the
                                // group's name.
                                rg.EditValue = tDirAttrModel.IsForce;
                                break;
                            }
                            rg.SelectedIndex = 0;
                        }
                    }
                }
            }
            else
            {
                foreach (Control ctrl in Controls)
                {
                    object o = ctrl;
                    if (o.GetType().Equals(typeof(RadioGroup)))
                    {
                        RadioGroup rg = o as RadioGroup;
                        rg.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// 获取政府采购请求对象
        /// </summary>
        /// <param name="pPurPlanId"></param>
        /// <returns></returns>
        public Dictionary<PurPlanPolicyReqModel, List<PolicyReqResultModel>> GetPolicyReqDic(string pPurPlanId)
        {
            // Labels and companion groups count in Controls too, so this capacity is only an upper
            // bound on the entries added.
            Dictionary<PurPlanPolicyReqModel, List<PolicyReqResultModel>> dic = new Dictionary<PurPlanPolicyReqModel, List<PolicyReqResultModel>>(Controls.Count);

            foreach (Control c in Controls)
            {
                if (c is CtrlRadioGroup)
                {
                    CtrlRadioGroup tCtrlRadioGroup = c as CtrlRadioGroup;

                    //未选择,不设置任何信息
                    if (tCtrlRadioGroup.SelectedIndex == -1)
                        continue;

                    PurPlanPolicyReqModel tPurPlanPolicyReqModel = null;
                    if (tCtrlRadioGroup.PurPlanPolicyReq == null)
                    {
                        tPurPlanPolicyReqModel = new PurPlanPolicyReqModel();
                        tPurPlanPolicyReqModel.PolicyAttributeId = tCtrlRadioGroup.Tag.ToString();
                        tPurPlanPolicyReqModel.PurchasePlanId = pPurPlanId;
                        // A group that was never loaded gets a new model whose code is the enum
                        // member's name, "Add", rather than a GUID like the records Save inserts.
                        tPurPlanPolicyReqModel.PurPlanPolicyReqCode = Comm.SysEnum.OperEnum.Add.ToString();
                        tPurPlanPolicyReqModel.PurPlanType = "1";
                    }
                    else
                    {
                        // Reuses the model set by LoadData, so data loaded and then read back
                        // keeps the same key objects.
                        tPurPlanPolicyReqModel = tCtrlRadioGroup.PurPlanPolicyReq;
                    }

                    // Keys are model instances, and each group contributes its own new or loaded
                    // model.
                    dic.Add(tPurPlanPolicyReqModel, tCtrlRadioGroup.PolicyReqResultModelList);
                }
                else if (c is CtrlCheckListItem)
                {
                    // Check-list groups have no "nothing selected" test and are always included.
                    CtrlCheckListItem tCtrlCheckListItem = c as CtrlCheckListItem;

                    PurPlanPolicyReqModel tPurPlanPolicyReqModel = null;
                    if (tCtrlCheckListItem.PurPlanPolicyReq == null)
                    {
                        tPurPlanPolicyReqModel = new PurPlanPolicyReqModel();
                        tPurPlanPolicyReqModel.PolicyAttributeId = tCtrlCheckListItem.Tag.ToString();
                        tPurPlanPolicyReqModel.PurchasePlanId = pPurPlanId;
                        tPurPlanPolicyReqModel.PurPlanPolicyReqCode = Comm.SysEnum.OperEnum.Add.ToString();
                        tPurPlanPolicyReqModel.PurPlanType = "1";
                    }
                    else
                    {
                        tPurPlanPolicyReqModel = tCtrlCheckListItem.PurPlanPolicyReq;
                    }

                    dic.Add(tPurPlanPolicyReqModel, tCtrlCheckListItem.PolicyReqResultModelList);
                }
            }

            return dic;
        }

        /// <summary>
        /// Removes the first result whose AttrItmeCode equals the given code and reports whether
        /// one was found. The break right after Remove stops the enumeration, which would throw
        /// once the list had changed. Only one matching entry is removed per call.
        /// </summary>
        private bool IsInPolicyReqResult(List<PolicyReqResultModel> tPolicyReqResultModelList, string pPolicyAttributeId)
        {
            bool flag = false;
            foreach (PolicyReqResultModel tPolicyReqResultModel in tPolicyReqResultModelList)
            {
                if (tPolicyReqResultModel.AttrItmeCode == pPolicyAttributeId)
                {
                    tPolicyReqResultModelList.Remove(tPolicyReqResultModel);
                    flag = true;
                    break;
                }
            }
            return flag;
        }
    }

}
