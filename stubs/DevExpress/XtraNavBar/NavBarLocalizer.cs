// Stand-in for DevExpress (namespace DevExpress.XtraNavBar), written for this project's calls:
// the navigation bar's localizer, which the program replaces by its Chinese one at start.
namespace DevExpress.XtraNavBar
{
    public class NavBarLocalizer
    {
        private static NavBarLocalizer active = new NavBarLocalizer();

        /// <summary>The localizer in use.</summary>
        public static NavBarLocalizer Active
        {
            get { return active; }
            set { active = value ?? new NavBarLocalizer(); }
        }
    }
}
