using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial
{
    /// <summary>
    /// 目录节点点击代理事件
    /// </summary>
    public delegate void DelDirectoryItemClick(DirectoryTypeModel pModel);
    /// <summary>
    /// 物品节点点击代理事件
    /// </summary>
    public delegate void DelPurchaseItemsNodeClick(PurchaseItemsModel pModel);
    /// <summary>
    /// 采购人节点点击代理事件
    /// </summary>
    public delegate void DelPurchaseUnitNodeClick(PurchaseUnitModel pModel);
}
