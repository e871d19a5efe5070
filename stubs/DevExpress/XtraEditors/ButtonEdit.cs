// Stand-in for DevExpress (namespace DevExpress.XtraEditors), written for this project's calls:
// a text editor with buttons (Properties.Buttons) beside its text box. A click on a button goes to
// OnClickButton, which raises ButtonClick with the button. TextEditStyle makes the text read-only (DisableTextEditor) or hides it (HideTextEditor).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : TextEdit
    {
        private readonly List<SimpleButton> buttonControls = new List<SimpleButton>();
        private string buttonsShown;

        internal override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemButtonEdit();
        }

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        public event ButtonPressedEventHandler ButtonClick
        {
            add { Properties.ButtonClick += value; }
            remove { Properties.ButtonClick -= value; }
        }

        internal override bool TextTypable
        {
            get { return Properties.TextEditStyle == TextEditStyles.Standard; }
        }

        protected virtual void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(buttonInfo.Button));
        }

        /// <summary>Whether the editor shows this button (a combo box's arrow is its own).</summary>
        internal virtual bool ShowsButton(EditorButton button)
        {
            return button.Visible;
        }

        internal override void RefreshView()
        {
            base.RefreshView();
            if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor && !Properties.ReadOnly && Enabled)
            {
                MaskBox.BackColor = Properties.Appearance.Options.UseBackColor && !Properties.Appearance.BackColor.IsEmpty
                    ? Properties.Appearance.BackColor : SystemColors.Window;
            }
            MaskBox.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            RebuildButtons();
        }

        private void RebuildButtons()
        {
            StringBuilder sig = new StringBuilder();
            foreach (EditorButton b in Properties.Buttons)
            {
                sig.Append(b.Kind).Append('|').Append(b.Caption).Append('|').Append(b.Enabled).Append('|').Append(ShowsButton(b)).Append(';');
            }
            if (sig.ToString() == buttonsShown) return;
            buttonsShown = sig.ToString();
            foreach (SimpleButton c in buttonControls)
            {
                Controls.Remove(c);
                c.Dispose();
            }
            buttonControls.Clear();
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!ShowsButton(b)) continue;
                SimpleButton c = CreateButtonControl(b);
                buttonControls.Add(c);
                Controls.Add(c);
            }
        }

        private SimpleButton CreateButtonControl(EditorButton b)
        {
            SimpleButton c = new SimpleButton();
            c.TabStop = false;
            c.Dock = b.IsLeft ? DockStyle.Left : DockStyle.Right;
            c.Enabled = b.Enabled;
            c.Padding = Padding.Empty;
            c.Margin = Padding.Empty;
            c.UseVisualStyleBackColor = true;
            c.Image = b.Image;
            c.Text = ButtonText(b);
            if (b.Appearance.Options.UseForeColor && !b.Appearance.ForeColor.IsEmpty) c.ForeColor = b.Appearance.ForeColor;
            int width = b.Width > 0 ? b.Width : c.Text.Length > 1 ? TextRenderer.MeasureText(c.Text, Font).Width + 12 : 20;
            if (b.Image != null && b.Width <= 0) width = Math.Max(width, b.Image.Width + 8);
            c.Width = width;
            // A click on a button is a click on the editor too (the popup editors fill their lists in Click).
            c.Click += (s, e) => { OnClickButton(new EditorButtonObjectInfoArgs(b)); OnClick(e); };
            return c;
        }

        private static string ButtonText(EditorButton b)
        {
            // Every kind other than Glyph, Combo and SpinUp shows a plain ellipsis here, so a
            // Plus, Minus, Delete or Close button looks the same as an Ellipsis one, whereas
            // DevExpress draws each predefined kind with its own glyph.
            switch (b.Kind)
            {
                case ButtonPredefines.Glyph: return b.Image == null ? b.Caption : string.Empty;
                case ButtonPredefines.Combo: return "▼";
                case ButtonPredefines.SpinUp: return "▲";
                default: return "…";
            }
        }
    }
}
