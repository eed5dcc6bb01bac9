/*
 * Declares sale gold price operations: a price-and-product view and saving price configurations.
 */
using Model;
using System.Collections.Generic;

namespace IBusiness.Gold.Sale
{
    public interface IPrice
    {
        List<ViewSalePriceAndProduct> GetViewList(string websitemark, string gamecode, string gameservercode);

        /// <summary>
        /// Three overloads accept untyped, enumerable or list data, and each returns an int.
        /// </summary>
        int PriceConfigSave(object data);

        int PriceConfigSave(IEnumerable<SaleGoldPriceConfig> data);

        int PriceConfigSave(List<SaleGoldPriceConfig> data);
    }
}
