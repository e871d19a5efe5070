using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using ZENROVIA.Financial.Model;
using static ZENROVIA.Comm.SysEnum;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.Template
{
    /// <summary>
    /// 模板说明项：选择“是/否”并填写说明，选择的值决定相关附件是否需要上传
    /// </summary>
    public partial class CtrlTemplateExplain : UserControl
    {
        private ApplicationInfoModel _applicationInfoModel;

        private DXErrorProvider _errorProvider;

        /// <summary>
        /// 选择值改变（是/否，当前模板项）
        /// </summary>
        public event Action<YesNoEnum, TemplateItemModel> SelectValueChanged;

        public CtrlTemplateExplain()
        {
            InitializeComponent();
            _errorProvider = new DXErrorProvider();
        }

        /// <summary>
        /// 模板项
        /// </summary>
        public TemplateItemModel TemplateItem { get; set; }

        /// <summary>
        /// 申报信息：APP_CONTENT 为选择的是/否，EXPLAIN_INFO 为说明
        /// </summary>
        public ApplicationInfoModel ApplicationInfo
        {
            get
            {
                if (_applicationInfoModel == null)
                {
                    _applicationInfoModel = new ApplicationInfoModel
                    {
                        AppInfoCode = Guid.NewGuid().ToString("N"),
                        ApplicationCode = OperEnum.Insert.ToString(),
                        ItmeCode = this.Tag.ToString()
                    };
                }
                _applicationInfoModel.AppContent = rdgSelect.EditValue == null ? null : rdgSelect.EditValue.ToString();
                _applicationInfoModel.ExplainInfo = memExplain.Text;
                return _applicationInfoModel;
            }
        }

        /// <summary>
        /// 绑定已填报的内容
        /// </summary>
        public void BindData(ApplicationInfoModel pApplicationInfoModel)
        {
            _applicationInfoModel = pApplicationInfoModel;
            memExplain.Text = pApplicationInfoModel.ExplainInfo;
            rdgSelect.EditValue = pApplicationInfoModel.AppContent;
        }

        /// <summary>
        /// 保存验证：必须选择是或否
        /// </summary>
        public bool Check()
        {
            if (rdgSelect.EditValue == null || rdgSelect.SelectedIndex < 0)
            {
                _errorProvider.SetError(rdgSelect, "请选择。");
                return false;
            }
            _errorProvider.SetError(rdgSelect, string.Empty);
            return true;
        }

        private void rdgSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rdgSelect.SelectedIndex < 0 || SelectValueChanged == null)
                return;
            SelectValueChanged(rdgSelect.EditValue.ToString() == "1" ? YesNoEnum.Yes : YesNoEnum.No, TemplateItem);
        }
    }
}
