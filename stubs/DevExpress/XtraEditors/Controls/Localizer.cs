// Stand-in for DevExpress (namespace DevExpress.XtraEditors.Controls), written for this project's
// calls: the editors' localizer, which the program replaces by its Chinese one at start.
namespace DevExpress.XtraEditors.Controls
{
    public class Localizer
    {
        private static Localizer active = new Localizer();

        /// <summary>The localizer in use.</summary>
        public static Localizer Active
        {
            get { return active; }
            set { active = value ?? new Localizer(); }
        }
    }
}
