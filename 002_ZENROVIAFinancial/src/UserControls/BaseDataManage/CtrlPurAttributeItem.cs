/*
 * Shows the attribute items of one policy attribute model in a read-only grid. The model comes
 * through the constructor, the load handler fills the grid by its id, and the close button closes
 * the hosting form.
 */
using System;
using System.ComponentModel;
using System.Data;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    [ToolboxItem(false)] 
    public partial class CtrlPurAttributeItem : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Stays null with the parameterless constructor, so loading leaves the grid empty.
        /// </summary>
        private PolicyAttributeModel _policyAttributeModel = null;

        public CtrlPurAttributeItem()
        {
            InitializeComponent();
        }

        public CtrlPurAttributeItem(PolicyAttributeModel pModel)
        {
            InitializeComponent();
            this._policyAttributeModel = pModel;
        }

        private void gdcPolicyProperty_Load(object sender, EventArgs e)
        {
            if (_policyAttributeModel != null)
            {
                AttributeItmeBll attributeBll = new AttributeItmeBll();
                DataTable dt = attributeBll.SelectByID(_policyAttributeModel.PolicyAttributeId);
                // A null table leaves the grid's data source unchanged.
                if (dt!=null)
                {
                    gdcPolicyProperty.DataSource = dt;
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Outside a form the click does nothing.
            if (this.ParentForm != null)
                this.ParentForm.Close();
        }

    }
}
