// Stand-in for DevExpress (namespace DevExpress.XtraEditors.Drawing), written for this project's
// calls: the button a ButtonEdit hands to OnClickButton.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Drawing
{
    public class EditorButtonObjectInfoArgs
    {
        public EditorButtonObjectInfoArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; private set; }
    }
}
