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

    /// <summary>Counts the takers of the graphics used for measuring; text is measured without one.</summary>
    public class TreeListGraphicsInfo
    {
        private int count;

        public void AddGraphics(Graphics graphics) { count++; }

        public void ReleaseGraphics()
        {
            if (count > 0) count--;
        }
    }
}
