// Stand-in for DevExpress (namespace DevExpress.Utils), written for this project's calls:
// the mouse arguments the grid's and tree's click events and a text box's wheel carry.
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta)
            : base(buttons, clicks, x, y, delta)
        {
        }

        /// <summary>Set by a handler that has taken the event, so that the control does not.</summary>
        public bool Handled { get; set; }

        /// <summary>The event's arguments as DXMouseEventArgs: e itself, or a copy of it.</summary>
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
        {
            return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
    }
}
