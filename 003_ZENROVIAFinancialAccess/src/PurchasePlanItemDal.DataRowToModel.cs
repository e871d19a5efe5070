/*
 * Builds a PurchasePlanItemModel from one DataRow by copying each of the eight PURCHASE_PLAN_ITEM
 * columns that the row's table actually contains and that hold a value. Text columns are trimmed
 * and copied directly. The date column and the two numeric columns are turned to text, trimmed and
 * parsed, so a value that fails to parse leaves the property as the new model starts. The select
 * methods in the other parts call this once for each returned row.
 */
using System;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
    public partial class PurchasePlanItemDal
    {

        #region DataRowToModel

        /// <summary>
        /// DataRow--->model
        /// </summary>
        /// <param name="dr">DataRow</param>
        /// <returns>ZENROVIA.Financial.Model.PurchasePlanItemModel</returns>
        public PurchasePlanItemModel DataRowToModel(DataRow dr)
        {
            PurchasePlanItemModel model = new PurchasePlanItemModel();
            // Every column goes through the same three checks. The table must have the column, so
            // a query that selects fewer columns still maps. A null or DBNull value is skipped
            // rather than turned into text.
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_ITEM_ID") && dr["PURCHASE_PLAN_ITEM_ID"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_ITEM_ID"]))
            {
                model.PurchasePlanItemId = dr["PURCHASE_PLAN_ITEM_ID"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("PUR_ITEM_CODE") && dr["PUR_ITEM_CODE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_CODE"]))
            {
                model.PurItemCode = dr["PUR_ITEM_CODE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("PUR_ITEM_VERSION") && dr["PUR_ITEM_VERSION"] != null && !Convert.IsDBNull(dr["PUR_ITEM_VERSION"]))
            {
                model.PurItemVersion = dr["PUR_ITEM_VERSION"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("PUR_ITEM_NAME") && dr["PUR_ITEM_NAME"] != null && !Convert.IsDBNull(dr["PUR_ITEM_NAME"]))
            {
                model.PurItemName = dr["PUR_ITEM_NAME"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID") && dr["PURCHASE_PLAN_ID"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_ID"]))
            {
                model.PurchasePlanId = dr["PURCHASE_PLAN_ID"].ToString().Trim();
            }

            // tempDataValue here and tmpNum below are reused across the date and numeric columns,
            // and each block overwrites them before reading.
            string tempDataValue;
            if (dr.Table.Columns.Contains("CREATE_DATE") && dr["CREATE_DATE"] != null && !Convert.IsDBNull(dr["CREATE_DATE"]))
            {
                tempDataValue = dr["CREATE_DATE"].ToString().Trim();

                if (!string.IsNullOrEmpty(tempDataValue))
                {
                    DateTime tmpDate;
                    // The date is read as text and parsed back with DateTime.TryParse, which uses
                    // the current culture, so that culture must be able to read the text the value
                    // turns into.
                    if (DateTime.TryParse(tempDataValue, out tmpDate))
                    {
                        model.CreateDate = tmpDate;
                    }
                }
            }
            double tmpNum;
            if (dr.Table.Columns.Contains("PUR_ITEM_NUM") && dr["PUR_ITEM_NUM"] != null && !Convert.IsDBNull(dr["PUR_ITEM_NUM"]))
            {
                tempDataValue = dr["PUR_ITEM_NUM"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempDataValue))
                {

                    // For example, the text "12.50 " trims to "12.50" and parses to 12.5. Text
                    // that is not a number leaves PurItemNum unset.
                    if (double.TryParse(tempDataValue, out tmpNum))
                    {
                        model.PurItemNum = tmpNum;
                    }
                }
            }

            if (dr.Table.Columns.Contains("PUR_ITEM_TOTAL_PRICE") && dr["PUR_ITEM_TOTAL_PRICE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_TOTAL_PRICE"]))
            {
                tempDataValue = dr["PUR_ITEM_TOTAL_PRICE"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempDataValue))
                {
                    if (double.TryParse(tempDataValue, out tmpNum))
                    {
                        model.PurItemTotalPrice = tmpNum;
                    }
                }
            }
            return model;
        }
        #endregion
    }
}
