// Stand-in for DevExpress (namespace DevExpress.XtraEditors.DXErrorProvider), written for this
// project's calls: shows an error icon with its text beside each control given an error (through
// the Windows Forms ErrorProvider), keeps the controls in error, and clears them.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Warning, Critical }

    public class DXErrorProvider : Component, ISupportInitialize
    {
        private readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        private readonly List<Control> controlsWithError = new List<Control>();

        public DXErrorProvider()
        {
        }

        public DXErrorProvider(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public ContainerControl ContainerControl
        {
            get { return provider.ContainerControl; }
            set { provider.ContainerControl = value; }
        }

        /// <summary>Whether some control has an error now.</summary>
        public bool HasErrors
        {
            get { return controlsWithError.Count > 0; }
        }

        /// <summary>Shows the text as the control's error; an empty text clears it.</summary>
        public void SetError(Control control, string errorText)
        {
            provider.SetError(control, errorText ?? string.Empty);
            controlsWithError.Remove(control);
            if (!string.IsNullOrEmpty(errorText)) controlsWithError.Add(control);
        }

        /// <summary>The controls that have an error, in the order the errors were set.</summary>
        public IList<Control> GetControlsWithError()
        {
            return new List<Control>(controlsWithError);
        }

        public void ClearErrors()
        {
            foreach (Control c in controlsWithError) provider.SetError(c, string.Empty);
            controlsWithError.Clear();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) provider.Dispose();
            base.Dispose(disposing);
        }
    }
}
