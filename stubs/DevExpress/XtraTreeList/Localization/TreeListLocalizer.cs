// Stand-in for DevExpress (namespace DevExpress.XtraTreeList.Localization): the tree list's
// localizer, which the program replaces at start with its Chinese one, written for this project's
// calls.
namespace DevExpress.XtraTreeList.Localization
{
    public class TreeListLocalizer
    {
        private static TreeListLocalizer active = new TreeListLocalizer();

        /// <summary>The localizer in use; assigning null restores the default one.</summary>
        public static TreeListLocalizer Active
        {
            get { return active; }
            set { active = value ?? new TreeListLocalizer(); }
        }
    }
}
