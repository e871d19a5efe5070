// Stand-in for DevExpress (namespace DevExpress.XtraLayout.Localization), written for this
// project's calls: the layout control's localizer, which the program replaces by its Chinese one.
namespace DevExpress.XtraLayout.Localization
{
    public class LayoutLocalizer
    {
        private static LayoutLocalizer active = new LayoutLocalizer();

        /// <summary>The localizer in use.</summary>
        public static LayoutLocalizer Active
        {
            get { return active; }
            set { active = value ?? new LayoutLocalizer(); }
        }
    }
}
