/*
 * Shows a Windows Forms save dialog limited to one data-file extension and records the path the
 * user confirms. A constructor stores the export type, the receiving unit name and, optionally, a
 * second type (a purchase plan type or an import/export type). The ShowDialog overload without a
 * name builds a suggested file name from those values through GenerateFileName; the other overload
 * takes the name from the caller. FileName is filled only when the dialog returns OK, so callers
 * check the result before reading it. DefaultExtension is static and shared by every instance.
 */
using System;
using System.Windows.Forms;
using ZENROVIA.Comm;
using ZENROVIA.Financial;
namespace ZENROVIA.Financial.Common
{
    /// <summary>
    /// 导出数据文件的保存对话框(只能保存为数据文件).
    /// 调用UnitUtility.GetUnitNameBySN()获取接受单位的单位名称.
    /// </summary>
    /// <example>
    /// <code>
    /// bool ExportShenBaoData(ImpExpType iet,string unitSN, string srcFileName)
    /// {
    ///     string recvUnitName=UnitUtility.GetUnitNameBySN(unitSN,false);
    ///
    ///     // 指定接受单位名称
    ///     ExportFileDialog exportDlg=new ExportFileDialog(ImpExpType.预算申报,recvUnitName);
    ///     DialogResult dlgResult = exportDlg.ShowDialog(Form.ActiveForm);
    ///     if (dlgResult != DialogResult.OK)
    ///     {
    ///         return false;
    ///     }
    ///     // 删除保存的文件.
    ///     if (System.IO.File.Exists(exportDlg.FileName))
    ///     {
    ///         System.IO.File.Delete(exportDlg.FileName);
    ///     }
    ///
    ///     // 生成目标文件.
    ///     System.IO.File.Copy(srcFileName,exportDlg.FileName);
    ///     return true;
    /// }
    /// </code>
    /// </example>
    public class ExportFileDialog
    {
        /// <summary>
        /// Chooses the naming branch in GenerateFileName; it stays at the enum default when the
        /// parameterless constructor is used.
        /// </summary>
        private SysEnum.ImpExpType expType;
        /// <summary>
        /// Read only when expType is 预算申报, to choose the descriptive part of the name.
        /// </summary>
        private SysEnum.PurPlanTypeEnum purPlanType;
        /// <summary>
        /// Read only when expType is 统计数据表; the constructor taking two ImpExpType values sets it.
        /// </summary>
        private SysEnum.ImpExpType impExpType;
        /// <summary>
        /// Placed after "上报" in most names; a null value formats as empty text.
        /// </summary>
        private string receiveUnitName;
        /// <summary>
        /// 保存路径名.
        /// </summary>
        public string FileName { get; private set; }
        /// <summary>
        /// 缺省的扩展名.
        /// </summary>
        public static string DefaultExtension { get; set; }

        /// <summary>
        /// 静态构造.
        /// </summary>
        static ExportFileDialog()
        {
            // Runs once, before the class is first used. ShowDialog reads the lower-cased suffix
            // on each call, so assigning DefaultExtension later changes the filter of dialogs
            // opened afterwards.
            DefaultExtension = SysConfig.GetExpFileSuffixName().ToLower();
        }

        /// <summary>
        /// Leaves every field at its default, so a generated name would have an empty receiving
        /// unit; this fits the overload that supplies its own file name.
        /// </summary>
        public ExportFileDialog()
        {
        }
        public ExportFileDialog(SysEnum.ImpExpType expType, string receiveUnitName)
        {
            this.expType = expType;
            this.receiveUnitName = receiveUnitName;
        }

        public ExportFileDialog(SysEnum.ImpExpType expType, SysEnum.PurPlanTypeEnum purOrderType, string receiveUnitName)
        {
            this.expType = expType;
            this.purPlanType = purOrderType;
            this.receiveUnitName = receiveUnitName;
        }

        public ExportFileDialog(SysEnum.ImpExpType expType, SysEnum.ImpExpType impExpType, string receiveUnitName)
        {
            this.expType = expType;
            this.impExpType = impExpType;
            this.receiveUnitName = receiveUnitName;
        }

