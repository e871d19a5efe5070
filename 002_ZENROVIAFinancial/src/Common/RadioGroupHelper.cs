/*
 * Fills and edits DevExpress RadioGroup controls from lookup data in the business layer. BindData
 * picks its source by type code: a fixed set of codes is read as enum data through
 * BaseEnumDataBll, and any other code is read as base data through BaseDataBll. Both paths clear
 * the group, add one item per row and select the first item. BindDataWithoutWaitSync always uses
 * the enum source and drops the entry whose Id is "2" before binding, and RemoveItem deletes one
 * item by its value afterwards.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Common;
using DevExpress.XtraEditors.Controls;

namespace ZENROVIA.Financial.Common
{
    /// <summary>
    /// 单选组工具类
    /// </summary>
    public class RadioGroupHelper
    {
        /// <summary>
        /// 移除Item
        /// </summary>
        /// <param name="pRadioGroup"></param>
        /// <param name="pValue"></param>
        public static void RemoveItem(RadioGroup pRadioGroup, string pValue)
        {
            // If the control is null, the item list is null or there are no items, there is
            // nothing to remove.
            if (pRadioGroup == null || pRadioGroup.Properties.Items == null || pRadioGroup.Properties.Items.Count == 0)
                return;

            RadioGroupItem radioGroupItem = null;

            foreach (RadioGroupItem item in pRadioGroup.Properties.Items)
            {
                // Values are compared as strings, and the loop stops at the first match, so later
                // duplicates are kept.
                if (item.Value.ToString() == pValue)
                {
                    radioGroupItem = item;
                    break;
                }
            }

            if (radioGroupItem != null)
            {
                // Removal happens after the loop, so the collection is not changed while it is
                // being enumerated.
                pRadioGroup.Properties.Items.Remove(radioGroupItem);
            }
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="pRadioGroup"></param>
        /// <param name="pMb"></param>
        public static void BindData(RadioGroup pRadioGroup, string pMb)
        {

            // The codes listed here come from the enum table; any other code, including null, goes
            // to the base data path.
            switch (pMb)
            {
                case "YESNO":
                case "CGSPZZ":
                case "CGQRZZ":
                case "CGJHLX":
                case "CGJHZT":
                case "PurOdrStat":
                case "BASE_DATA_STATE"://数据状态
                    BaseEnumDataBll BaseEnumDataBll = new BaseEnumDataBll();
                    BindEnumData(pRadioGroup, BaseEnumDataBll.SelectByBaseEunmDataType(pMb));
                    break;
                default:
                    BaseDataBll baseDataBll = new BaseDataBll();
                    // This call resolves to the private list overload, because the argument is a
                    // list rather than a string.
                    BindData(pRadioGroup, baseDataBll.SelectByBaseDataTypeId(pMb));
                    break;
            }
        }

        /// <summary>
        /// 绑定数据，无等待待同步
        /// </summary>
        /// <param name="pRadioGroup"></param>
        /// <param name="pMb"></param>
        public static void BindDataWithoutWaitSync(RadioGroup pRadioGroup, string pMb)
        {
            BaseEnumDataBll BaseEnumDataBll = new BaseEnumDataBll();
            List<BaseEnumDataModel> lstEnumDataModel = BaseEnumDataBll.SelectByBaseEunmDataType(pMb);

            if (lstEnumDataModel != null && lstEnumDataModel.Count > 0)
            {
                // Find returns only the first entry with Id "2"; any further entries with that Id
                // stay in the list.
                BaseEnumDataModel model = lstEnumDataModel.Find(n => n.Id.Equals("2"));
                if (model != null)
                {
                    lstEnumDataModel.Remove(model);
                }
            }
            // The list is bound even when it is null or empty, in which case BindEnumData only
            // clears the group.
            BindEnumData(pRadioGroup, lstEnumDataModel);
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="pRadioGroup"></param>
        /// <param name="pBaseEnumDataModelList"></param>
        private static void BindEnumData(RadioGroup pRadioGroup, List<BaseEnumDataModel> pBaseEnumDataModelList)
        {
            //添加节点
            pRadioGroup.Properties.Items.Clear();
            if (pBaseEnumDataModelList != null && pBaseEnumDataModelList.Count > 0)
            {
                foreach (BaseEnumDataModel item in pBaseEnumDataModelList)
                {

                    // Id becomes the item value and Mc the shown text, so RemoveItem matches
                    // against Id.
                    pRadioGroup.Properties.Items.Add(new RadioGroupItem(item.Id, item.Mc));

                }
                // The first item is selected only when something was added; an empty source leaves
                // the group empty with its selection unset here.
                pRadioGroup.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="pRadioGroup"></param>
        /// <param name="pBaseDataModelList"></param>
        private static void BindData(RadioGroup pRadioGroup, List<ZENROVIA.Financial.Model.BaseDataModel> pBaseDataModelList)
        {

            //添加节点
            pRadioGroup.Properties.Items.Clear();
            if (pBaseDataModelList != null && pBaseDataModelList.Count > 0)
            {
                foreach (BaseDataModel item in pBaseDataModelList)
                {

                    // BaseDataId becomes the item value and DataName the shown text.
                    pRadioGroup.Properties.Items.Add(new RadioGroupItem(item.BaseDataId, item.DataName));

                }
                pRadioGroup.SelectedIndex = 0;
            }

        }
    }
}
