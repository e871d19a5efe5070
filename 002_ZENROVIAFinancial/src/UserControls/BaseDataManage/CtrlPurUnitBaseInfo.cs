/*
 * Lets the user edit the base and contact details of a purchase unit chosen in a tree on the left.
 * On load, the combo boxes are filled from code lists, the tree's focus-change event is hooked,
 * and the tree is filled with the current user's units. Each focus change copies the node's
 * PurchaseUnitModel into _pPurUnitModel and into the editors, or clears the editors when the node
 * carries no model. Save writes the editors back into that same model object and updates it
 * through the business layer. Import and export buttons move unit data through files. The area
 * popup stores the picked area code in imgcboArea.Tag, and save reads it from there as Region.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Properties;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ZENROVIA.Financial.Common;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll.ImpExp;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.ImpExp.Model;
using DevExpress.XtraTreeList;
using ZENROVIA.Plover.Forms.MessageBox;

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    [ToolboxItem(false)]
    public partial class CtrlPurUnitBaseInfo : UserControl
    {
        public CtrlPurUnitBaseInfo()
        {
            InitializeComponent();
        }

        #region private member

        private PurchaseUnitBll pPurUnitBll;
        /// <summary>
        /// The unit now shown, set by the tree's focus handler and refreshed after an import. While
        /// it is null, LoadData and SaveData return at once.
        /// </summary>
        private PurchaseUnitModel _pPurUnitModel;

        /// <summary>
        /// Both flags start true, and the two EditValueChanged handlers below only put them back to
        /// true when they are false.
        /// </summary>
        private bool m_PartyDeptFlag = true;
        private bool m_AreaFlag = true;
        #endregion

        /// <summary>
        /// JudgeControlsNotEmpty appends the text of every editor it visits on each call and never
        /// clears the list, so entries build up across calls.
        /// </summary>
        public List<string> ValueList = new List<string>();

        /// <summary>
        /// Each call fills one ImageComboBoxEdit from the code list named by its second argument.
        /// This has to run before LoadData, because SelectItemByValue and the SelectedIndex
        /// assignments need the items to be there already.
        /// </summary>
        void InitUiData()
        {
            ImageComboBoxEditHelper.BindData(imgcboAttachedLevel, "017", 1);
            ImageComboBoxEditHelper.BindData(imgcboAttachedRelationship, "026", 1);
            ImageComboBoxEditHelper.BindData(imgcboBelongSystem, "018", 1);
            ImageComboBoxEditHelper.BindData(imgcboOrgGrade, "019", 1);
            ImageComboBoxEditHelper.BindData(imgcboOrgType, "021", 1);
            ImageComboBoxEditHelper.BindData(imgcboUnitNature, "020", 1);
            ImageComboBoxEditHelper.BindData(imgcboDeptSign, "MB_PARTY_DEPT", 1);
            ImageComboBoxEditHelper.BindData(imgcboJGLB, "031", 1);
            ImageComboBoxEditHelper.BindData(imgcboIsStuOrRes, "STU_OR_REG", 1);
        }

        /// <summary>
        /// Copies _pPurUnitModel into the editors. Combo boxes are matched by stored value, except
        /// imgcboOrgGrade and imgcboJGLB, which are also set by index.
        /// </summary>
        void LoadData()
        {
            if (_pPurUnitModel == null) return;

            /*组织信息*/
            txtOrgCode.Text = _pPurUnitModel.OrgCode;
            txtAddress.Text = _pPurUnitModel.Address;
            txtLinkPerson.Text = _pPurUnitModel.LinkPerson;
            txtLinkPersonEmail.Text = _pPurUnitModel.LinkPersonEmail;
            txtLinkPersonFax.Text = _pPurUnitModel.LinkPersonFax;
            txtLinkPersonPhone.Text = _pPurUnitModel.LinkPersonPhone;
            txtLinkPersonTel.Text = _pPurUnitModel.LinkPersonTel;
            txtPostcode.Text = _pPurUnitModel.Postcode;
            txtPsrsonNum.Text = _pPurUnitModel.PsrsonNum;
            txtResponsiblePerson.Text = _pPurUnitModel.ResponsiblePerson;
            txtResponsiblePersonTel.Text = _pPurUnitModel.ResponsiblePersonTel;
            txtUnitName.Text = _pPurUnitModel.UnitName;
            memoComm.Text = _pPurUnitModel.Comm;
            ImageComboBoxEditHelper.SelectItemByValue(imgcboUnitNature, _pPurUnitModel.OrgProp);
            ImageComboBoxEditHelper.SelectItemByValue(imgcboOrgType, _pPurUnitModel.OrgType);
            ImageComboBoxEditHelper.SelectItemByValue(imgcboOrgGrade, _pPurUnitModel.OrgGrade);
            // The index is OrgGrade: the list holds "-选择-" and then the grades 1-7 (019) in order,
            // so OrgGrade "2" selects index 2. A non-integer OrgGrade throws a FormatException here.
            imgcboOrgGrade.SelectedIndex = int.Parse(_pPurUnitModel.OrgGrade);
            ImageComboBoxEditHelper.SelectItemByValue(imgcboBelongSystem, _pPurUnitModel.HostOrg);
            ImageComboBoxEditHelper.SelectItemByValue(imgcboAttachedRelationship, _pPurUnitModel.Relation);
            ImageComboBoxEditHelper.SelectItemByValue(imgcboAttachedLevel, _pPurUnitModel.RelationGrade);

            // The region code goes into Tag, and SaveData reads it back from there. The text only
            // changes when the name lookup finds the code, so an unknown code leaves the previous
            // area name on screen.
            if (_pPurUnitModel.Region != null)
            {
                imgcboArea.Tag = _pPurUnitModel.Region;

                MbAreaBll pMbAreaBll = new MbAreaBll();

                string pAreaName = pMbAreaBll.SelectAreaNameByCode(_pPurUnitModel.Region);

                if (pAreaName != null) imgcboArea.Text = pAreaName;
            }
            else
            {
                imgcboArea.Tag = "";
                imgcboArea.Text = "";
            }

            ImageComboBoxEditHelper.SelectItemByValue(imgcboDeptSign, _pPurUnitModel.Orgsign);

            // The office category index comes from the last character of the current party
            // department's Jglb. For example, a Jglb ending in "3" selects index 3. An empty Jglb
            // leaves the selection as it was.
            if (SysParam.CurrentMbPartyDeptModel != null)
            {
                if (!SysParam.CurrentMbPartyDeptModel.Jglb.Equals(""))
                {
                    imgcboJGLB.SelectedIndex = int.Parse(SysParam.CurrentMbPartyDeptModel.Jglb.Substring(
                        SysParam.CurrentMbPartyDeptModel.Jglb.Length - 1));
                }
            }            
            ImageComboBoxEditHelper.SelectItemByValue(imgcboIsStuOrRes, _pPurUnitModel.IsStuOrRes);
            
        }
        /// <summary>
        /// Clears the text editors and puts the six classification combos and imgcboDeptSign back
        /// on index 0. imgcboJGLB and imgcboIsStuOrRes keep their current selection.
        /// </summary>
        void ResetControl()
        {
            txtOrgCode.Text = string.Empty;
            txtAddress.Text = string.Empty;
            txtLinkPerson.Text = string.Empty;
            txtLinkPersonEmail.Text = string.Empty;
            txtLinkPersonFax.Text = string.Empty;
            txtLinkPersonPhone.Text = string.Empty;
            txtLinkPersonTel.Text = string.Empty;
            txtPostcode.Text = string.Empty;
            txtPsrsonNum.Text = string.Empty;
            txtResponsiblePerson.Text = string.Empty;
            txtResponsiblePersonTel.Text = string.Empty;
            txtUnitName.Text = string.Empty;
            memoComm.Text = string.Empty;

            imgcboUnitNature.SelectedIndex = 0;
            imgcboOrgType.SelectedIndex = 0;
            imgcboOrgGrade.SelectedIndex = 0;
            imgcboBelongSystem.SelectedIndex = 0;
            imgcboAttachedRelationship.SelectedIndex = 0;
            imgcboAttachedLevel.SelectedIndex = 0;

            imgcboArea.Tag = "";
            imgcboArea.Text = "";
            imgcboDeptSign.SelectedIndex = 0;
        }
        /// <summary>
        /// Scans every grid row, treating column 0 as the code and column 1 as the display text.
        /// The loop does not break on a match, so if several rows match, the last one sets Tag and
        /// Text.
        /// </summary>
        void SelectItemByCode(PopupContainerEdit pPopupContainer, GridView gridView, string pValue)
        {
            for (int i = 0; i < gridView.RowCount; ++i)
            {
                if (gridView.GetRowCellValue(i, gridView.Columns[0]).ToString() == pValue)
                {
                    pPopupContainer.Tag = pValue;
                    pPopupContainer.Text = gridView.GetRowCellValue(i, gridView.Columns[1]).ToString();
                }
            }
        }
        /// <summary>
        /// Returns true when any required field is empty and marks each such editor with the
        /// NOTNULL error. Only direct children of gpcPurUnit are visited. Per the designer, these
        /// are the contact TextEdits, memoComm, labels and buttons, while the combo boxes sit in
        /// groupControl1.
        /// </summary>
        private bool JudgeControlsNotEmpty()
        {
            bool hasEmpty = false;

            foreach (object o in this.gpcPurUnit.Controls)
            {
                // This is an exact type match, so subclasses of TextEdit such as the MemoEdit
                // memoComm are skipped here.
                if (o.GetType().Equals(typeof(TextEdit)))
                {
                    TextEdit te = o as TextEdit;
                    ValueList.Add(te.Text);
                    if (isNotEmptyForTextEditControls(te))
                    {
                        dxeErrorCheck.SetError((o as Control), Resources.NOTNULL);
                        hasEmpty = true;
                    }
                }
                if (o.GetType().Equals(typeof(ImageComboBoxEdit)))
                {
                    ValueList.Add((o as ImageComboBoxEdit).Text);
                    if ((o as ImageComboBoxEdit).Text == "-选择-")
                    {
                        dxeErrorCheck.SetError((o as Control), Resources.NOTNULL);
                        hasEmpty = true;
                    }
                }
            }
            return hasEmpty;
        }
        /// <summary>
        /// Returns true only for an empty editor that is not on the optional list. Among
        /// gpcPurUnit's editors, that leaves txtLinkPerson, txtLinkPersonTel, txtLinkPersonPhone
        /// and txtPsrsonNum as the required ones.
        /// </summary>
        private bool isNotEmptyForTextEditControls(TextEdit te)
        {
            return te.Text == string.Empty && te.Name != "txtAddress" && te.Name != "txtLinkPersonFax" &&
                   te.Name != "txtLinkPersonEmail" && te.Name != "txtPostcode" && te.Name != "txtResponsiblePerson" &&
                   te.Name != "txtResponsiblePersonTel";
        }
        /// <summary>
        /// Writes the editors into the shared _pPurUnitModel in place. So the tree node's model
        /// already holds the edited values even if the database update then fails.
        /// </summary>
        void SaveData()
        {
            if (_pPurUnitModel == null) return;

            pPurUnitBll = new PurchaseUnitBll();

            /*组织信息*/
            _pPurUnitModel.HostOrg = imgcboBelongSystem.EditValue.IsNullOrDBNull() ? string.Empty : imgcboBelongSystem.EditValue.ToString();
            _pPurUnitModel.OrgProp = imgcboUnitNature.EditValue.IsNullOrDBNull() ? string.Empty : imgcboUnitNature.EditValue.ToString();
            _pPurUnitModel.Relation = imgcboAttachedRelationship.EditValue.IsNullOrDBNull() ? string.Empty : imgcboAttachedRelationship.EditValue.ToString();
            _pPurUnitModel.RelationGrade = imgcboAttachedLevel.EditValue.IsNullOrDBNull() ? string.Empty : imgcboAttachedLevel.EditValue.ToString();
            // Region comes from the Tag set by LoadData or by the area popup, not from the
            // displayed area name.
            _pPurUnitModel.Region = imgcboArea.Tag.IsNullOrDBNull() ? string.Empty : imgcboArea.Tag.ToString();
            _pPurUnitModel.OrgType = imgcboOrgType.EditValue.IsNullOrDBNull() ? string.Empty : imgcboOrgType.EditValue.ToString();
            _pPurUnitModel.LinkPerson = txtLinkPerson.Text.Trim();
            _pPurUnitModel.LinkPersonTel = txtLinkPersonTel.Text.Trim();
            _pPurUnitModel.LinkPersonPhone = txtLinkPersonPhone.Text.Trim();
            _pPurUnitModel.LinkPersonFax = txtLinkPersonFax.Text.Trim();
            _pPurUnitModel.LinkPersonEmail = txtLinkPersonEmail.Text.Trim();
            _pPurUnitModel.Comm = memoComm.Text;
            _pPurUnitModel.PsrsonNum = txtPsrsonNum.Text.Trim();
            _pPurUnitModel.Postcode = txtPostcode.Text.Trim();
            _pPurUnitModel.Address = txtAddress.Text.Trim();
            _pPurUnitModel.ResponsiblePerson = txtResponsiblePerson.Text.Trim();
            _pPurUnitModel.ResponsiblePersonTel = txtResponsiblePersonTel.Text.Trim();

            #region 修改单位性质的时候，同时修改收支计划中对应的单位性质

            // The item process records get the new unit nature before the unit itself is updated,
            // and whether or not that update then succeeds.
            ItemProcinfoBll bi = new ItemProcinfoBll();

            if (_pPurUnitModel.OrgProp != null && !_pPurUnitModel.OrgProp.Equals(""))
            {
                bi.UpdatePropByOrgCode(_pPurUnitModel.OrgProp, _pPurUnitModel.OrgCode);
            }

            #endregion

            if (pPurUnitBll.Update(_pPurUnitModel))
            {
                #region 机关类别
                // The office category is saved onto the party department whose key is the unit's
                // Orgsign, and only after the unit update has succeeded.
                if (!imgcboJGLB.EditValue.IsNullOrDBNull())
                {
                    MbPartyDeptBll pdBll = new MbPartyDeptBll();

                    MbPartyDeptModel pdModel = pdBll.SelectOneByPrimary(_pPurUnitModel.Orgsign);

                    if (pdModel != null)
                    {
                        pdModel.Jglb = imgcboJGLB.EditValue.ToString();

                        pdBll.Update(pdModel);
                    }
                }
                #endregion
                SysMessageBox.ShowInformation(this,Resources.SAVE_SUCCESS);
            }
            else
            {
                SysMessageBox.ShowInformation(this, Resources.SAVE_FAILED);
            }
        }
        /// <summary>
        /// When the control is hosted directly in a Form, that form is closed. Otherwise the
        /// control only disposes itself.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.Parent is Form)
            {
                (this.Parent as Form).Close();
            }
            else
            {
                this.Dispose();
            }
        }
        /// <summary>
        /// Save goes ahead when at least one contact TextEdit has text. Because of the exact type
        /// check, text in memoComm alone does not count. This check does not call
        /// JudgeControlsNotEmpty.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Clears the error marks from any earlier validation before this save attempt.
            dxeErrorCheck.ClearErrors();

            bool isSave = false;

            foreach (object o in this.gpcPurUnit.Controls)
            {
                if (o.GetType().Equals(typeof(TextEdit)))
                {
                    if ((o as TextEdit).Text != string.Empty)
                    {
                        isSave = true;
                    }
                }
            }

            if (isSave)
            {
                SaveData();
            }
            else
            {
                SysMessageBox.ShowInformation(this, "单位联系信息不能全为空。");
            }
        }
        /// <summary>
        /// Creates an MbPartyDeptBll, and if m_PartyDeptFlag is false, sets it back to true.
        /// </summary>
        private void ppeOrgsign_EditValueChanged(object sender, EventArgs e)
        {
            MbPartyDeptBll pBll = new MbPartyDeptBll();

            if (!m_PartyDeptFlag)
            {
                m_PartyDeptFlag = true;                
            }
        }        
        /// <summary>
        /// Creates an MbAreaBll, and if m_AreaFlag is false, sets it back to true.
        /// </summary>
        private void ppeArea_EditValueChanged(object sender, EventArgs e)
        {
            MbAreaBll pAreaBll = new MbAreaBll();

            if (!m_AreaFlag)
            {
                m_AreaFlag = true;
            }
        }
        /// <summary>
        /// InitUiData runs first so the combos have items before any unit is loaded.
        /// </summary>
        private void CtrlPurUnitBaseInfo_Load(object sender, EventArgs e)
        {
            InitUiData();

            // The handler is attached before the tree is filled, so any focus change raised while
            // LoadData fills the tree already reaches it.
            this.ctrlPurUnitTree1.tlExplorer.FocusedNodeChanged += new FocusedNodeChangedEventHandler(tlExplorer_FocusedNodeChanged);

            PurchaseUnitBll pPurUnitBll = new PurchaseUnitBll();

            // The tree is filled with the units returned for the current unit's BugRalTreeCode,
            // and the current unit's PurUnitId is the second argument to LoadData.
            List<PurchaseUnitModel> l = pPurUnitBll.GetMyPurchaseUnits(SysParam.CurrentPurchaseUnit.BugRalTreeCode);

            this.ctrlPurUnitTree1.LoadData(l, SysParam.CurrentPurchaseUnit.PurUnitId);
        }
        void tlExplorer_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // A node with no Tag clears the form, and gpcPurUnit is passed to
            // ResetFormControls.SetControlEnabledOrVisible with false, true.
            if (e.Node == null || e.Node.Tag==null)
            {
                this.ResetControl();
                ResetFormControls.SetControlEnabledOrVisible(gpcPurUnit, false, true);
            }
            else
            {
                // If the Tag is not a PurchaseUnitModel, the cast gives null. LoadData then
                // returns early, and SaveData does nothing until another unit is focused.
                _pPurUnitModel = e.Node.Tag as PurchaseUnitModel;
                this.LoadData();
            }
        }
        

        /// <summary>
        /// Imports unit data from a chosen file. On success, the tree is reloaded and the shown
        /// unit is read again by its primary key, so the editors show the imported values.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            ImportFileDialog frm = new ImportFileDialog();

            if (frm.ShowDialog(this) != DialogResult.OK) return;

            PurchaseUnitImp imp = null;

            PurchaseUnitData UnitData = default(PurchaseUnitData);

            try
            {
                imp = new PurchaseUnitImp(SysParam.CurrentPurchaseUnit);

                imp.ImpExpTypeEnum = ImpExpType.PurchaseUnit;

                if (imp.Import(frm.FileName, out UnitData))
                {
                    SysMessageBox.ShowInformation(this, Resources.SYS_IMPORT_SUCCESS);

                    PurchaseUnitBll pPurUnitBll = new PurchaseUnitBll();

                    List<PurchaseUnitModel> l = pPurUnitBll.GetMyPurchaseUnits(SysParam.CurrentPurchaseUnit.BugRalTreeCode);

                    this.ctrlPurUnitTree1.LoadData(l, SysParam.CurrentPurchaseUnit.PurUnitId);

                    if (_pPurUnitModel != null)
                    {
                        PurchaseUnitBll p = new PurchaseUnitBll();

                        _pPurUnitModel = p.SelectOneByPrimary(_pPurUnitModel.PurUnitId);
                    }

                    this.LoadData();
                }
                else
                {
                    // A cancelled import returns quietly without an error message.
                    if (imp.Canceled)
                    {
                        return;
                    }
                    ShowImportError(imp);
                }
            }
            catch
            {
                // Any exception, including one thrown by the PurchaseUnitImp constructor while imp
                // is still null, ends up in ShowImportError, which allows for a null imp.
                ShowImportError(imp);
            }
        }

        /// <summary>
        /// Shows the generic import failure text, followed on a new line by the importer's ErrorMsg
        /// when there is one.
        /// </summary>
        private void ShowImportError(PurchaseUnitImp imp)
        {
            string msg = Resources.SYS_IMPORT_FAILED;
            if (imp != null && !string.IsNullOrEmpty(imp.ErrorMsg))
            {
                msg = msg + Environment.NewLine + imp.ErrorMsg;
            }
            SysMessageBox.ShowInformation(this, msg);
        }

        /// <summary>
        /// Hides the popup and moves focus to lblRegion. It then stores the picked area's code in
        /// Tag for SaveData and shows the tree's AreaName as the text.
        /// </summary>
        private void ctrlLocalArea_FocusedNodeChanged(ZENROVIA.Financial.Model.MbAreaModel obj)
        {
            this.popLocalArea.Hide();
            this.lblRegion.Focus();
            imgcboArea.Tag = obj.Code;
            imgcboArea.Text = this.ctrlLocalArea.AreaName;
        }

        /// <summary>
        /// Exports the unit shown now to a chosen file, offering its UnitName to the export dialog.
        /// The export needs a focused unit, because _pPurUnitModel is read before the dialog opens.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            ImpExpType type = ImpExpType.PurchaseUnit;

            ExportFileDialog export = new ExportFileDialog(type, _pPurUnitModel.UnitName);

            if (export.ShowDialog(this) != DialogResult.OK) return;

            PurchaseUnitExp exp = null;

            try
            {
                string path = export.FileName;

                exp = new PurchaseUnitExp(_pPurUnitModel.PurUnitId, SysParam.CurrentUser, SysParam.CurrentPurchaseUnit, this._pPurUnitModel.PurUnitId, "1");
                exp.ImpExpType = type;
                exp.Export(path);
            }
            catch (Exception)
            {
                string msg = Resources.SYS_EXPORT_FAILED;
                if (exp != null && !string.IsNullOrEmpty(exp.ErrorMsg))
                {
                    msg = string.Format("{0}\n{1}", msg, exp.ErrorMsg);
                }
                SysMessageBox.ShowInformation(this, msg);
                return;
            }
            SysMessageBox.ShowInformation(this,Resources.SYS_EXPORT_SUCCESS);
        }
    }
}
