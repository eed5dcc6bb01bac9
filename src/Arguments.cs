using System;

// The product's query, result and status types that the contracts and RemotingAgent carry;
// nothing here reads a member of them.
namespace Arguments
{
    [Serializable]
    public class GoldSaleOrderQuery { }
    [Serializable]
    public class StorageOutQuery { }
}

namespace Arguments.CRM
{
    [Serializable]
    public class PlayerQueryArgs { }
}

namespace Arguments.Returns
{
    [Serializable]
    public class PagedQueryArgs<T> { }
}

namespace Arguments.Named
{
    public enum SaleOrderStatus { }
    public enum PLOrderStatus { }
    public enum SysOrderNoteType { }
}
