/*
 * Each class is an empty Serializable marker, so an instance can cross a remoting channel or a
 * BinaryFormatter by value. It carries nothing but its type, and equality stays by reference, so a
 * copy that arrives is never == the instance that was sent.
 */
using System;

// The product's data types that the contracts and RemotingAgent carry; nothing here reads a
// member of them.
namespace Model
{
    [Serializable]
    public class PlayerInfo { }
    [Serializable]
    public class SaleOrderInfo { }
    [Serializable]
    public class ViewSalePriceAndProduct { }
    [Serializable]
    public class SaleGoldPriceConfig { }
    [Serializable]
    public class ViewStockValuePrice { }
    [Serializable]
    public class ViewOutStorageListTable { }
    [Serializable]
    public class ServerExtendInfo { }
    [Serializable]
    public class LogHandleInfo { }
    [Serializable]
    public class WebSiteInfo { }
    [Serializable]
    public class GameInfo { }
    [Serializable]
    public class GameServerInfo { }
    [Serializable]
    public class SystemMoneyRate { }
    [Serializable]
    public class UserSystemInfo { }
    [Serializable]
    public class RoleInfo { }
    [Serializable]
    public class DeptInfo { }
    [Serializable]
    public class ModuleInfo { }
    [Serializable]
    public class ViewStockOrderInfo { }
    [Serializable]
    public class ViewPLClientOrderInfo { }
    [Serializable]
    public class PLOrderInfo { }
    [Serializable]
    public class PLOrderClient { }
    [Serializable]
    public class PaymentPaypal { }
    [Serializable]
    public class AccountSaleOrderInfo { }
    [Serializable]
    public class AccountStockOrderInfo { }
}

namespace Model.ARule
{
    /// <summary>
    /// Shares its name with Arguments.CRM.PlayerQueryArgs but is a different type; code that
    /// imports both namespaces has to qualify it.
    /// </summary>
    [Serializable]
    public class PlayerQueryArgs { }
    [Serializable]
    public class StockChannelInfo { }
}
