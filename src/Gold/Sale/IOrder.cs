using Arguments;
using Arguments.Returns;
using Entity;
using Model;
using System;
using System.Collections.Generic;

namespace IBusiness.Gold.Sale
{
    public interface IOrder
    {
        /// <summary>
        /// The extended status is a free-form string, while the extended flags below are an int;
        /// both take the acting user.
        /// </summary>
        bool SetExtendStatus(SaleOrderInfo orderInfo, string extendStatus, SysUser user);

        bool SetExtendFlags(SaleOrderInfo orderInfo, int extendFlags, SysUser user);
        /// <summary>
        /// 添加订单日志
        /// </summary>
        /// <param name="loginfo"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        bool LogAdd(SaleOrderLog loginfo, SysUser user);
        /// <summary>
        /// 取订单日志集
        /// </summary>
        /// <param name="orderGuid"></param>
        /// <returns></returns>
        IList<SaleOrderLog> GetLogList(Guid orderGuid, DateTime orderTime);
        /// <summary>
        /// 获取商家待发订列表
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        IList<SaleOrderInfo> GetSendingList(SysUser user);
        /// <summary>
        /// 按状态和时间范围获取订单编号列表
        /// </summary>
        /// <param name="user"></param>
        /// <param name="status"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        List<Guid> GetOrderGuidList(SysUser user, int status, DateTime start, DateTime end);
        /// <summary>
        /// Fields to update come as a name-to-value dictionary, so key names are not checked at
        /// compile time.
        /// </summary>
        bool UpdateOrderStatusAndURL(Dictionary<string, object> dic, SysUser user);

        /// <summary>
        /// Returns one page of orders wrapped with the paging data; the operator is passed apart
        /// from the query.
        /// </summary>
        PagedQueryArgs<SaleOrderInfo[]> GetList(GoldSaleOrderQuery args, SysUser operater);

        /// <summary>
        /// 修改订单信息
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        bool Edit(GoldSaleOrder order, SysUser user);

        /// <summary>
        /// 添加订单
        /// </summary>
        /// <param name="order"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        bool Add(GoldSaleOrder order, SysUser user);

        /// <summary>
        /// 锁定订单
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        bool Lock(Guid guid, SysUser user, bool enforce);
        /// <summary>
        /// 解锁订单
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        bool UnLock(Guid guid, SysUser user);

        /// <summary>
        /// Same name as the player method, but it takes an order and returns a string, not a bool.
        /// </summary>
        string UpdateOnlineInfo(SaleOrderInfo orderInfo);
        /// <summary>
        /// Needs the order guid together with a log entry and the user; IsBF2009 is passed through
        /// as given.
        /// </summary>
        GoldSaleOrder GetOrder(Guid orderGuid, SaleOrderLog log, SysUser user, bool IsBF2009);
    }
}