        // 生成缺省的文件名.
        private string GenerateFileName()
        {
            string defaultFileName = null;
            string temp = null;
            // Every branch ends the name with a 14-digit local timestamp from DateTime.Now, so two
            // exports in the same second get the same suggestion.
            switch (expType)
            {
                case SysEnum.ImpExpType.预算申报:
                    // 在预算申报中，如果导出申报购买   生成的文件名显示为“采购申请数据”；
                    //                 如果导出申报补助 生成的文件名显示为“批量采购申请数据”；
                    //                 如果导出申报捐赠 生成的文件名显示为“追加减采购申请数据”
                    switch (this.purPlanType)
                    {
                        case Comm.SysEnum.PurPlanTypeEnum.申报购买:
                            temp = "采购申请数据";
                            break;
                        case Comm.SysEnum.PurPlanTypeEnum.申报补助:
                            temp = "批量采购申请数据";
                            break;
                        case Comm.SysEnum.PurPlanTypeEnum.申报捐赠:
                            temp = "追加减采购申请数据";
                            break;
                        default:
                            // Plan types with no specific label fall back to the location name of
                            // the export type itself.
                            temp = Comm.SysEnum.GetLocationName(this.expType);
                            break;
                    }

                    // With current unit "A", receiver "B" and plan type 申报购买, this gives
                    // "A_上报B_采购申请数据_" followed by the timestamp.
                    defaultFileName = string.Format("{0}_上报{1}_{2}_{3:yyyyMMddHHmmss}",
                        SysParam.CurrentPurchaseUnit.UnitName,
                        receiveUnitName, temp,
                        DateTime.Now);
                    break;

                case SysEnum.ImpExpType.采购计划数据:
                case SysEnum.ImpExpType.普通执行情况统计:
                case SysEnum.ImpExpType.纯自收自支执行情况统计:
                case SysEnum.ImpExpType.采购执行数据:
                case SysEnum.ImpExpType.采购预算数据:
                case SysEnum.ImpExpType.采购结果数据:
                case SysEnum.ImpExpType.采购合同数据:
                case SysEnum.ImpExpType.资产配置数据:
                    defaultFileName = string.Format("{0}_上报{1}_{2}_{3:yyyyMMddHHmmss}",
                        SysParam.CurrentPurchaseUnit.UnitName,
                        receiveUnitName, Comm.SysEnum.GetLocationName(this.expType),
                        DateTime.Now);
                    break;
                case SysEnum.ImpExpType.统计数据表:
                    // 在统计表格报表中，表名是统计数据使用的表类型名。
                    switch (this.impExpType)
                    {
                        case SysEnum.ImpExpType.普通执行情况统计:
                            temp = "信息统计数据(普通执行情况)";
                            break;
                        case SysEnum.ImpExpType.纯自收自支执行情况统计:
                            temp = "信息统计数据(纯自收自支执行情况)";
                            break;
                        default:
                            temp = Comm.SysEnum.GetLocationName(this.expType);
                            break;
                    }
                    // The receiver name already ends in its own underscore, so the result has the
                    // same shape as the other branches, e.g. "A_上报B_信息统计数据(普通执行情况)_" plus the
                    // timestamp.
                    defaultFileName = string.Format("{0}_上报{1}{2}_{3:yyyyMMddHHmmss}",
                        SysParam.CurrentPurchaseUnit.UnitName,
                        receiveUnitName + "_", temp,
                        DateTime.Now);
                    break;

                default:
                    // Export types not listed above leave out the current unit and "上报", giving
                    // "B_" + location name + "_" + timestamp.
                    defaultFileName = string.Format("{0}_{1}_{2:yyyyMMddHHmmss}",
                        receiveUnitName, Comm.SysEnum.GetLocationName(this.expType),
                        DateTime.Now);
                    break;
            }
            return defaultFileName;
        }

        /// <summary>
        /// 显示保存对话框.
        /// </summary>
        /// <param name="owner">保存框的所有者窗口.</param>
        /// <param name="fileName">对话框中显示的文件名字.</param>
        /// <returns>点了ok按钮返回DialogResult.OK值，点了canceled按钮返回DialogResult.Cancel值.</returns>
        public DialogResult ShowDialog(IWin32Window owner, string fileName)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                // Together with DefaultExt, this appends the extension when the user types a name
                // without one.
                saveFileDialog.AddExtension = true;
                // The dialog does not check that the chosen folder exists, so writing to FileName
                // can still fail in the caller.
                saveFileDialog.CheckPathExists = false;
                saveFileDialog.DefaultExt = DefaultExtension;
                // If DefaultExtension were "xyz", the filter would read "数据文件(*.xyz)|*.xyz", so
                // only that file type is offered.
                saveFileDialog.Filter = string.Format("数据文件(*.{0})|*.{0}", DefaultExtension);
                saveFileDialog.SupportMultiDottedExtensions = true;
                saveFileDialog.Title = "导出";
                saveFileDialog.FileName = fileName;
                DialogResult result = saveFileDialog.ShowDialog(owner);
                // On Cancel, FileName keeps its previous value (null on a new instance). The path
                // is copied here, before the using block disposes the dialog.
                if (result == DialogResult.OK)
                {
                    FileName = saveFileDialog.FileName;
                }
                return result;
            }
        }

        /// <summary>
        /// 显示保存对话框.
        /// </summary>
        /// <param name="owner">保存框的所有者窗口.</param>
        /// <returns>点了ok按钮返回DialogResult.OK值，点了canceled按钮返回DialogResult.Cancel值.</returns>
        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.AddExtension = true;
                saveFileDialog.CheckPathExists = false;
                saveFileDialog.DefaultExt = DefaultExtension;
                saveFileDialog.Filter = string.Format("数据文件(*.{0})|*.{0}", DefaultExtension);
                saveFileDialog.SupportMultiDottedExtensions = true;
                saveFileDialog.Title = "导出";
                // Set up the same way as the other overload except for the suggested name, which
                // is built again on each call so its timestamp matches the moment the dialog
                // opens.
                saveFileDialog.FileName = GenerateFileName();
                DialogResult result = saveFileDialog.ShowDialog(owner);
                if (result == DialogResult.OK)
                {
                    FileName = saveFileDialog.FileName;
                }
                return result;
            }
        }
    }
}
