// Stand-in for DevExpress (namespace DevExpress.XtraEditors), written for this project's calls:
// the text editor over a Windows Forms TextBox (its MaskBox). Unfocused it shows the display text
// of EditValue (NullText, the numeric mask or DisplayFormat); focused, the edit text (EditFormat).
// Each change typed passes the mask, becomes the new EditValue (a decimal under a numeric mask,
// else the text, or what ParseEditValue makes of it) and is undone when it does not pass or an
// EditValueChanging handler cancels it.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextBoxMaskBox : TextBox
    {
        internal TextBoxMaskBox(TextEdit owner)
        {
            OwnerEdit = owner;
        }

        public TextEdit OwnerEdit { get; private set; }
    }

    public class TextEdit : BaseEdit
    {
        private readonly TextBoxMaskBox box;
        private bool settingText, typing;
        private string lastText = string.Empty;

        public TextEdit()
        {
            box = new TextBoxMaskBox(this);
            box.BorderStyle = BorderStyle.FixedSingle;
            box.TextChanged += OnBoxTextChanged;
            // The box takes the focus at Enter (under Mono it is not yet Focused there): the edit
            // text comes now, before a click places the caret or Tab selects all.
            box.Enter += (s, e) => SetBoxText(TextTypable ? Properties.GetEditText(EditValue) : Properties.GetDisplayText(EditValue));
            box.Leave += (s, e) => BeginShowText();
            SetInner(box);
            RefreshView();
        }

        internal override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTextEdit();
        }

        public new RepositoryItemTextEdit Properties
        {
            get { return (RepositoryItemTextEdit)base.Properties; }
        }

        public TextBoxMaskBox MaskBox
        {
            get { return box; }
        }

        public override string Text
        {
            get { return box.Text; }
            set
            {
                // Empty text set from code on a numeric editor leaves the empty text as the value
                // (callers read it back with ToString), not null.
                EditValue = string.IsNullOrEmpty(value) && Properties.Mask.IsNumeric ? string.Empty : Properties.ParseText(this, value ?? string.Empty);
            }
        }

        public int SelectionStart
        {
            get { return box.SelectionStart; }
            set { box.SelectionStart = value; }
        }

        public void ScrollToCaret()
        {
            box.ScrollToCaret();
        }

        /// <summary>Whether the typed text stands as it is (only a combo box's own list text is read-only).</summary>
        internal virtual bool TextTypable
        {
            get { return true; }
        }

        internal override void UpdateDisplay()
        {
            if (typing) return;
            ShowText();
        }

        private void ShowText()
        {
            SetBoxText(box.Focused && TextTypable ? Properties.GetEditText(EditValue) : Properties.GetDisplayText(EditValue));
        }

        private void BeginShowText()
        {
            // After the focus has left, the display text replaces the edit text.
            if (IsHandleCreated) BeginInvoke(new MethodInvoker(ShowText));
            else ShowText();
        }

        private void SetBoxText(string text)
        {
            if (box.Text == text)
            {
                lastText = text;
                return;
            }
            settingText = true;
            try
            {
                box.Text = text;
                lastText = text;
            }
            finally
            {
                settingText = false;
            }
        }

        private void OnBoxTextChanged(object sender, EventArgs e)
        {
            OnTextChanged(e);
            if (settingText) return;
            string text = box.Text;
            bool stored = false;
            if (Properties.Mask.Accepts(text))
            {
                typing = true;
                try
                {
                    stored = SetEditValue(Properties.ParseText(this, text));
                }
                finally
                {
                    typing = false;
                }
            }
            if (stored)
            {
                lastText = text;
                return;
            }
            int caret = Math.Max(0, box.SelectionStart - (text.Length - lastText.Length));
            SetBoxText(lastText);
            box.SelectionStart = Math.Min(caret, lastText.Length);
        }

        internal override void RefreshView()
        {
            base.RefreshView();
            RepositoryItemTextEdit p = Properties;
            box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            box.ReadOnly = p.ReadOnly || !TextTypable;
            box.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
            if (p.Appearance.Options.UseTextOptions) box.TextAlign = p.Appearance.HorizontalAlignment;
        }
    }
}
