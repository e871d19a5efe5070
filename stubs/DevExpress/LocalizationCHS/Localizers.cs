// Stand-in for DevExpress (namespace DevExpress.LocalizationCHS), written for this project's calls:
// the Chinese localizers the program sets at start (Program.Main) for editors, bars, grid, layout,
// nav bar and tree list.
namespace DevExpress.LocalizationCHS
{
    public class XtraEditorsLocalizer : DevExpress.XtraEditors.Controls.Localizer
    {
    }

    public class XtraBarsLocalizer : DevExpress.XtraBars.Localization.BarLocalizer
    {
    }

    public class XtraGridLocalizer : DevExpress.XtraGrid.Localization.GridLocalizer
    {
    }

    public class XtraTreeListLocalizer : DevExpress.XtraTreeList.Localization.TreeListLocalizer
    {
    }

    public class XtraLayoutLocalizer : DevExpress.XtraLayout.Localization.LayoutLocalizer
    {
    }

    public class XtraNavBarLocalizer : DevExpress.XtraNavBar.NavBarLocalizer
    {
    }
}
