// Stand-in for DevExpress (namespace DevExpress.XtraBars.Localization), written for this project's
// calls: the bars' localizer, which the program replaces by its Chinese one at start.
namespace DevExpress.XtraBars.Localization
{
    public class BarLocalizer
    {
        private static BarLocalizer active = new BarLocalizer();

        /// <summary>The localizer in use.</summary>
        public static BarLocalizer Active
        {
            get { return active; }
            set { active = value ?? new BarLocalizer(); }
        }
    }
}
