// Stand-in for DevExpress (namespace DevExpress.Utils), written for this project's calls:
// the mouse arguments the grid's and tree's click events carry.
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta)
            : base(buttons, clicks, x, y, delta)
        {
        }
    }
}
