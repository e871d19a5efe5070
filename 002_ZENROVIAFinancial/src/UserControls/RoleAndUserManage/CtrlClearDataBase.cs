/*
 * User control with three maintenance buttons. Two buttons ask for confirmation, then call
 * ClearDataBaseBll to wipe business or base tables and report the outcome. The third button fills
 * in missing initial-letter spellings for purchase item names. It reads every item through
 * PurchaseItemsBll and skips items that already have PUR_ITEM_NAME_SPELL. It gives four names a
 * fixed spelling and builds the rest with GetPYString, which calls GetPYChar for each character
 * whose code is 256 or above.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Comm;
using System.Data;

namespace ZENROVIA.Financial.UserControls.RoleAndUserManage
{
    [ToolboxItem(false)]
    public partial class CtrlClearDataBase : System.Windows.Forms.UserControl
    {
        public CtrlClearDataBase()
        {
            InitializeComponent();
        }

        private void btnClearDataBase_Click(object sender, EventArgs e)
        {
            DialogResult d = SysMessageBox.ShowQuestion(this, "确定要清除所有业务表的数据吗？");
            // Either OK or Yes counts as consent; any other answer leaves the data untouched.
            if (d == DialogResult.OK || d == DialogResult.Yes)
            {
                ClearDataBaseBll clearDataBaseBll = new ClearDataBaseBll();
                // The bool result only decides which message is shown.
                bool isOk = clearDataBaseBll.ClearAllBusinessData();
                if (isOk)
                {
                    SysMessageBox.ShowInformation(this, "清理成功！");
                }
                else
                {
                    SysMessageBox.ShowInformation(this, "清理失败。");
                }
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            DataTable dt;
            PurchaseItemsBll bll = new PurchaseItemsBll();
            dt = bll.GetPurItems();
            string strSpell = string.Empty;
            foreach (DataRow row in dt.Rows)
            {
                // Rows with a non-null, non-empty spelling are left as they are, so repeated runs
                // only fill gaps.
                if (!ObjectExtra.IsNullOrDBNull(row["PUR_ITEM_NAME_SPELL"]) && row["PUR_ITEM_NAME_SPELL"].ToString() != string.Empty)
                {
                    continue ;
                }
                // The untrimmed name is passed to the update as the key, while the trimmed copy is
                // used for matching and for building the spelling.
                string purItemName = row["PUR_ITEM_NAME"].ToString();
                string str= purItemName.Trim();
                // These four names get fixed spellings instead of going through the range lookup.
                if (str == "钛")
                {
                    string spell = "T";
                     bll.UpdatePurItemNameSpellByPurItemName(purItemName, spell);
                }
                else if (str == "苜蓿")
                {
                    string spell = "MX";
                    bll.UpdatePurItemNameSpellByPurItemName(purItemName, spell);
                }
                else if (str == "麋")
                {
                    string spell = "M";
                    bll.UpdatePurItemNameSpellByPurItemName(purItemName, spell);
                }
                else if (str == "貂")
                {
                    string spell = "D";
                    bll.UpdatePurItemNameSpellByPurItemName(purItemName, spell);
                }
                else
                {
                    strSpell = GetPYString(str);
                    // The return value is not used, and the loop moves on to the next row either
                    // way.
                    bool res = bll.UpdatePurItemNameSpellByPurItemName(purItemName, strSpell); 
                }
            }

          
        }

        /// <summary>
        /// The first two bytes of the character in GB2312, the encoding the bounds below are
        /// written for, are combined into one number, high byte first. Ascending range checks then map that number to an initial
        /// letter. Values below the first bound or above the last return "*".
        /// </summary>
        public string GetPYChar(string c)
        {
            byte[] array = new byte[2];
            array = System.Text.Encoding.GetEncoding("GB2312").GetBytes(c);
            // For example, bytes 0xB0 0xA1 give 176 * 256 + 161 = 45217. That is not below 45217
            // but is below 45253, so the result is A.
            int i = array[0] * 256 + array[1];
            // Each check returns at the first bound the value falls below, so these lines must
            // stay in ascending order.
            if (i < 45217) return "*";
            if (i < 45253) return "A";
            if (i < 45761) return "B";
            if (i < 46318) return "C";
            if (i < 46826) return "D";
            if (i < 47010) return "E";
            if (i < 47297) return "F";
            if (i < 47614) return "G";
            if (i < 48119) return "H";
            if (i < 49062) return "J";
            if (i < 49324) return "K";
            if (i < 49896) return "L";
            if (i < 50371) return "M";
            if (i < 50614) return "N";
            if (i < 50622) return "O";
            if (i < 50906) return "P";
            if (i < 51387) return "Q";
            if (i < 51446) return "R";
            if (i < 52218) return "S";
            if (i < 52698) return "T";
            if (i < 52980) return "W";
            if (i < 53689) return "X";
            if (i < 54481) return "Y";
            if (i < 55290) return "Z";
            return "*";
        }
        public string GetPYString(string str)
        {
            string tempStr = "";
            string strValue = str; string tmpStr;
            foreach (char c in strValue)
            {
                // Characters below 256, such as ASCII letters, digits and spaces, add nothing, so
                // an all-ASCII name gives an empty spelling.
                if (c < 256)
                {
                    continue ;
                }
                else
                {
                    tmpStr = GetPYChar(c.ToString());
                    // Characters outside the table's ranges are dropped rather than written as *.
                    if (tmpStr == "*") continue;
                    else tempStr += tmpStr;
                }  
            }
            return tempStr;

        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            DialogResult d = SysMessageBox.ShowQuestion(this, "确定要清除所有基础表的数据吗？");
            if (d == DialogResult.OK || d == DialogResult.Yes)
            {
                ClearDataBaseBll clearDataBaseBll = new ClearDataBaseBll();
                // This follows the same confirm-then-report flow as the business data button, but
                // calls ClearAllBaseData.
                bool isOk = clearDataBaseBll.ClearAllBaseData();
                if (isOk)
                {
                    SysMessageBox.ShowInformation(this, "清理成功！");
                }
                else
                {
                    SysMessageBox.ShowInformation(this, "清理失败。");
                }
            }
        }

    }
}
