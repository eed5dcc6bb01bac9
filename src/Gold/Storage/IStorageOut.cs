/*
 * Declares the outbound storage query: a filtered view list for a given operating user.
 */
using System.Collections.Generic;
using Arguments;
using Arguments.Returns;
using Entity;
using Model;

namespace IBusiness.Gold.Storage
{
    public interface IStorageOut
    {
        IList<ViewOutStorageListTable> GetViewList(Arguments.StorageOutQuery args, SysUser operater);
    }
}
