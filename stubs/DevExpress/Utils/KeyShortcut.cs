// Stand-in for DevExpress (namespace DevExpress.Utils), written for this project's calls:
// the keyboard shortcut of an editor button.
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; private set; }
    }
}
