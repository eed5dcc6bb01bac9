/*
 * Declares player operations: updating a player's online info and searching players.
 */
using Arguments.CRM;
using Model;
using System.Collections;
using System.Collections.Generic;

namespace IBusiness.CRM
{
    public interface IPlayer
    {
        string UpdateOnlineInfo(PlayerInfo player);

        IList<PlayerInfo> SearchPlayer(PlayerQueryArgs query);
        /// <summary>
        /// Keys are Model.ARule.PlayerQueryArgs values, and results are paged by index and size.
        /// </summary>
        IList<PlayerInfo> SearchPlayer(Dictionary<Model.ARule.PlayerQueryArgs, object> args, int pageIndex, int pageSize);
    }
}
