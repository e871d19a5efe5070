// Stand-in for DevExpress (namespace DevExpress.XtraGrid.Localization): the grid's localizer,
// which the program replaces at start with its Chinese one, written for this project's calls.
namespace DevExpress.XtraGrid.Localization
{
    public class GridLocalizer
    {
        private static GridLocalizer active = new GridLocalizer();

        /// <summary>The localizer in use; assigning null restores the default one.</summary>
        public static GridLocalizer Active
        {
            get { return active; }
            set { active = value ?? new GridLocalizer(); }
        }
    }
}
