namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// Model继承的基类
    /// </summary>
    public class BaseModel
    {
        /// <summary>
        /// 是否选中
        /// </summary>
        public bool CHK { get; set; }
    }
}
