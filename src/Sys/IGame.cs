/*
 * Declares game lookups: a list of server extended info that takes no filter arguments.
 */
using Model;
using System.Collections.Generic;
using Arguments;

namespace IBusiness.Sys
{
    public interface IGame
    {
        /// <summary>
        /// 查询所有游戏的全部扩展资料
        /// </summary>
        /// <returns></returns>
        IList<ServerExtendInfo> GetGameServerExtendList();
    }
}
