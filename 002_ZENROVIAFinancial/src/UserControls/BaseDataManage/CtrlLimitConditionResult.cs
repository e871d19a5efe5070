/*
 * Shows, for the year chosen in dtYear, seven fixed purchase-item rows loaded through
 * LimitConditionResultBll, lets the user edit each row's execution quantity, and saves the rows
 * back. A year change, including the one made in the Load handler, copies the year into every
 * row's year label and calls Search, which reads that year's records and, when there are none,
 * asks the business layer to create them for the current purchase unit before reading again. The
 * regenerate button runs creation and rereads on every click. Typing in a quantity edit recomputes
 * that row's total as 30 percent, rounded. Saving copies the edit and label texts into the records
 * held in listLimitConditionResultModel, so it works on whatever records the last load or
 * regenerate put there.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.ImpExp;
using ZENROVIA.Financial.Model;
using ZENROVIA.Plover.Forms.MessageBox;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    public partial class CtrlLimitConditionResult : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Records for the year on screen, shared by Search, regenerate and save. Save changes
        /// these same objects in place before handing the list to the business layer. Rows are
        /// matched to records by PurItemCode through List.Find, which returns the first record with
        /// that code.
        /// </summary>
        List<LimitConditionResultModel> listLimitConditionResultModel = new List<LimitConditionResultModel>();
        public CtrlLimitConditionResult()
        {
            InitializeComponent();
        }

        private void CtrlLimitConditionResult_Load(object sender, EventArgs e)
        {
            // The first data load happens here rather than in the constructor: assigning a new
            // Value raises dtYear_ValueChanged, which fills the year labels and calls Search.
            dtYear.Value = DateTime.Now;
        }

        private void dtYear_ValueChanged(object sender, EventArgs e)
        {
            // With the designer's custom format "yyyy", the picker text is the four-digit year,
            // such as "2024", and every row shows that same year.
            lbYear7.Text = lbYear6.Text = lbYear5.Text = lbYear4.Text = lbYear3.Text = lbYear2.Text = lbYear1.Text = dtYear.Text;
            Search();
        }

        void Search()
        {
            // The year travels to the business layer as that text, for example "2024", not as a
            // number or date.
            string year = dtYear.Text.ToString();
            // This empty list is replaced on the next line by the query result.
            listLimitConditionResultModel = new List<LimitConditionResultModel>();
            LimitConditionResultBll bll = new LimitConditionResultBll();
            listLimitConditionResultModel = bll.SelectAllByYear(year);

            // A null or empty result means the year has no records yet, so they are created for
            // the current purchase unit's Orgsign and then read again.
            if (listLimitConditionResultModel == null || listLimitConditionResultModel.Count == 0)
            {
                bool result = bll.CreateAllByYear(year, ZENROVIA.Financial.Common.SysParam.CurrentPurchaseUnit.Orgsign);
                if (result)
                    listLimitConditionResultModel = bll.SelectAllByYear(year);//重新生成数据，并赋值
                else
                {
                    // On failure the controls keep the values shown before, while the field holds
                    // the empty or null query result.
                    SysMessageBox.ShowInformation("生成数据失败");
                    return;
                }
            }

            //显示数据//执行情况（购买）数量
            txtAmount1.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A02010104")).ExecNumber.ToString();
            // Each assignment to a quantity edit raises txtAmount_TextChanged, which sets that
            // row's total to 30 percent of the value; the total lines that follow then overwrite
            // it with the stored TotalNumber, so the total shown after loading is the stored one.
            txtAmount2.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A02010105")).ExecNumber.ToString();
            txtAmount3.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A0201060101")).ExecNumber.ToString();
            txtAmount4.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A0201060102")).ExecNumber.ToString();
            txtAmount5.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A020201")).ExecNumber.ToString();
            txtAmount6.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A0206180203")).ExecNumber.ToString();
            txtAmount7.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A090101")).ExecNumber.ToString();
            //*30%  
            lbTotal1.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A02010104")).TotalNumber.ToString();
            lbTotal2.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A02010105")).TotalNumber.ToString();
            lbTotal3.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A0201060101")).TotalNumber.ToString();
            lbTotal4.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A0201060102")).TotalNumber.ToString();
            lbTotal5.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A020201")).TotalNumber.ToString();
            lbTotal6.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A0206180203")).TotalNumber.ToString();
            lbTotal7.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A090101")).TotalNumber.ToString();
            //已审批通过数量
            lbAudit1.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A02010104")).UsedNumber.ToString();
            // The approved counts are shown in labels the user cannot edit; save writes them back
            // as displayed.
            lbAudit2.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A02010105")).UsedNumber.ToString();
            lbAudit3.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A0201060101")).UsedNumber.ToString();
            lbAudit4.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A0201060102")).UsedNumber.ToString();
            lbAudit5.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A020201")).UsedNumber.ToString();
            lbAudit6.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A0206180203")).UsedNumber.ToString();
            lbAudit7.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A090101")).UsedNumber.ToString();
        }



        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Uses the same "yyyy" year text as Search, so it regenerates the year currently
            // shown.
            string year = dtYear.Text.ToString();
            LimitConditionResultBll bll = new LimitConditionResultBll();
            listLimitConditionResultModel = new List<LimitConditionResultModel>();
            // Unlike Search, creation runs here even when the year already has records.
            bool result = bll.CreateAllByYear(year, ZENROVIA.Financial.Common.SysParam.CurrentPurchaseUnit.Orgsign);
            if (result)
                listLimitConditionResultModel = bll.SelectAllByYear(year);//重新生成数据，并赋值
            else
            {
                // On failure the field holds the empty list created above and the controls keep
                // their earlier values.
                SysMessageBox.ShowInformation("生成数据失败");
                return;
            }

            //显示数据//执行情况（购买）数量
            txtAmount1.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A02010104")).ExecNumber.ToString();
            // As in Search, setting the edit text triggers the 30 percent recomputation, and the
            // total lines below then replace it with the stored TotalNumber.
            txtAmount2.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A02010105")).ExecNumber.ToString();
            txtAmount3.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A0201060101")).ExecNumber.ToString();
            txtAmount4.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A0201060102")).ExecNumber.ToString();
            txtAmount5.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A020201")).ExecNumber.ToString();
            txtAmount6.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A0206180203")).ExecNumber.ToString();
            txtAmount7.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A090101")).ExecNumber.ToString();
            //*30%  
            lbTotal1.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A02010104")).TotalNumber.ToString();
            lbTotal2.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A02010105")).TotalNumber.ToString();
            lbTotal3.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A0201060101")).TotalNumber.ToString();
            lbTotal4.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A0201060102")).TotalNumber.ToString();
            lbTotal5.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A020201")).TotalNumber.ToString();
            lbTotal6.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A0206180203")).TotalNumber.ToString();
            lbTotal7.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A090101")).TotalNumber.ToString();
            //已审批通过数量
            lbAudit1.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A02010104")).UsedNumber.ToString();
            lbAudit2.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A02010105")).UsedNumber.ToString();
            lbAudit3.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A0201060101")).UsedNumber.ToString();
            lbAudit4.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A0201060102")).UsedNumber.ToString();
            lbAudit5.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A020201")).UsedNumber.ToString();
            lbAudit6.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A0206180203")).UsedNumber.ToString();
            lbAudit7.Text = listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A090101")).UsedNumber.ToString();
            // Shown only after every row has been refilled from the regenerated records.
            SysMessageBox.ShowInformation("重新生成完毕");
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // All seven quantities are checked before any record is changed, so a rejected entry
            // such as "12a" shows the message and leaves every record untouched.
            double parsed;
            foreach (string amountText in new string[] { txtAmount1.Text, txtAmount2.Text, txtAmount3.Text, txtAmount4.Text, txtAmount5.Text, txtAmount6.Text, txtAmount7.Text })
            {
                if (!double.TryParse(amountText, out parsed))
                {
                    SysMessageBox.ShowInformation("执行情况（购买）数量必须为数字");
                    return;
                }
            }
            //数据顺序按照ui定
            //执行情况（购买）数量
            listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A02010104")).ExecNumber = double.Parse(txtAmount1.Text.ToString());
            // Each record's ExecNumber takes the edit text as a double, for example "100" becomes
            // 100.
            listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A02010105")).ExecNumber = double.Parse(txtAmount2.Text.ToString());
            listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A0201060101")).ExecNumber = double.Parse(txtAmount3.Text.ToString());
            listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A0201060102")).ExecNumber = double.Parse(txtAmount4.Text.ToString());
            listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A020201")).ExecNumber = double.Parse(txtAmount5.Text.ToString());
            listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A0206180203")).ExecNumber = double.Parse(txtAmount6.Text.ToString());
            listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A090101")).ExecNumber = double.Parse(txtAmount7.Text.ToString());
            //*30%  
            listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A02010104")).TotalNumber = double.Parse(lbTotal1.Text.ToString());
            // The total comes from the label, which holds either the stored value or the one
            // recomputed while typing; for an edit of 100 that is 30.
            listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A02010105")).TotalNumber = double.Parse(lbTotal2.Text.ToString());
            listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A0201060101")).TotalNumber = double.Parse(lbTotal3.Text.ToString());
            listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A0201060102")).TotalNumber = double.Parse(lbTotal4.Text.ToString());
            listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A020201")).TotalNumber = double.Parse(lbTotal5.Text.ToString());
            listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A0206180203")).TotalNumber = double.Parse(lbTotal6.Text.ToString());
            listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A090101")).TotalNumber = double.Parse(lbTotal7.Text.ToString());
            //已审批通过数量
            listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A02010104")).UsedNumber = double.Parse(lbAudit1.Text.ToString());
            // Approved counts go back as displayed, so saving leaves them at the values last
            // loaded.
            listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A02010105")).UsedNumber = double.Parse(lbAudit2.Text.ToString());
            listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A0201060101")).UsedNumber = double.Parse(lbAudit3.Text.ToString());
            listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A0201060102")).UsedNumber = double.Parse(lbAudit4.Text.ToString());
            listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A020201")).UsedNumber = double.Parse(lbAudit5.Text.ToString());
            listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A0206180203")).UsedNumber = double.Parse(lbAudit6.Text.ToString());
            listLimitConditionResultModel.Find(n => n.PurItemCode.Equals("A090101")).UsedNumber = double.Parse(lbAudit7.Text.ToString());
            //保存数据
            LimitConditionResultBll bll = new LimitConditionResultBll();
            // The whole list is passed, so any record besides the seven codes is sent as it was
            // loaded.
            if (bll.Updates(listLimitConditionResultModel))
            {
                SysMessageBox.ShowInformation("数据保存成功");
            }
            else
            {
                SysMessageBox.ShowInformation("保存失败");
            }

        }

        /// <summary>
        /// One handler serves all seven quantity edits; the sender's Name decides which total label
        /// to update.
        /// </summary>
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;
            double amount;
            // Partial input while typing, such as "" or "-", fails to parse and leaves the total
            // label as it was.
            if (!double.TryParse(txt.Text, out amount))
                return;
            // The cases use the control names set in the designer, so renaming an edit there means
            // changing its case here.
            switch (txt.Name)
            {
                case "txtAmount1":
                    // This runs on every keystroke; text that does not parse as a number leaves
                    // the label as it was. The result is appended to "" to turn it into text for the label.
                    lbTotal1.Text = Math.Round(double.Parse(txtAmount1.Text.ToString()) * 0.3, 0, MidpointRounding.AwayFromZero) + "";
                    break;
                case "txtAmount2":
                    // Example: 15 gives 15 * 0.3 = 4.5, which rounds away from zero to 5; 7 gives
                    // 2.1, which rounds to 2.
                    lbTotal2.Text = Math.Round(double.Parse(txtAmount2.Text.ToString()) * 0.3, 0, MidpointRounding.AwayFromZero) + "";
                    break;
                case "txtAmount3":
                    lbTotal3.Text = Math.Round(double.Parse(txtAmount3.Text.ToString()) * 0.3, 0, MidpointRounding.AwayFromZero) + "";
                    break;
                case "txtAmount4":
                    lbTotal4.Text = Math.Round(double.Parse(txtAmount4.Text.ToString()) * 0.3, 0, MidpointRounding.AwayFromZero) + "";
                    break;
                case "txtAmount5":
                    lbTotal5.Text = Math.Round(double.Parse(txtAmount5.Text.ToString()) * 0.3, 0, MidpointRounding.AwayFromZero) + "";
                    break;
                case "txtAmount6":
                    lbTotal6.Text = Math.Round(double.Parse(txtAmount6.Text.ToString()) * 0.3, 0, MidpointRounding.AwayFromZero) + "";
                    break;
                case "txtAmount7":
                    lbTotal7.Text = Math.Round(double.Parse(txtAmount7.Text.ToString()) * 0.3, 0, MidpointRounding.AwayFromZero) + "";
                    break;
                // A sender whose name matches no case leaves every total unchanged.
                default:
                    break;
            }
        }
    }
}
