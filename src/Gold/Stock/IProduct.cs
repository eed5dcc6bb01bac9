using Arguments;
using Entity;
using Model;
using System.Collections.Generic;


namespace IBusiness.Gold.Stock
{
    /// <summary>
    /// Stock and price lookup for one site; pass * as the game code to get every game.
    /// </summary>
    public interface IProduct
    {
        /// <summary>
        /// 请求库存和价格列表
        /// 取得可用信息
        /// </summary>
        /// <param name="siteMark">站点编号</param>
        /// <param name="gameCode">游戏代码，*为全部</param>
        /// <returns></returns>
        IList<ViewStockValuePrice> GetList(string siteMark, string gameCode);

    }
}
