/*
 * Builds a vertical form from one template's item list. Explanation items (ItemType "0") become
 * CtrlTemplateExplain rows, and all other items become CtrlTemplateAttach upload rows, stacked in
 * a one-column panel. InitData runs from both constructors: it loads the template's relations,
 * reorders the items, creates the rows and then hides every attachment row. Each relation links an
 * explanation code (ItmeCodeReasion) to an attachment code (ItemCodeAttach), so a Yes or No on an
 * explanation shows or hides its linked attachments in Explain_SelectValueChanged. Callers then
 * set ApplicationInfoModelList and call LoadData, Check and GetApplicationInfoModelList; the last
 * one also rebuilds AttachFiles and T2AttachFiles.
 */
using DevExpress.XtraEditors;
using DXErrorProvider = DevExpress.XtraEditors.DXErrorProvider;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Model.Common;
using ZENROVIA.Financial.UserControls.BaseDataManage;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.Template
{
    public class CtrlApply : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created inside components, so Dispose releases it; Check clears it and reads its error
        /// list.
        /// </summary>
        private DXErrorProvider.DXErrorProvider dxErrorCheck;
        private FlowLayoutPanel flpnlContainer;
        private DXErrorProvider.DXErrorProvider _errorProvider;

        /// <summary>
        /// When set, Explain_SelectValueChanged hands this handler the height change of an
        /// attachment row (+height on show, -height on hide) instead of resizing itself; InitData
        /// and the Gen methods ignore it and always resize directly.
        /// </summary>
        public Action<int> HeightChanged = null;
        /// <summary>
        /// 模板与可选项缺省
        /// </summary>
        private List<TemplateItemRelationModel> _templateItemRelationModelList = null;
        /// <summary>
        /// 选报数据信息
        /// </summary>
        private List<ApplicationInfoModel> _applicationInfoModelList = null;
        /// <summary>
        /// 格式化实体：T2附件文件
        /// </summary>
        private List<T2AttachFilesModel> _T2AttachFiles = null;
        /// <summary>
        /// 格式化实体使用的正式表
        /// </summary>
        private List<AttachFileInfo> _attachFiles = null;
        /// <summary>
        /// 批复单模型
        /// </summary>
        private ApprovalApplicationModel _approvalApplicationModel = null;
        /// <summary>
        /// 模板明细
        /// </summary>
        private List<TemplateItemModel> _templateItemModelList = null;

        /// <summary>
        /// Only the first constructor sets this, and the second leaves it true. When false,
        /// InitData clears the required flag on relations whose attachment code is in a fixed list.
        /// </summary>
        private bool _type = true;

        public DXErrorProvider.DXErrorProvider ErrorProvider
        {
            set { _errorProvider = value; }
        }

        /// <summary>
        /// 申报信息
        /// </summary>
        public List<ApplicationInfoModel> ApplicationInfoModelList
        {
            get { return _applicationInfoModelList; }
            set { _applicationInfoModelList = value; }
        }

        /// <summary>
        /// T2附件文件实体
        /// </summary>
        public List<T2AttachFilesModel> T2AttachFiles
        {
            get
            {
                // Null until GetApplicationInfoModelList runs, and replaced on every call to it.
                return _T2AttachFiles;
            }
        }

        /// <summary>
        /// 附件实体
        /// </summary>
        public List<AttachFileInfo> AttachFiles
        {
            get
            {
                // Null until GetApplicationInfoModelList runs; it then holds every file of the
                // attachment rows that have an ApplicationInfo, in panel order.
                return _attachFiles;
            }
        }

        /// <summary>
        /// 批复单
        /// </summary>
        public ApprovalApplicationModel ApprovalApplication
        {
            get
            {
                return _approvalApplicationModel;
            }
            set { _approvalApplicationModel = value; }
        }

        public List<TemplateItemModel> TemplateItemModelList
        {
            get { return _templateItemModelList; }
            set { _templateItemModelList = value; }
        }

        /// <summary>
        /// Height starts at 150 and InitData adds row heights to it. InitData must follow
        /// InitializeComponent because it adds rows to flpnlContainer. Parent is still null inside
        /// a constructor, so only this control's own Height changes during construction.
        /// </summary>
        public CtrlApply(List<TemplateItemModel> pTemplateItemModelList,bool type)
        {
            InitializeComponent();
            _errorProvider = new DXErrorProvider.DXErrorProvider();
            this.Height = 150;
            _templateItemModelList = pTemplateItemModelList;
            _type = type;
            InitData();
        }

        /// <summary>
        /// Same build as the first constructor, but with a caller-supplied error provider; _type
        /// stays true, so the required-flag reset in InitData never applies.
        /// </summary>
        public CtrlApply(List<TemplateItemModel> pTemplateItemModelList, DXErrorProvider.DXErrorProvider pDXErrorProvider)
        {
            InitializeComponent();
            _errorProvider = pDXErrorProvider;
            this.Height = 150;
            _templateItemModelList = pTemplateItemModelList;
            InitData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel docks left at a fixed width, flows top-down and does not wrap, so rows stack
        /// in a single column in the order they are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dxErrorCheck = new DXErrorProvider.DXErrorProvider(this.components);
            this.flpnlContainer = new FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // dxErrorCheck
            // 
            this.dxErrorCheck.ContainerControl = this;
            // 
            // flpnlContainer
            // 
            this.flpnlContainer.Dock = DockStyle.Left;
            this.flpnlContainer.FlowDirection = FlowDirection.TopDown;
            this.flpnlContainer.Location = new Point(0, 0);
            this.flpnlContainer.Name = "flpnlContainer";
            this.flpnlContainer.Size = new Size(922, 439);
            this.flpnlContainer.TabIndex = 0;
            this.flpnlContainer.WrapContents = false;
            // 
            // CtrlApply
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.flpnlContainer);
            this.DoubleBuffered = true;
            this.Name = "CtrlApply";
            this.Size = new Size(925, 439);
            this.Load += new EventHandler(this.CtrlApply_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorCheck)).EndInit();
            this.ResumeLayout(false);
        }

        private void InitData()
        {
            // A null or empty item list builds no rows, leaves the relation list null and keeps
            // Height at 150.
            if (_templateItemModelList != null && _templateItemModelList.Count > 0)
            {
                TemplateItemRelationBll tTemplateItemRelationBll = new TemplateItemRelationBll();
                // The first item's TemplatCode is used to load the relations for the whole list.
                _templateItemRelationModelList = tTemplateItemRelationBll.SelectAllByTemplateCode(_templateItemModelList[0].TemplatCode);


                // Matched against each relation's ItemCodeAttach with Contains; the list only
                // matters when _type is false.
                List<string> ListString = new List<string>() { "457abcbc2488b04ddfab62601af0fb8620150301file003", "3392f3ea396a2920326f5c70e41c540020150301file004", "3392f3ea396a2920326f5c70e41c540020150301file004", "49a47e5cc269a54bb8107ea068e147b120150301file010", "4088c1680fac84902027ca6e42dcfc64file002" };

                if (!_type && _templateItemRelationModelList != null)
                {
                    foreach (TemplateItemRelationModel model in _templateItemRelationModelList)
                    {
                        if (ListString.Contains(model.ItemCodeAttach))
                        {
                            // This runs before the required filter below, so these relations are
                            // then treated as not required, both in the ordering and later when
                            // the must-fill sign is set.
                            model.IsRequired = "0";
                        }
                    }
                }
                if (_templateItemRelationModelList != null && _templateItemRelationModelList.Count > 0)
                {
                    // For an enum, GetHashCode returns its underlying integer, so IsRequired is
                    // compared with the text of Yes's number.
                    List<TemplateItemRelationModel> ListTemplateItemReasonRelation = _templateItemRelationModelList.FindAll(n => n.IsRequired == YesNoEnum.Yes.GetHashCode().ToString());
                    if (ListTemplateItemReasonRelation == null)
                        ListTemplateItemReasonRelation = new List<TemplateItemRelationModel>();

                    // Items are reordered into explanation items first, then attachments named by
                    // a required relation, then the remaining attachments; each group keeps its
                    // input order. For example, [A1 optional attach, R1 explain, A2 required
                    // attach] becomes [R1, A2, A1]. The capacities are only size hints.
                    List<TemplateItemModel> ListReason = new List<TemplateItemModel>(_templateItemRelationModelList.Count);
                    List<TemplateItemModel> ListAttachRequired = new List<TemplateItemModel>(_templateItemRelationModelList.Count);
                    List<TemplateItemModel> ListAttach = new List<TemplateItemModel>(_templateItemRelationModelList.Count);
                    foreach (TemplateItemModel temp in _templateItemModelList)
                    {
                        if (temp.ItemType == "0")
                        {
                            ListReason.Add(temp);
                        }
                        else
                        {
                            // An attachment counts as required if any required relation names it,
                            // whichever explanation that relation belongs to.
                            if (ListTemplateItemReasonRelation.FindIndex(n => n.ItemCodeAttach == temp.ItmeCode) >= 0)
                            {
                                ListAttachRequired.Add(temp);
                            }
                            else
                            {
                                ListAttach.Add(temp);
                            }
                        }
                    }
                    ListAttachRequired.AddRange(ListAttach);
                    ListReason.AddRange(ListAttachRequired);
                    // The field is replaced, so the TemplateItemModelList property returns the
                    // reordered list from here on.
                    _templateItemModelList = ListReason;
                }



                // Rows are added in this order, and it becomes the order of
                // flpnlContainer.Controls that Check, LoadData and GetApplicationInfoModelList
                // walk.
                foreach (TemplateItemModel temp in _templateItemModelList)
                {
                    if (temp.ItemType == "0")
                    {
                        GenExplain(temp);
                    }
                    else
                    {
                        if (_templateItemRelationModelList != null)
                        {
                    		GenFileUpLoad(temp, _templateItemRelationModelList.Find(n => n.ItemCodeAttach == temp.ItmeCode) != null ? false : true);
                        }
                        else
                        {
                            GenFileUpLoad(temp, true);
                        }
                    }
                }
                // Tag gets the template code of the first item in the reordered list.
                Tag = _templateItemModelList[0].TemplatCode;

            }
            // Every attachment slot starts hidden with VisibCount one lower, which undoes the
            // height and the count of 1 set in GenFileUpLoad. The control's height ends at 150
            // plus the explanation heights. Slots only appear later through a Yes answer in
            // Explain_SelectValueChanged.
            SuspendLayout();
            foreach (Control temp in flpnlContainer.Controls)
            {
                if (temp is CtrlTemplateAttach)
                {
                    temp.Visible = false;
                    (temp as CtrlTemplateAttach).VisibCount -= 1;
                    Height -= temp.Height;
                    // When InitData runs from a constructor, Parent is null, so only this control
                    // shrinks.
                    if(Parent!=null)
                    Parent.Height -= temp.Height;
                }
            }
            ResumeLayout();
        }

        /// <summary>
        /// 生成填报输入框
        /// </summary>
        /// <param name="pTemplateItemModel"></param>
        private void GenExplain(TemplateItemModel pTemplateItemModel)
        {
            // The control name "item" + item code is how LoadData and Explain_SelectValueChanged
            // find the control later. Item codes must therefore be unique within one template.
            CtrlTemplateExplain tCtrlTemplateExplain = new CtrlTemplateExplain
            {
                Name = "item" + pTemplateItemModel.ItmeCode
            };
            tCtrlTemplateExplain.lblName.Text = pTemplateItemModel.ItmeName + "：";
            // The explanation row keeps its item code in Tag and its item model in TemplateItem;
            // the model is passed back when its answer changes.
            tCtrlTemplateExplain.Tag = pTemplateItemModel.ItmeCode;
            tCtrlTemplateExplain.TemplateItem = pTemplateItemModel;
            // This subscription is the only path by which an explanation's Yes or No reaches the
            // attachment rows linked to it.
            tCtrlTemplateExplain.SelectValueChanged += Explain_SelectValueChanged;
            flpnlContainer.Controls.Add(tCtrlTemplateExplain);
            // Each explanation row adds its own height, so the control grows by the sum of all
            // explanation rows.
            Height += tCtrlTemplateExplain.Height;
            if (Parent != null)
                Parent.Height += tCtrlTemplateExplain.Height;
        }

        /// <summary>
        /// 生成附件上传控件
        /// </summary>
        /// <param name="pTemplateItemModel"></param>
        private void GenFileUpLoad(TemplateItemModel pTemplateItemModel, bool pVisible)
        {
            pVisible = true;
            CtrlTemplateAttach tCtrlTemplateAttach = new CtrlTemplateAttach();
            flpnlContainer.Controls.Add(tCtrlTemplateAttach);
            tCtrlTemplateAttach.Name = "item" + pTemplateItemModel.ItmeCode;
            tCtrlTemplateAttach.lblAttachName.Text = pTemplateItemModel.ItmeName + "：";
            tCtrlTemplateAttach.Tag = pTemplateItemModel.ItmeCode;
            if (pVisible)
            {
                Height += tCtrlTemplateAttach.Height;
                if (Parent != null)
                    Parent.Height += tCtrlTemplateAttach.Height;
                // VisibCount counts the Yes answers that currently hold this row open; see
                // Explain_SelectValueChanged.
                tCtrlTemplateAttach.VisibCount=1;
                tCtrlTemplateAttach.Show();
            }
            else
            {
                tCtrlTemplateAttach.Hide();
            }
        }



        /// <summary>
        /// 填写框的值变改事件 根据值控制控件的显示
        /// </summary>
        /// <param name="pYesNoEnum"></param>
        /// <param name="pTemplateItemModel"></param>
        private void Explain_SelectValueChanged(YesNoEnum pYesNoEnum, TemplateItemModel pTemplateItemModel)
        {
            // With no relations or no item, nothing changes, not even the show-all branch further
            // down.
            if (_templateItemRelationModelList == null || _templateItemRelationModelList.Count <= 0 || pTemplateItemModel == null)
                return;
            // Only relations hanging from this explanation's own code are handled, so other
            // explanations' attachments are untouched.
            List<TemplateItemRelationModel> ListTemplateItemRelationModel = _templateItemRelationModelList.FindAll(n => n.ItmeCodeReasion == pTemplateItemModel.ItmeCode);
            SuspendLayout();
            if (ListTemplateItemRelationModel != null && ListTemplateItemRelationModel.Count > 0)
            {
                foreach (TemplateItemRelationModel ItemModel in ListTemplateItemRelationModel)
                {
                    // Rows are found by the "item" + code name set in the Gen methods. A code with
                    // no row, or one that names an explanation row, is skipped.
                    Control item = flpnlContainer.Controls["item" + ItemModel.ItemCodeAttach];
                    if (item != null && item is CtrlTemplateAttach)
                    {
                        // The must-fill sign is switched on for required links on both Yes and No,
                        // and nothing here switches it off.
                        if(ItemModel.IsRequired==YesNoEnum.Yes.GetHashCode().ToString())
                        {
                            (item as CtrlTemplateAttach).IsShowMustFillSign=true;
                        }
                        if (pYesNoEnum == YesNoEnum.Yes)//在附件隐藏-->显示的情况下，已经添加的附件需要重新上传
                        {
                            CtrlTemplateAttach tCtrlTemplateAttach = item as CtrlTemplateAttach;
                            List<AttachFileInfo> ListTemp = tCtrlTemplateAttach.AttachFileInfoList;
                            // Existing files are marked Edit only if the row was already held open
                            // (VisibCount >= 1); files in OLD state keep that state.
                            if (ListTemp != null && ListTemp.Count > 0 && tCtrlTemplateAttach.VisibCount >= 1)
                            {
                                ListTemp.ForEach(
                                    n =>
                                    {
                                        if (n.FileState != AttachFileState.OLD)
                                        {
                                            n.FileState = AttachFileState.Edit;
                                        }
                                    }
                                );
                            }
                            // Height is added only when the row is hidden: as +height to the
                            // handler if one is set, or otherwise to this control and its parent.
                            // An already visible row adds nothing.
                            if (!item.Visible && HeightChanged != null)
                            {
                                HeightChanged.Invoke(item.Height);
                            }
                            else if (!item.Visible)
                            {
                                Height += item.Height;
                                if (Parent != null)
                                    Parent.Height += item.Height;
                            }
                            // Several explanations can link to one attachment. For example, two
                            // Yes answers make the count 2; one No brings it to 1 and the row
                            // stays; the second No brings it to 0 and hides the row.
                            tCtrlTemplateAttach.VisibCount++;
                            item.Show();
                        }
                        else
                        {
                            CtrlTemplateAttach tCtrlTemplateAttach = item as CtrlTemplateAttach;
                            List<AttachFileInfo> ListTemp = tCtrlTemplateAttach.AttachFileInfoList;
                            // Files are cleared only when exactly one answer still holds the row,
                            // so they are dropped by the No that will hide it.
                            if (ListTemp != null && ListTemp.Count > 0 && tCtrlTemplateAttach.VisibCount == 1) //附件列表中剔除，同步数据库的，对于新增的，直接在admincontrol上面删除
                            {
                                // OLD-state files are removed from the list, and from the row's
                                // display, by matching their FileName.
                                List<AttachFileInfo> ListTempDB = ListTemp.FindAll(n => n.FileState == AttachFileState.OLD);
                                if (ListTempDB != null && ListTempDB.Count > 0)
                                {
                                    AttachFileInfo attachFileInfoModel = null;
                                    foreach (AttachFileInfo file in ListTempDB)
                                    {
                                        attachFileInfoModel = ListTemp.Find(n => n.FileName == file.FileName);
                                        if (attachFileInfoModel != null)
                                        {
                                            ListTemp.Remove(attachFileInfoModel);
                                            tCtrlTemplateAttach.ClearNewItem(attachFileInfoModel.FileName);
                                        }
                                    }
                                }
                                // The files left after the OLD ones are removed stay in
                                // AttachFileInfoList with state Delete and are cleared from the
                                // display, so GetApplicationInfoModelList still passes them on.
                                ListTemp.ForEach(
                                    n =>
                                    {
                                        n.FileState = AttachFileState.Delete;
                                        tCtrlTemplateAttach.ClearNewItem(n.FileName);
                                    }
                                        );
                            }
                            // This guard keeps the count from going below zero when a No arrives
                            // for a row that no Yes opened, such as right after InitData.
                            if (tCtrlTemplateAttach.VisibCount > 0) {
                                tCtrlTemplateAttach.VisibCount--;
                            }
                            if (tCtrlTemplateAttach.VisibCount==0)
                            {
                                // This mirrors the show path: -height goes to the handler, or this
                                // control and its parent shrink, but only if the row was visible.
                                if (item.Visible && HeightChanged != null)
                                {
                                    HeightChanged.Invoke(-item.Height);
                                }
                                else if (item.Visible)
                                {
                                    Height -= item.Height;
                                    if (Parent != null)
                                        Parent.Height -= item.Height;
                                }
                                item.Hide();
                            }
                        }
                    }
                }
            }
            else
            {
                // When the explanation has no linked relations, every row in the panel is made
                // visible, including rows InitData hid; no heights or VisibCount values change
                // here.
                foreach (Control item in flpnlContainer.Controls)
                {
                    item.Visible = true;
                }
            }
            ResumeLayout();
        }

        /// <summary>
        /// 添加校验控件
        /// </summary>
        private void AddValidControl(string pId,Control pControl)
        {
             LabelControl lbl = new LabelControl
            {
                 Name = "lbl" + pId,
                Text = "*",
                Location = new Point(pControl.Location.X + pControl.Width + 3, pControl.Location.Y + pControl.Height / 2 - 5),
                ForeColor = Color.Red,
                Visible = false
             };
             flpnlContainer.Controls.Add(lbl);
        }

        /// <summary>
        /// 潜在申报数据填充
        /// </summary>
        public void LoadData()
        {
            // Needs ApplicationInfoModelList to be set and the rows to be built already; a null or
            // empty list does nothing.
            if (_applicationInfoModelList != null && _applicationInfoModelList.Count > 0)
            {
                List<TemplateItemRelationModel> ListTemplateItemReasonAttachRelation = new TemplateItemRelationBll().SelectAll();
                foreach (ApplicationInfoModel appinfo in _applicationInfoModelList)
                {
                    ApplicationInfoModel tApplicationInfoModel = appinfo;
                    // Each record is matched to its row by ItmeCode through the control name; a
                    // record without a matching row binds nothing.
                    Control item = flpnlContainer.Controls["item" + tApplicationInfoModel.ItmeCode];
                    T2AttachFilesBll tT2AttachFilesBll = new T2AttachFilesBll();
                    List<T2AttachFilesModel> ListT2AttachFiles = new List<T2AttachFilesModel>();

                    // Files are looked up by the record's AppInfoCode; a null result leaves the
                    // empty list, so nothing is bound for that record.
                    if (tT2AttachFilesBll.SelectAllByApplyInfoId(tApplicationInfoModel.AppInfoCode) != null)
                        ListT2AttachFiles = tT2AttachFilesBll.SelectAllByApplyInfoId(tApplicationInfoModel.AppInfoCode);

                    foreach (T2AttachFilesModel filse in ListT2AttachFiles)
                    {
                        if (item != null)
                        {
                            if (item is CtrlTemplateAttach) //附件类型
                            {
                                // BindData runs once per file, when the record has content or the
                                // file has a path, so a record with no files never reaches an
                                // attachment row.
                                if (!string.IsNullOrEmpty(tApplicationInfoModel.AppContent) ||
                                    (filse != null && filse.FilePath != null)) //潜在申报数据中有附件文件
                                {
                                    (item as CtrlTemplateAttach).BindData(tApplicationInfoModel, filse);
                                }
                            }
                        }
                    }
                }

                // A second pass binds explanation rows, and only for records whose AppContent is
                // not empty.
                foreach (ApplicationInfoModel appinfo in _applicationInfoModelList)
                {
                    ApplicationInfoModel tApplicationInfoModel = appinfo;
                    Control item = flpnlContainer.Controls["item" + tApplicationInfoModel.ItmeCode];
                    if (item != null)
                    {
                        if (item is CtrlTemplateExplain) //说明类型
                        {
                            if (!string.IsNullOrEmpty(tApplicationInfoModel.AppContent))
                            {
                                (item as CtrlTemplateExplain).BindData(tApplicationInfoModel);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 保存数据
        /// </summary>
        public List<ApplicationInfoModel> GetApplicationInfoModelList(string tPathAttach)
        {
            // Both output lists are recreated on every call, so AttachFiles and T2AttachFiles
            // reflect only the latest call.
            _attachFiles = new List<AttachFileInfo>();
            _T2AttachFiles = new List<T2AttachFilesModel>();
           
            List<ApplicationInfoModel> ListApplicationInfoModel = new List<ApplicationInfoModel>(5);
            // Rows are read in panel order, hidden ones included; a row whose ApplicationInfo is
            // null adds no record and no files.
            foreach (Control item in flpnlContainer.Controls)
            {
                if (item is CtrlTemplateAttach)
                {
                    CtrlTemplateAttach tCtrlTemplateAttach = item as CtrlTemplateAttach;
                    ApplicationInfoModel tApplicationInfoModel = tCtrlTemplateAttach.ApplicationInfo;
                    if (tApplicationInfoModel != null)
                    {
                        // The row's files are converted using its record's AppInfoCode and the
                        // caller's tPathAttach, then appended to T2AttachFiles.
                        List<T2AttachFilesModel> tempT2FileList =
                            AttachFileInfo.AttachFileInfoListToT2FileModelList(tCtrlTemplateAttach.AttachFileInfoList,false,tApplicationInfoModel.AppInfoCode,tPathAttach);
                        _T2AttachFiles.AddRange(tempT2FileList);
                        if (tCtrlTemplateAttach.AttachFileInfoList != null && tCtrlTemplateAttach.AttachFileInfoList.Count > 0)
                        {
                            if (_attachFiles == null) {
                                _attachFiles=new List<AttachFileInfo>();
                            }
                           _attachFiles.AddRange(tCtrlTemplateAttach.AttachFileInfoList);
                        }
                       
                        ListApplicationInfoModel.Add(tApplicationInfoModel);
                    }
                }
                else if (item is CtrlTemplateExplain)
                {
                    CtrlTemplateExplain tCtrlTemplateExplain = item as CtrlTemplateExplain;
                    ApplicationInfoModel tApplicationInfoModel = tCtrlTemplateExplain.ApplicationInfo;
                    if (tApplicationInfoModel != null)
                    {
                        ListApplicationInfoModel.Add(tApplicationInfoModel);
                    }
                }
            }
            return ListApplicationInfoModel;
        }

        /// <summary>
        /// 校验
        /// </summary>
        /// <returns></returns>
        public bool Check()
        {
            bool isSuccess = true;
            // Earlier errors are cleared so each call starts fresh.
            dxErrorCheck.ClearErrors();
            DialogResult tDialogResult = DialogResult.OK;
            // The loop never stops early, so every row's Check runs. Attachment rows are checked
            // only while visible; explanation rows are checked whether visible or not.
            foreach (Control item in flpnlContainer.Controls)
            {
                if (item is CtrlTemplateAttach)
                {
                    CtrlTemplateAttach tCtrlTemplateAttach = item as CtrlTemplateAttach;
                    ApplicationInfoModel tApplicationInfoModel = tCtrlTemplateAttach.ApplicationInfo;
                    if(tCtrlTemplateAttach.Visible && !tCtrlTemplateAttach.Check())
                    {
                        tDialogResult = DialogResult.No;
                    }
                }
                else if (item is CtrlTemplateExplain)
                {
                    CtrlTemplateExplain tCtrlTemplateExplain = item as CtrlTemplateExplain;
                    ApplicationInfoModel tApplicationInfoModel = tCtrlTemplateExplain.ApplicationInfo;
                    if (!tCtrlTemplateExplain.Check())
                    {
                        tDialogResult = DialogResult.No;
                    }
                }
            }
            if(tDialogResult==DialogResult.No)
            {
                isSuccess = false;
            }
            // On failure, when the control sits in a form, the form scrolls this control into
            // view.
            if (ParentForm != null && isSuccess == false)
            {
                IList<Control> ItemCtrl = dxErrorCheck.GetControlsWithError();
                ParentForm.ScrollControlIntoView(this);
            }
            return isSuccess;
        }

        private void CtrlApply_Load(object sender, EventArgs e)
        {
        }
    }

}
