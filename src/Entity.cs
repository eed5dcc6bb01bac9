using System;

// The product's entities that the contracts and RemotingAgent carry; nothing here reads a member
// of them.
namespace Entity
{
    [Serializable]
    public class SysUser { }
    [Serializable]
    public class GoldSaleOrder { }
    [Serializable]
    public class SaleOrderLog { }
    [Serializable]
    public class SaleOrderNote { }
}
