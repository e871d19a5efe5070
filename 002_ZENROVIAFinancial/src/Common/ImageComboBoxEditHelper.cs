/*
 * Fills DevExpress image combo boxes with items and then selects or removes items by value or
 * description. Public BindData overloads clear the list (all but one), add an optional placeholder
 * or empty first item, and then hand a type key to a private dispatcher. The dispatcher picks an
 * area, department, enum-table or base-data loader from the business layer, and each loader
 * appends one item per row, with the row's name as text and its code or id as value. Other binders
 * build items from lists, dates, the next five years or the numbers one to four. All members are
 * static, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Common
{
    class ImageComboBoxEditHelper
    {
        /// <summary>
        ///  第一行空
        /// </summary>
        /// <param name="pImageComboBoxEdit"></param>
        private static void InsertNullItem(RepositoryItemImageComboBox pImageComboBoxEdit)
        {
            ImageComboBoxItem item = new ImageComboBoxItem
            {
                Description = string.Empty,
                Value = null
            };
            // The two branches have the same result: the empty item ends up at index 0 either way.
            if (pImageComboBoxEdit.Items.Count == 0)
            {
                pImageComboBoxEdit.Items.Add(item);
            }
            else
            {
                pImageComboBoxEdit.Items.Insert(0, item);
            }
        }

        /// <summary>
        /// Adds the placeholder for defaultKey, then selects index 0 if anything is present.
        /// Because the list is usually cleared just before, that is the placeholder.
        /// </summary>
        private static void AddDefaultItem(ImageComboBoxEdit comboBox, int defaultKey)
        {
            AddDefaultItem(comboBox.Properties, defaultKey);
            if (comboBox.Properties.Items.Count > 0)
            {
                comboBox.SelectedIndex = 0;
            }
        }

        private static void AddDefaultItem(RepositoryItemImageComboBox comboBox, int defaultKey)
        {
            // Keys 0, 1 and 2 each add one item with DBNull.Value as its value and a different
            // display text. Any other key adds nothing, so no placeholder appears.
            if (defaultKey == 0)
            {
                comboBox.Items.Add(new ImageComboBoxItem("全部", DBNull.Value));
            }
            else if (defaultKey == 1)
            {
                comboBox.Items.Add(new ImageComboBoxItem("-选择-", DBNull.Value));
            }
            else if (defaultKey == 2)
            {
                comboBox.Items.Add(new ImageComboBoxItem("", DBNull.Value));
            }
        }

        #region 绑定数据

        /// <summary>
        /// Order matters: clear, then placeholder, then data, so the placeholder stays first. Index
        /// 0 is selected again after loading, whether it is the placeholder or the first data row.
        /// </summary>
        public static void BindData(ImageComboBoxEdit pImageComboBoxEdit, string pMb, int pDefaultWord)
        {
            // 绑定数据前，清空历史数据
            pImageComboBoxEdit.Properties.Items.Clear();
            AddDefaultItem(pImageComboBoxEdit, pDefaultWord);

            BindData(pImageComboBoxEdit.Properties, pMb);
            if (pImageComboBoxEdit.Properties.Items.Count > 0)
            {
                pImageComboBoxEdit.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Unlike the overload above, this one does not clear the list first. The placeholder and
        /// data are appended after whatever items the editor already holds, and the string argument
        /// is not read.
        /// </summary>
        public static void BindData(ImageComboBoxEdit pImageComboBoxEdit, string pMb, int pDefaultWord, string a)
        {
            AddDefaultItem(pImageComboBoxEdit, pDefaultWord);
            
            BindData(pImageComboBoxEdit.Properties, pMb);
            if (pImageComboBoxEdit.Properties.Items.Count > 0)
            {
                pImageComboBoxEdit.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Used for grid or repository editors, which have no SelectedIndex, so nothing is selected
        /// here. Because Items is cleared first, InsertNullItem always takes its Add path. Its
        /// value is null, not the DBNull.Value used by AddDefaultItem.
        /// </summary>
        public static void BindData(RepositoryItemImageComboBox pImageComboBox, string pMb, bool pAddNullItem)
        {
            pImageComboBox.Items.Clear();
            if (pAddNullItem)
            {
                InsertNullItem(pImageComboBox);
            }
            BindData(pImageComboBox, pMb);
        }

        private static void BindData(RepositoryItemImageComboBox pImageComboBox, string pMb)
        {
            // The key picks the loader. Codes not listed here are passed unchanged as a base-data
            // type id, so an unknown key produces a database query rather than an error.
            // COURSE_INFO adds no items.
            switch (pMb)
            {
                case "MB_AREA":
                    BindArea(pImageComboBox);
                    break;
                case "MB_PARTY_DEPT":
                    BindPartyDept(pImageComboBox);
                    break;
                case "COURSE_INFO":
                    break;
                case "BASE_DATA_STATE":
                case "CGJHLX":
                case "CGJHZT":
                case "CGSPZZ":
                case "CGQRZZ":
                case "DBRWLX":
                case "PurOdrStat":
                case "YESNO":
                case "SPSQLX":
                case "ZXQKZT":
                case "HASNO":
                case "ISHOME":
                case "STU_OR_REG":
                    BindEnumData(pImageComboBox, pMb);
                    break;
                default:
                    BindBaseData(pImageComboBox, pMb);
                    break;
            }
        }

        /// <summary>
        /// Binds from a list already loaded by the caller instead of querying. A null list leaves
        /// only the placeholder, and no item is selected after the loop.
        /// </summary>
        public static void BindData(ImageComboBoxEdit pImageComboBoxEdit, List<BaseDataModel> pBaseDataModelList, int pDefaultWord)
        {
            pImageComboBoxEdit.Properties.Items.Clear();
            AddDefaultItem(pImageComboBoxEdit, pDefaultWord);

            if (pBaseDataModelList == null)
            {
                return;
            }
            foreach (BaseDataModel baseDataModel in pBaseDataModelList)
            {
                pImageComboBoxEdit.Properties.Items.Add(new ImageComboBoxItem(baseDataModel.DataName, baseDataModel.BaseDataId));
            }
        }

        public static void BindDateTime(ImageComboBoxEdit pImageComboBoxEdit, List<DateTime> pDateTimeList)
        {
            pImageComboBoxEdit.Properties.Items.Clear();
            if (pDateTimeList == null)
            {
                return;
            }
            foreach (DateTime dateTime in pDateTimeList)
            {
                // Only year and two-digit month are kept, so dates in the same month give
                // identical descriptions. The item is built from text alone.
                string name = dateTime.ToString("yyyy-MM");
                pImageComboBoxEdit.Properties.Items.Add(new ImageComboBoxItem(name));
            }
        }

        public static void BindDateTime(ImageComboBoxEdit pImageComboBoxEdit, List<string> pDateTimeList)
        {
            pImageComboBoxEdit.Properties.Items.Clear();
            if (pDateTimeList == null)
            {
                return;
            }
            foreach (string dateTime in pDateTimeList)
            {
                pImageComboBoxEdit.Properties.Items.Add(new ImageComboBoxItem(dateTime));
            }
            // Clears any selection, so the editor shows no month after the list is rebuilt.
            pImageComboBoxEdit.SelectedIndex = -1;
        }

        /// <summary>
        ///  绑定校区
        /// </summary>
        /// <param name="comboBox">控件</param>
        private static void BindArea(RepositoryItemImageComboBox comboBox)
        {
            MbAreaBll bll = new MbAreaBll();
            List<MbAreaModel> list = bll.SelectAllArea();
            // A null result from the business layer leaves the list as it was, keeping any
            // placeholder already added.
            if (list == null)
            {
                return;
            }
            foreach (MbAreaModel model in list)
            {
                comboBox.Items.Add(new ImageComboBoxItem(model.Name, model.Code));
            }
        }

        /// <summary>
        ///  绑定系部
        /// </summary>
        /// <param name="comboBox">控件</param>
        private static void BindPartyDept(RepositoryItemImageComboBox comboBox)
        {
            MbPartyDeptBll bll = new MbPartyDeptBll();
            List<MbPartyDeptModel> list = bll.SelectAllPartyDept();
            if (list == null)
            {
                return;
            }
            foreach (MbPartyDeptModel model in list)
            {
                comboBox.Items.Add(new ImageComboBoxItem(model.Name, model.Code));
            }
        }

        /// <summary>
        ///  绑定基础数据
        /// </summary>
        /// <param name="comboBox">控件</param>
        /// <param name="pMb">类型</param>
        private static void BindBaseData(RepositoryItemImageComboBox comboBox, string pMb)
        {
            BaseDataBll bll = new BaseDataBll();
            // pMb is used directly as the base-data type id. Items carry DataName as text and
            // BaseDataId as value, the same shape as the list-based BindData overload.
            List<BaseDataModel> list = bll.SelectByBaseDataTypeId(pMb);
            if (list == null)
            {
                return;
            }
            foreach (BaseDataModel model in list)
            {
                ImageComboBoxItem item = new ImageComboBoxItem(model.DataName, model.BaseDataId);
                comboBox.Items.Add(item);
            }
        }

        /// <summary>
        ///  绑定枚举
        /// </summary>
        /// <param name="comboBox">控件</param>
        /// <param name="pMb">类型</param>
        private static void BindEnumData(RepositoryItemImageComboBox comboBox, string pMb)
        {
            BaseEnumDataBll bll = new BaseEnumDataBll();
            List<BaseEnumDataModel> list = bll.SelectByBaseEunmDataType(pMb);
            if (list == null)
            {
                return;
            }
            foreach (BaseEnumDataModel model in list)
            {
                // For the CGJHZT type only, the row whose Id is "-1" is skipped. For every other
                // type, all rows are added.
                if (pMb == "CGJHZT" && model.Id.Equals("-1")) { }
                else
                    comboBox.Items.Add(new ImageComboBoxItem(model.Mc, model.Id));
            }
        }
        #endregion
        #region 绑定年份，和当前年份差
        public static void BindYears(ImageComboBoxEdit pImageComboBoxEdit, int pDefaultWord)
        {
            // 绑定数据前，清空历史数据
            pImageComboBoxEdit.Properties.Items.Clear();
            AddDefaultItem(pImageComboBoxEdit, pDefaultWord);
            // Builds five items, from the current year up to the current year plus four. Each has
            // the year as text and an int as value.
            int startYear = DateTime.Now.Year;
            for (int i = startYear; i < startYear + 5; i++)
            {
                ImageComboBoxItem item = new ImageComboBoxItem(i.ToString(), i);
                pImageComboBoxEdit.Properties.Items.Add(item);
            }

        }
        #endregion
        #region 绑定月份，一到四月
        public static void BindDuring(ImageComboBoxEdit pImageComboBoxEdit, int pDefaultWord)
        {
            pImageComboBoxEdit.Properties.Items.Clear();
            AddDefaultItem(pImageComboBoxEdit, pDefaultWord);
            // Adds four items, 1 to 4, with the number as text and as int value, after the
            // optional placeholder.
            for (int i = 1; i < 5; i++)
            {
                ImageComboBoxItem item = new ImageComboBoxItem(i.ToString(), i);
                pImageComboBoxEdit.Properties.Items.Add(item);
            }

        }
        #endregion
        #region "选择item"

        public static void SelectItemByValue(ImageComboBoxEdit pImageComboBoxEdit, string pValue)
        {
            // Null or DBNull clears the selection. IsNullOrDBNull is an extension from the common
            // library.
            if (pValue.IsNullOrDBNull())
            {
                pImageComboBoxEdit.SelectedIndex = -1;
            }
            else
            {
                foreach (ImageComboBoxItem item in pImageComboBoxEdit.Properties.Items)
                {
                    // Values are compared as lower-cased strings, so "ABC" matches "abc", and an
                    // int value such as 3 matches "3". Convert.ToString turns a null or DBNull
                    // item value into an empty string. The first match wins, and with no match the
                    // current selection stays unchanged.
                    if (Convert.ToString(item.Value).ToLower() == pValue.ToLower())
                    {
                        pImageComboBoxEdit.SelectedItem = item;
                        break;
                    }
                }
            }
        }

        public static void SelectItemBypDescription(ImageComboBoxEdit pImageComboBoxEdit, string pDescription)
        {
            foreach (ImageComboBoxItem item in pImageComboBoxEdit.Properties.Items)
            {
                // The match is exact and case-sensitive on the display text. The first match is
                // selected, and with no match the selection is left as it was.
                if (item.Description == pDescription)
                {
                    pImageComboBoxEdit.SelectedItem = item;
                    break;
                }
            }
        }
        #endregion

        #region 删除指定item
        public static void RemoveImageComboBoxItemByValue(ImageComboBoxEdit pImageComboBoxEdit, string pValue)
        {
            // A null editor, a null item list or an empty item list makes the call a no-op.
            if (pImageComboBoxEdit == null || pImageComboBoxEdit.Properties.Items == null || pImageComboBoxEdit.Properties.Items.Count == 0)
            {
                return;
            }
            ImageComboBoxItem item = null;
            foreach (ImageComboBoxItem i in pImageComboBoxEdit.Properties.Items)
            {
                // Unlike SelectItemByValue, this comparison is case-sensitive. Only the first
                // matching item is taken.
                if (Convert.ToString(i.Value) == pValue)
                {
                    item = i;
                    break;
                }
            }
            // The item is removed after the loop rather than inside it, because changing the
            // collection while a foreach walks it would break the enumeration.
            if (item != null)
            {
                pImageComboBoxEdit.Properties.Items.Remove(item);
            }
        }
        #endregion
    }
}
