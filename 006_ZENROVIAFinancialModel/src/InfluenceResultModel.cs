/*
 * Pairs an InfResId with a LimitConditionId as two auto-implemented string properties, both null
 * until set.
 */
namespace ZENROVIA.Financial.Model
{
    /// <summary>
    /// InfluenceResultModel:实体类-实体类
    /// </summary>
    public class InfluenceResultModel
    {
        public InfluenceResultModel()
        { }
        #region Model

        public string InfResId { get; set; }
        public string LimitConditionId { get; set; }

        #endregion
    }
}
