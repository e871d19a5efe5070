namespace ZENROVIA.Financial.Bll
{
    using ZENROVIA.Financial.Access;
    using ZENROVIA.Financial.Model;
    using System.Collections.Generic;

    public class AppFileTemplateBll
    {
        /// <summary>
        /// Assigned once in the constructor and used by every method, so each instance of this
        /// class works through its own data-access object.
        /// </summary>
        private AppFileTemplateDal _appFileTemplateDal;

        public AppFileTemplateBll() 
        {
            this._appFileTemplateDal = new AppFileTemplateDal();
        }

        /// <summary>
        /// Insert does not call GeneratePrimarykey, so any key saved comes from the model the
        /// caller passes in.
        /// </summary>
        public bool Insert(AppFileTemplateModel _pAppFileTemplateModel)
        {
            return this._appFileTemplateDal.Insert(_pAppFileTemplateModel);
        }

        /// <summary>
        /// Maps to the data layer's DeleteOneByPrimary and returns its bool result as is.
        /// </summary>
        public bool DeleteByPrimary(string pAppFileTemCode)
        {
            return this._appFileTemplateDal.DeleteOneByPrimary(pAppFileTemCode);
        }

        public bool Update(AppFileTemplateModel _pAppFileTemplateModel)
        {
            return this._appFileTemplateDal.Update(_pAppFileTemplateModel);
        }

        public string GeneratePrimarykey()
        {
            return this._appFileTemplateDal.GeneratePrimarykey();
        }

        public AppFileTemplateModel SelectOneByPrimary(string pAppFileTemCode)
        {
            return this._appFileTemplateDal.SelectOneByPrimary(pAppFileTemCode);
        }

        public List<AppFileTemplateModel> SelectAll()
        {
            return this._appFileTemplateDal.SelectAll();
        }
    }
}
