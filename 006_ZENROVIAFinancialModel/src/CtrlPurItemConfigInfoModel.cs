/*
 * Holds one custom configuration for a purchase item list: a category string, a DataTable of item
 * configuration rows, and a nested ElseConfigInfo for other settings with an approval file. Both
 * constructors give every member a non-null default, so a newly built instance can be read without
 * null checks. The setters accept any value, including null, so that guarantee holds only until a
 * caller overwrites a member.
 */
using System.Data;
using ZENROVIA.Financial.Model.Common;

namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// 采购物品列表自定义配置实体
    /// </summary>
    public class CtrlPurItemConfigInfoModel
    {

        /// <summary>
        /// 配置类别：cur-固定物品配置|service-服务物品配置|else–其他配置
        /// </summary>
        private string _configType;
        /// <summary>
        /// Starts as an empty string; the setter does nothing to limit it to the categories listed
        /// above.
        /// </summary>
        public string ConfigType
        {
            get { return _configType; }
            set { _configType = value; }
        }

        /// <summary>
        /// 物品列表配置信息
        /// </summary>
        private DataTable _itemConfigList;
        /// <summary>
        /// Starts as a new DataTable with no columns or rows, so the caller must supply the schema
        /// before adding rows.
        /// </summary>
        public DataTable ItemConfigList
        {
            get { return _itemConfigList; }
            set { _itemConfigList = value; }
        }

        /// <summary>
        /// 其它配置
        /// </summary>
        private ElseConfigInfo _specConfigInfo;
        public ElseConfigInfo SpecConfigInfo
        {
            get { return _specConfigInfo; }
            set { _specConfigInfo = value; }
        }

        /// <summary>
        /// CtrlPurItemConfigInfoModel构造函数
        /// </summary>
        public CtrlPurItemConfigInfoModel()
        {
            ConfigType = string.Empty;
            ItemConfigList = new DataTable();
            SpecConfigInfo = new ElseConfigInfo();
        }

        /// <summary>
        /// Public nested type used for SpecConfigInfo; outside this class it is named
        /// CtrlPurItemConfigInfoModel.ElseConfigInfo.
        /// </summary>
        public class ElseConfigInfo
        {
            /// <summary>
            ///配置项信息
            /// </summary>
            private string _configInfo;
            public string ConfigInfo
            {
                get { return _configInfo; }
                set { _configInfo = value; }
            }   
        
            /// <summary>
            /// 审批文件名称
            /// </summary>
            private string _approveFileName;
            public string ApproveFileName
            {
                get { return _approveFileName; }
                set { _approveFileName = value; }
            }
            /// <summary>
            /// 审批文件路径
            /// </summary>
            private string _path;
            public string Path
            {
                get { return _path; }
                set { _path = value; }
            }
            /// <summary>
            /// 文件状态
            /// </summary>
            private AttachFileState _fileState;
            /// <summary>
            /// Starts as AttachFileState.New, so a newly built entry reports that state until a
            /// caller changes it.
            /// </summary>
            public AttachFileState FileState
            {
                get { return _fileState; }
                set { _fileState = value; }
            }

            /// <summary>
            /// ElseConfigInfo构造函数
            /// </summary>
            public ElseConfigInfo()
            {
                ConfigInfo = string.Empty;
                ApproveFileName = string.Empty;
                Path = string.Empty;
                FileState = AttachFileState.New;
            }
        }

    }
}
