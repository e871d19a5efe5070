// Stand-in for DevExpress (namespace DevExpress.XtraTreeList.ViewInfo): the drawing state of a tree
// list, of which this project's best-fit code takes and releases the graphics.
using System.Drawing;

namespace DevExpress.XtraTreeList.ViewInfo
{
    public class TreeListViewInfo
    {
        public TreeListViewInfo()
        {
            GInfo = new TreeListGraphicsInfo();
        }

        public TreeListGraphicsInfo GInfo { get; private set; }
    }

    /// <summary>The graphics used for measuring; this tree list measures text without one, so
    /// taking and releasing it hold nothing.</summary>
    public class TreeListGraphicsInfo
    {
        public void AddGraphics(Graphics graphics) { }

        public void ReleaseGraphics() { }
    }
}
