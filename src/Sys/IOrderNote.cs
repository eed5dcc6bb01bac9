/*
 * Declares order note lookups: standard sale order notes fetched as a list for one
 * SysOrderNoteType.
 */
using Arguments;
using Model;
using System.Collections.Generic;
using Entity;
using Arguments.Named;

namespace IBusiness.Sys
{
    public interface IOrderNote
    {
        /// <summary>
        /// 获取标准说明列表
        /// </summary>
        /// <returns></returns>
        IList<SaleOrderNote> OrderNoteListGet(SysOrderNoteType type);
    }
}
