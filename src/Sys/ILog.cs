/*
 * Declares log access: paged system log queries filtered by a Hashtable, plus listing and reading
 * program log files.
 */
using Arguments.Returns;
using Model;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace IBusiness.Sys
{
    public interface ILog
    {
        #region 系统日志
        PagedQueryArgs<IList<LogHandleInfo>> GetSystemLogList(Hashtable ht, int pageSize, int pagePrve);
        #endregion

        #region 程序日志
        DataTable GetLogFileList();

        string GetLogFile(string file);
        #endregion
    }
}
