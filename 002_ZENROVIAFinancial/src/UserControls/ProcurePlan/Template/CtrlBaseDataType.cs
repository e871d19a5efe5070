/*
 * Builds one row for each base-data type that has items when the control is created. Each row has
 * a right-aligned caption, a CtrlRadioGroup of the type's items and a three-option forced-choice
 * RadioGroup at the left edge, and rows are stacked 30 pixels apart. Later calls find rows only by
 * their generated names: "pa" + type id + "0" for the item group and "rg" + type id + "0" for the
 * forced-choice group. CheckDirAttribute reloads the item groups for a directory type code and
 * version, then calls LoadCheckEdit to set each forced-choice group from the directory's attribute
 * records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using DevExpress.XtraEditors;
namespace ZENROVIA.Financial.UserControls.ProcurePlan.Template
{
    public class CtrlBaseDataType : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CtrlBaseDataType";
            this.Size = new System.Drawing.Size(618, 106);
            this.ResumeLayout(false);
        }

        #region 变量定义
        /// <summary>
        /// Set by InitData to the height the generated rows need. It stays 0 when no types load.
        /// </summary>
        private int _height = 0;// 控件高度
        private  int _lblStartX = 200; //label起始横坐标
        private int _lblStartY = 25;//Label起始坐标（纵轴）
        private int _lblWidth = 100; // Lable控件的宽度
        private int _lblHeight = 14; //Label控件的高度
        private int _rgStartX = 310; //RadioGroup组件起始横坐标
        /// <summary>
        /// Vertical step between rows, also used to derive the control's total height.
        /// </summary>
        private int _interVal = 30;// 控件之间的距离
        /// <summary>
        /// The item group's width is its item count times this, so 4 items give 420 pixels.
        /// </summary>
        private int _itemWidth = 105;// 单选组件Item之间间隔的宽度
        #endregion

        #region 构造方法
        public CtrlBaseDataType()
        {
            InitializeComponent();
          // Runs after InitializeComponent because that call sets Size to 618x106, and InitData
          // then overrides Height.
          InitData();
      }
        /// <summary>
        /// 加载数据
        /// </summary>
        private void InitData()
        {
            BaseDataTypeBll baseDataTypeBll = new BaseDataTypeBll();
            List<BaseDataTypeModel> baseDataTypeModelist = baseDataTypeBll.SelectAllControlPointList();
            if (baseDataTypeModelist != null && baseDataTypeModelist.Count > 0)
            {
                // Counts only rows actually created, so a type with no items leaves no gap in the
                // stack.
                int i = 0;
                foreach (BaseDataTypeModel baseDataTypeModel in baseDataTypeModelist)
                {
                    List<BaseDataModel> list = baseDataTypeBll.SelectBaseDataItems(baseDataTypeModel.BaseDataTypeId);
                    if (list != null && list.Count > 0)
                    {
                        // Row i's label top is 25 + 30*i, so the third row (i = 2) sits at 85.
                        GentRadioList(baseDataTypeModel, list, new Point(_lblStartX, _lblStartY + _interVal * i), new Size(_lblWidth, _lblHeight));
                        i++;
                    }
                }
                // Adds two row steps beyond the created rows, so 3 rows give 30*5 = 150. When
                // every type lacks items, i stays 0 and Height becomes 60. A null or empty type
                // list skips this and leaves the designer height.
                this._height = _interVal * (i + 2);
                this.Height = this._height;
            }
        }
        /// <summary>
        /// 动态创建Label控件和RadioGroup控件 
        /// </summary>
        /// <param name="pBaseDataTypeModel">类型代码</param>
        /// <param name="pBaseDataModelList">类型数据列表</param>
        /// <param name="pLocation">控件左上角的坐标</param>
        /// <param name="pSize">控件的尺寸</param>
         private void GentRadioList(BaseDataTypeModel pBaseDataTypeModel, List<BaseDataModel> pBaseDataModelList, Point pLocation, Size pSize)
         {
             //创建标签控件并且添加在当前窗体中的相应位置
             LabelControl lbl = new LabelControl();
             lbl.AutoSizeMode = LabelAutoSizeMode.None;
             lbl.Name = "lbl" + pBaseDataTypeModel.BaseDataTypeId;
             lbl.Location = pLocation;
             lbl.Size = pSize;
             lbl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
             lbl.Text = pBaseDataTypeModel.TypeName+"：";
             //创建单选组并且添加在当前窗体中的相应位置
             CtrlRadioGroup rg = new CtrlRadioGroup(pBaseDataModelList);
             // CheckDirAttribute matches this exact name pattern to decide which group a type's
             // data belongs to.
             rg.Name = "pa"+pBaseDataTypeModel.BaseDataTypeId+"0";
             rg.Tag= pBaseDataTypeModel.BaseDataTypeId;
             // Placed 5 pixels above the label's top. All item groups start at the same x whatever
             // the label width.
             rg.Location = new Point(_rgStartX,pLocation.Y - 5);
             rg.Height = 25;
             rg.Width = rg.Properties.Items.Count * _itemWidth;
             RadioGroup forceChkRg = new RadioGroup();
             //创建必选单选组并且添加在当前窗体中的相应位置
             forceChkRg.Location = new Point(10, pLocation.Y - 5);
             forceChkRg.Margin = new Padding(0);
             forceChkRg.Name = "rg" + pBaseDataTypeModel.BaseDataTypeId + "0";
             // The item values are "2", "1" and "0". LoadCheckEdit assigns IsForce to EditValue,
             // which selects the item with the same value.
             forceChkRg.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "未用"), new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "强制"), new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "建议") });
             // A new row starts on the first item, "2" (未用).
             forceChkRg.SelectedIndex = 0;
             forceChkRg.Size = new Size(164, 24);

             this.Controls.Add(lbl);
             this.Controls.Add(rg);
             this.Controls.Add(forceChkRg);
            
         }

        /// <summary>
        /// 查询引用数据类型
        /// </summary>
        /// <param name="pDirTypeCode">目录类型代码</param>
        /// <param name="pDirVersion">目录版本代码</param>
        public void CheckDirAttribute(string pDirTypeCode, string pDirVersion)
        {
            BaseDataTypeBll baseDataTypeBll = new BaseDataTypeBll();
            List<BaseDataTypeModel> baseDataTypeModelList = baseDataTypeBll.SelectBaseDataTypeByDirdTypeCodeAndDirVersion(pDirTypeCode, pDirVersion);
            if (baseDataTypeModelList != null && baseDataTypeModelList.Count > 0)
            {
                // Every type in the list is checked against each item group, and only the type
                // whose id fits the group's name acts on it. Data for this code and version is
                // requested once per group and type pair. Item groups whose type is absent from
                // the list keep their current items.
                foreach (object ctrl in this.Controls)
                {
                    if (ctrl is CtrlRadioGroup)
                    {
                        CtrlRadioGroup radioGroup = ctrl as CtrlRadioGroup;
                        foreach (BaseDataTypeModel baseDataTypeModel in baseDataTypeModelList)
                        {
                            List<BaseDataModel> baseDataModelList = baseDataTypeBll.SelectBaseDataByDirTypeCodeAndDirVersion(baseDataTypeModel.BaseDataTypeId, pDirTypeCode, pDirVersion);
                            if (baseDataModelList != null && baseDataModelList.Count > 0)
                            {
                                if (radioGroup.Name == "pa" + baseDataTypeModel.BaseDataTypeId + "0")
                                {
                                    radioGroup.LoadBaseDataType(baseDataModelList);
                                }
                            }
                            else if (radioGroup.Name == "pa" + baseDataTypeModel.BaseDataTypeId + "0")
                            {
                                // The matching type has no data for this code and version, so the
                                // group is loaded with null.
                                radioGroup.LoadBaseDataType(null);
                            }
                        }
                    }
                }
            }
            else
            {
                // No types exist for this code and version, so every item group is loaded with
                // null.
                foreach (object ctrl in this.Controls)
                {
                    if (ctrl.GetType().Equals(typeof(CtrlRadioGroup)))
                    {
                        CtrlRadioGroup radioGroup = ctrl as CtrlRadioGroup;
                        radioGroup.LoadBaseDataType(null);
                    }
                }
            }
            // Runs after either branch, so forced-choice groups are refreshed on every call.
            LoadCheckEdit(pDirTypeCode);
        }

        /// <summary>
        /// 加载所选类型的强制单选组
        /// </summary>
        /// <param name="pDirTypeCode">目录类型代码</param>
        public void LoadCheckEdit(string pDirTypeCode)
        {

            DirAttrBll dirAttrBll = new DirAttrBll();
            // Only the type code is passed here; the version given to CheckDirAttribute is not
            // used for attributes.
            List<DirAttrModel> dirAttrModelList = dirAttrBll.SelectByDirTypeCodeAndDirVersion(pDirTypeCode);
            if (dirAttrModelList != null && dirAttrModelList.Count > 0)
            {
                foreach (object ctrl in this.Controls)
                {
                    object obj = ctrl;
                    // The exact type comparison admits only plain RadioGroup instances, so the
                    // forced-choice groups match and no subclass of RadioGroup does.
                    if (obj.GetType().Equals(typeof(RadioGroup)))
                    {
                        RadioGroup forceChkRg = obj as RadioGroup;
                        foreach (DirAttrModel dirAttrModel in dirAttrModelList)
                        {
                            // A row's forced-choice group takes the IsForce of its attribute ("1"
                            // 强制, "0" 建议); the break keeps later attributes from setting it
                            // back to its first item, "2" (未用).
                            if (forceChkRg.Name == "rg" + dirAttrModel.ControlPoint +"0")
                            {
                                forceChkRg.EditValue = dirAttrModel.IsForce;
                                break;
                            }
                            else
                            {
                                // Each non-matching attribute seen before a match resets the
                                // group, so a group whose id matches no ControlPoint ends on 未用.
                                forceChkRg.SelectedIndex = 0;
                            }
                        }
                    }
                }
            }
            else
            {
                // With no attributes for the type code, every forced-choice group is set to 未用.
                foreach (object ctrl in this.Controls)
                {
                    object obj = ctrl;
                    if (obj.GetType().Equals(typeof(RadioGroup)))
                    {
                        RadioGroup forceChkRg = obj as RadioGroup;
                        forceChkRg.SelectedIndex = 0;
                    }
                }
            }

        }
        #endregion

    }
}
