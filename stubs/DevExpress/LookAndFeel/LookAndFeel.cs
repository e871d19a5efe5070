// Stand-in for DevExpress (namespace DevExpress.LookAndFeel), written for this project's calls:
// the look-and-feel settings of controls and the form-wide component. They only style, so they
// are plain settings: the stand-in draws with the Windows Forms look.
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Skin, Flat }

    public class UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; }

        public bool UseDefaultLookAndFeel { get; set; } = true;

        public bool UseWindowsXPTheme { get; set; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container)
        {
            container.Add(this);
        }
    }
}
