/*
 * Resets and locks DevExpress editors on a form. ClearAllContent blanks the values of the direct
 * children of one container. It matches each child by its exact runtime type, so subclasses and
 * nested controls are left untouched. SetControlEnabledOrVisible walks the control tree, turning
 * editors editable or read-only and giving read-only editors one shared background colour. It
 * descends into any container that matches no editor type. The two methods share no state and may
 * be called in either order.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Drawing; 

namespace ZENROVIA.Financial.Common
{
    /// <summary>
    /// Holds only static helpers with no fields, so each call works solely on the container it is
    /// given.
    /// </summary>
    class ResetFormControls
    {
        /// <summary>
        /// 清空表单所有控件的值
        /// </summary>
        public static void ClearAllContent(Control page)
        {
            // Only page.Controls is visited, not grandchildren, so editors inside panels keep
            // their values unless the caller passes the inner container. Each test uses
            // GetType().Equals, so a ButtonEdit, which derives from TextEdit, does not fall into
            // the TextEdit branch.
            foreach (Control ctrl in page.Controls)
            {
                //清空单文本输入框中的文字
                if (ctrl.GetType().Equals(typeof(TextEdit)))
                { (ctrl as TextEdit).Text = string.Empty; }
                else if (ctrl.GetType().Equals(typeof(ImageComboBoxEdit)))
                //图片选择框清空
                {
                    ImageComboBoxEdit combobox = ctrl as ImageComboBoxEdit;
                    // Index 0 picks the first list entry rather than clearing the selection, so
                    // after a reset the box shows its first item.
                    combobox.SelectedIndex = 0;
                }
                else if (ctrl.GetType().Equals(typeof(MemoEdit)))
                //清空文本域信息
                {
                    (ctrl as MemoEdit).Text = null;
                }
                else if (ctrl.GetType().Equals(typeof(DateEdit)))
                {
                    (ctrl as DateEdit).Text = null;
                }
                else if (ctrl.GetType().Equals(typeof(CheckButton)))
                { (ctrl as CheckButton).Checked = false; }
                else if (ctrl.GetType().Equals(typeof(ZENROVIA.Comm.DateEditEx)))
                { (ctrl as ZENROVIA.Comm.DateEditEx).Text = null; }
                else if (ctrl.GetType().Equals(typeof(ZENROVIA.Financial.UserControls.BaseDataManage.General.ButtonEditPurItem)))
                { (ctrl as ZENROVIA.Financial.UserControls.BaseDataManage.General.ButtonEditPurItem).Text = null; }
            }
        }
        /// <summary>
        /// 设置界面控件的Enable属性和Visible属性
        /// </summary>
        /// <param name="pCtrls">界面对象</param>
        /// <param name="pIsEnable">控件Enable属性</param>
        /// <param name="pIsDisplay">控件Visible属性</param>
        public static void SetControlEnabledOrVisible(Control pCtrls, Boolean pIsEnable, Boolean pIsDisplay)
        {
            // Recursion happens only through the final else of the HasChildren branch, so the
            // insides of a matched editor or grid are never walked.
            foreach (Control ctrl in pCtrls.Controls)
            {
                // An editor that currently hosts its inner edit box reports children and is
                // handled here as a whole; childless leaves, including that inner TextBoxMaskBox,
                // go to the second branch.
                if (ctrl.HasChildren)
                {
                    //设置图片选择框是否可以部分可以设置不可编辑
                    if (ctrl is ImageComboBoxEdit)
                    {
                        (ctrl as ImageComboBoxEdit).Properties.ReadOnly = !pIsEnable;
                        (ctrl as ImageComboBoxEdit).Properties.AppearanceReadOnly.BackColor = Color.FromArgb(247, 245, 241);
                    }
                    //表格控件只设置其视图是否可编辑
                    else if (ctrl is DevExpress.XtraGrid.GridControl)
                    {
                        DevExpress.XtraGrid.GridControl tGridControl = ctrl as DevExpress.XtraGrid.GridControl;
                        if (tGridControl != null)
                        {
                            DevExpress.XtraGrid.GridControlViewCollection tGridViewCollection = tGridControl.Views;
                            if (tGridViewCollection != null && tGridViewCollection.Count > 0)
                            {
                                foreach (DevExpress.XtraGrid.Views.Grid.GridView tGridView in tGridViewCollection)
                                {
                                    // Editing is switched per view through
                                    // OptionsBehavior.Editable, and the grid control itself is not
                                    // disabled. The foreach cast assumes every view in the
                                    // collection is a GridView.
                                    tGridView.OptionsBehavior.Editable = pIsEnable;
                                }
                            }
                        }
                    }
                    else if (ctrl is ZENROVIA.Comm.DateEditEx)
                    {
                        // The order of the is-tests matters: DateEditEx is tested before DateEdit,
                        // and DateEdit derives from ButtonEdit, which derives from TextEdit. A
                        // more specific type placed later would only get the generic treatment.
                        ZENROVIA.Comm.DateEditEx tDateEdit = ctrl as ZENROVIA.Comm.DateEditEx;
                        tDateEdit.Properties.AppearanceDisabled.BackColor = Color.FromArgb(247, 245, 241);
                        tDateEdit.Properties.AppearanceReadOnly.BackColor = Color.FromArgb(247, 245, 241);
                        // With ShowDropDown set to Never, clicking the text no longer opens the
                        // calendar. Disabling Buttons[0] also blocks the drop-down button, which
                        // needs at least one editor button to exist.
                        tDateEdit.Properties.ShowDropDown = pIsEnable ? ShowDropDown.SingleClick : ShowDropDown.Never;
                        tDateEdit.Properties.ReadOnly = !pIsEnable;
                        tDateEdit.Properties.Buttons[0].Enabled = pIsEnable;

                    }
                    else if (ctrl is DateEdit)
                    {
                        (ctrl as DateEdit).Properties.AppearanceReadOnly.BackColor = Color.FromArgb(247, 245, 241);
                        (ctrl as DateEdit).Properties.ShowDropDown = pIsEnable ? ShowDropDown.SingleClick : ShowDropDown.Never;
                        (ctrl as DateEdit).Properties.ReadOnly = !pIsEnable;
                        (ctrl as DateEdit).Properties.Buttons[0].Enabled = pIsEnable;
                    }
                    else if (ctrl is ButtonEdit)
                    {
                        ButtonEdit tButtonEdit = ctrl as ButtonEdit; 
                        // Unlike the other editors, the control's own BackColor is set too,
                        // whatever pIsEnable is.
                        tButtonEdit.BackColor = Color.FromArgb(247, 245, 241);
                        tButtonEdit.Properties.AppearanceReadOnly.BackColor = Color.FromArgb(247, 245, 241);
                        tButtonEdit.Properties.ReadOnly = !pIsEnable;
                        tButtonEdit.Properties.Buttons[0].Enabled = pIsEnable;
                    }
                    else if (ctrl is TextEdit)
                    {
                        TextEdit tTextEdit = ctrl as TextEdit;
                        tTextEdit.Properties.AppearanceDisabled.BackColor = Color.FromArgb(247, 245, 241);
                        tTextEdit.Properties.AppearanceReadOnly.BackColor = Color.FromArgb(247, 245, 241);
                        tTextEdit.Properties.ReadOnly = !pIsEnable;
                    }
                    else
                        SetControlEnabledOrVisible(ctrl, pIsEnable, pIsDisplay);
                }
                else
                {
                    if (ctrl is DevExpress.XtraEditors.LabelControl)
                    {
                        // Labels are always re-enabled, even when pIsEnable is false, so their
                        // text is never drawn greyed.
                        ctrl.Enabled = true;
                    }
                    else if (ctrl is DevExpress.XtraEditors.SimpleButton)
                    {
                        // Enabled follows pIsEnable first, and the switch then forces three
                        // buttons visible and enabled. They are matched by exact Text, so a
                        // caption with extra spaces does not match. Other buttons keep their
                        // current Visible value.
                        ctrl.Enabled = pIsEnable;
                        switch (ctrl.Text)
                        {
                            case "返回":
                                ctrl.Visible = true;//返回按钮特殊处理
                                ctrl.Enabled = true;
                                break;
                            case "取消":
                                ctrl.Visible = true;//取消按钮特殊处理
                                ctrl.Enabled = true;
                                break;
                            case "明细采购申请":
                                ctrl.Visible = true;//明细采购申请按钮特殊处理
                                ctrl.Enabled = true;
                                break;
                            default:
                                break;
                        }
                    } 
                    else if (ctrl is TextEdit)
                    {
                        TextEdit tTextEdit = ctrl as TextEdit;
                        tTextEdit.Properties.AppearanceDisabled.BackColor = Color.FromArgb(247, 245, 241);
                        tTextEdit.Properties.AppearanceReadOnly.BackColor = Color.FromArgb(247, 245, 241);
                        tTextEdit.Properties.ReadOnly = !pIsEnable;
                    }
                    else if (ctrl is TextBoxMaskBox)
                    {
                        // A childless TextBoxMaskBox is the inner box of an editor, so the change
                        // goes to its OwnerEdit and makes the whole editor read-only.
                        TextEdit tTextEdit = (ctrl as TextBoxMaskBox).OwnerEdit;
                        tTextEdit.Properties.AppearanceDisabled.BackColor = Color.FromArgb(247, 245, 241);
                        tTextEdit.Properties.AppearanceReadOnly.BackColor = Color.FromArgb(247, 245, 241);
                        tTextEdit.Properties.ReadOnly = !pIsEnable;
                    }
                    else if (ctrl is MemoEdit)
                    {
                        MemoEdit tMemoEdit = ctrl as MemoEdit;
                        tMemoEdit.Properties.AppearanceDisabled.BackColor = Color.FromArgb(247, 245, 241);
                        tMemoEdit.Properties.AppearanceReadOnly.BackColor = Color.FromArgb(247, 245, 241);
                        tMemoEdit.Properties.ReadOnly = !pIsEnable;
                        if (tMemoEdit.Properties.ReadOnly)
                        {
                            tMemoEdit.Properties.AppearanceFocused.BackColor = Color.FromArgb(247, 245, 241);
                        }
                        else 
                        {
                            tMemoEdit.Properties.AppearanceFocused.BackColor = Color.White;
                        }
                    }
                    else if (ctrl is DevExpress.XtraEditors.RadioGroup)
                    {
                        DevExpress.XtraEditors.RadioGroup tRadioGroup = ctrl as DevExpress.XtraEditors.RadioGroup;
                        // A RadioGroup is made both read-only and disabled. Black ForeColor for
                        // both states keeps its captions readable while disabled.
                        tRadioGroup.Properties.AppearanceDisabled.ForeColor = Color.Black;
                        tRadioGroup.Properties.AppearanceReadOnly.ForeColor = Color.Black;
                        tRadioGroup.Properties.ReadOnly = !pIsEnable;
                        tRadioGroup.Enabled = pIsEnable;
                    }
                    else if (ctrl is DevExpress.XtraEditors.CheckEdit)
                    {
                        DevExpress.XtraEditors.CheckEdit tCheckEdit = ctrl as DevExpress.XtraEditors.CheckEdit;
                        // A CheckEdit only gets ReadOnly; its Enabled state and colours stay as
                        // they were.
                        tCheckEdit.Properties.ReadOnly = !pIsEnable;
                    }
                }
            }
        }
    }
}
