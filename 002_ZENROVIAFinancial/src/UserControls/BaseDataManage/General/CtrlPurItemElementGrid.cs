/*
 * Shows the elements of one purchase item in a grid, lets the user type a value for each element,
 * and packs those values into a delimited string and back again. SetUiInputs loads the element
 * list for an item code, binds it to the grid, and copies values in from a string of code##value
 * pairs joined by &&. RealValue reads the grid rows back out. It builds code##value entries and
 * name:value entries and joins the two halves with ||. ValiElementValue and the editor validation
 * handler reject values that contain the separators, so the packed string can be split again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Financial.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using ZENROVIA.Financial.Forms.Common;
namespace ZENROVIA.Financial.UserControls.BaseDataManage.General
{
    public partial class CtrlPurItemElementGrid : UserControl
    {
        /// <summary>
        /// These four strings make up the packed format. A value holding any of them would be split
        /// in the wrong place.
        /// </summary>
        const string _stringSeparator = "&&";  //不同项目信息必须用'&&’来分隔；
        const string _itemSeparator = "##";    //同一项目信息必须用‘##’来分隔。
        const string _commSeparator = "||";    //编码信息||名称信息
        const string _colonSeparator = ":";  //编码##要素值&&编码##要素值||要素名称:要素值&&要素名称:要素值
        /// <summary>
        /// Rows bound to the grid. Each model's RemarkInfo is the editable value column.
        /// </summary>
        List<ItemElementModel> _itemElementModelList = null;
        string _value = string.Empty;

        public string RealValue
        {
            get
            {
                StringBuilder _sbCode = new StringBuilder();
                StringBuilder _sbName = new StringBuilder();
                //循环取出要素

                for (int i = 0; i < this.gdvPurItemElements.RowCount; i++)
                {
                    string _codeInfo = string.Format("{0}{1}{2}",
                                                      this.gdvPurItemElements.GetRowCellValue(i, this.colCode),
                                                      _itemSeparator,
                                                      this.gdvPurItemElements.GetRowCellValue(i, this.colValue)
                                                      );
                    _sbCode.Append(_codeInfo);

                    string _nameInfo = string.Format("{0}{1}{2}",
                                                      this.gdvPurItemElements.GetRowCellValue(i, this.colName),
                                                      _colonSeparator,
                                                      this.gdvPurItemElements.GetRowCellValue(i, this.colValue)
                                                      );
                    _sbName.Append(_nameInfo);

                    if (i < this.gdvPurItemElements.RowCount)
                    {
                        _sbCode.Append(_stringSeparator);
                        _sbName.Append(_stringSeparator);
                    }
                }

                // With no rows, only "||" is returned.
                return _sbCode.Append(_commSeparator).Append(_sbName.ToString()).ToString();
            }
            set
            {
                string elementValue = string.Empty;
                if (!string.IsNullOrEmpty(value))
                {
                    elementValue = value.ToString();
                    int _commIndex = elementValue.LastIndexOf(_commSeparator);
                    if (_commIndex >= 0)
                        elementValue = elementValue.Substring(0, _commIndex);
                }

                // Only the raw string is kept in _value. The grid is not refilled here; that is
                // done by SetUiInputs.
                _value = value;
            }
        }

        public CtrlPurItemElementGrid()
        {
            InitializeComponent();
        }


        private void CtrlPurItemElementGrid_Load(object sender, EventArgs e)
        {

        }

        private void gdvPurItemElements_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            //序号
            if (e.RowHandle < 0)
            {
                return;
            }

            if (e.Column.Name == this.colIndex.Name)
            {
                // The row number starts at 1, so handle 0 shows "1". The column has no FieldName
                // and displays only this text.
                e.DisplayText = (e.RowHandle + 1).ToString();
            }
            else if (e.Column.Name == this.colReguired.Name)
            {
                // A Required value of "1" is drawn as a red asterisk; any other value is drawn
                // blank.
                if (e.CellValue.ToString() == "1")
                {
                    e.DisplayText = "*";
                    e.Appearance.ForeColor = Color.Red;
                }
                else
                {
                    e.DisplayText = string.Empty;
                }
            }
        }

        public void SetUiInputs(string pPurItemCode, string pPuritemVersion, string pElementValue)
        {
            ItemElementBll _elementBll = new ItemElementBll();
            // Values left in RemarkInfo from an earlier load are cleared, so only values found in
            // pElementValue show up.
            _itemElementModelList = _elementBll.SelectAllByPurItem(pPurItemCode);
            if (_itemElementModelList != null)
                _itemElementModelList.ForEach(new Action<ItemElementModel>(n => n.RemarkInfo = ""));
            if (_itemElementModelList != null && _itemElementModelList.Count > 0)
            {
                this.gdcItemElementList.DataSource = _itemElementModelList;
            }
            else
            {
                // With no elements the grid is emptied and pElementValue is ignored, so _value
                // keeps its earlier content.
                this.gdcItemElementList.DataSource = null;
                return;
            }

            if (!string.IsNullOrEmpty(pElementValue))
            {
                _value = pElementValue;

                // A RealValue string can be passed straight in: "A##x&&B##y&&||NameA:x" splits
                // into "A##x", "B##y" and "||NameA:x". The last entry has no ## and is skipped.
                var aa = pElementValue.Split(new string[] { _stringSeparator }, StringSplitOptions.RemoveEmptyEntries);
                if (aa != null && aa.Length > 0)
                {
                    foreach (var a in aa)
                    {
                        var bb = a.Split(new string[] { _itemSeparator }, StringSplitOptions.RemoveEmptyEntries);
                        // "A##" splits into just "A", so an empty value is skipped and that
                        // element stays blank. Codes that match no row change nothing.
                        if (bb != null && bb.Length == 2)
                        {
                            for (int i = 0; i < this.gdvPurItemElements.RowCount; i++)
                            {
                                if (this.gdvPurItemElements.GetRowCellValue(i, this.colCode).ToString() == bb[0])
                                    this.gdvPurItemElements.SetRowCellValue(i, this.colValue, bb[1]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 校验要素值
        /// </summary>
        /// <returns></returns>
        public bool ValiElementValue()
        {
            bool retValue = true;
            for (int i = 0; i < this.gdvPurItemElements.RowCount; i++)
            {
                // Required rows and cells with non-blank text are checked, so blank optional rows pass. The
                // first failing row gets the focus, and the loop stops there.
                if (this.gdvPurItemElements.GetRowCellDisplayText(i, this.colReguired).ToString() == "1" || this.gdvPurItemElements.GetRowCellDisplayText(i, colValue).ToString().Trim() != string.Empty)
                {
                    string _value = this.gdvPurItemElements.GetRowCellDisplayText(i, colValue);
                    if (string.IsNullOrEmpty(_value.Trim()))
                    {
                        this.gdvPurItemElements.FocusedRowHandle = i;
                        // SetColumnError marks the value cell of the focused row, which is why the
                        // failing row is focused first.
                        this.gdvPurItemElements.SetColumnError(this.colValue, Resources.NOTNULL);
                        retValue = false;
                        break;
                    }
                    else if (_value.ToString().IndexOf(_commSeparator) >= 0 || _value.ToString().IndexOf(_itemSeparator) >= 0 || _value.ToString().IndexOf(_stringSeparator) >= 0)
                    {
                        this.gdvPurItemElements.FocusedRowHandle = i;
                        this.gdvPurItemElements.SetColumnError(this.colValue, string.Format("值不能包含{0}、{1}、{2}等字符串.", _stringSeparator,
                            _itemSeparator, _commSeparator));

                        retValue = false;
                        break;
                    }
                }
            }

            return retValue;
        }

        private void gdvPurItemElements_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Only required rows are checked while editing. Separators typed into optional rows
            // are caught later by ValiElementValue.
            if (this.gdvPurItemElements.GetFocusedRowCellDisplayText(this.colReguired).ToString() == "1")
            {
                if (string.IsNullOrEmpty(e.Value.ToString().Trim()))
                {
                    // Setting Valid to false keeps the editor open and shows ErrorText until the
                    // value is changed.
                    e.Valid = false;
                    e.ErrorText = Resources.NOTNULL;
                }
                else if (e.Value.ToString().IndexOf(_commSeparator) >= 0 || e.Value.ToString().IndexOf(_itemSeparator) >= 0 || e.Value.ToString().IndexOf(_stringSeparator) >= 0)
                {
                    e.Valid = false;
                    e.ErrorText = string.Format("值不能包含{0}、{1}、{2}等字符串.", _stringSeparator, _itemSeparator, _commSeparator);
                }
            }
        }
    }
}
