/*
 * Form that shows a checkbox list view; its selection handler does nothing yet.
 */
using System;
using System.Windows.Forms;
using ZENROVIA.Financial;

namespace ZENROVIA.Financial.Forms.Common
{
    public partial class FrmFiles : Form
    {
        public FrmFiles()
        {
            InitializeComponent();
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        
    }
}
