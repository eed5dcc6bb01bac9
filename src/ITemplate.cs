/*
 * Client-side proxies that forward data operations to remote web services through a
 * CommonData.WebServiceManager. INormalTM holds the manager and the endpoint triple of url,
 * service namespace and class name. Each subclass constructor fills that triple first and only
 * then builds the manager from it. Each call packs its arguments into an object array, names the
 * remote method as a string, and casts any returned object to the expected type; WorkParameters
 * arguments are turned into a DataTable before sending.
 */
namespace IBusiness
{
    public class ITemplate
    {
        public class INormalTM
        {
            /// <summary>
            /// INormalTM never assigns this itself, so its methods only work once a subclass
            /// constructor has created the manager.
            /// </summary>
            public CommonData.WebServiceManager wm;
            /// <summary>
            /// These three values are read when a subclass builds wm; the shown code never rebuilds
            /// wm after they change.
            /// </summary>
            public string url = "";
            public string wsNamespace = "";
            public string wsClassname = "";

            public System.Data.DataSet GetList(string sql)
            {
                // Sends the SQL text unchanged and casts the reply to DataSet, so any other reply
                // type throws InvalidCastException.
                return (System.Data.DataSet)wm.InvokeWebservice("GetList", new object[] { sql });
            }
            public System.Data.DataSet GetList(CommonData.WorkParameters Param)
            {
                // Uses the remote name GetListParam rather than GetList, so this overload reaches
                // a different remote method from the SQL overload.
                return (System.Data.DataSet)wm.InvokeWebservice("GetListParam", new object[] { Param.ToDataTable() });
            }
            /// <summary>
            /// Add, Update and Del ignore whatever the service returns.
            /// </summary>
            public void Add(CommonData.WorkParameters Param)
            {
                wm.InvokeWebservice("Add", new object[] { Param.ToDataTable() });
            }
            public void Update(CommonData.WorkParameters Param)
            {
                wm.InvokeWebservice("Update", new object[] { Param.ToDataTable() });
            }
            public void Del(CommonData.WorkParameters Param)
            {
                wm.InvokeWebservice("Del", new object[] { Param.ToDataTable() });
            }
        }
    }
    public class ISynData
    {
        public class IDUploadFile:ITemplate.INormalTM
        {
            public IDUploadFile()
            {
                url = "/Business/SynData/WsDUploadFile.asmx";
                wsNamespace = "WsSynData";
                wsClassname = "WsDUploadFile";
                wm = new CommonData.WebServiceManager(url, wsNamespace, wsClassname);
            }
            /// <summary>
            /// Sends two arguments to the remote Add, the parameter table and then the raw bytes;
            /// the inherited one-argument Add is still callable and sends only the table.
            /// </summary>
            public void Add(CommonData.WorkParameters p, byte[] buff)
            {
                wm.InvokeWebservice("Add", new object[] { p.ToDataTable(),buff });
            }
 
        }
        public class IDUploadDB : ITemplate.INormalTM
        {
            public IDUploadDB()
            {
                url = "/Business/SynData/WsDUploadDB.asmx";
                wsNamespace = "WsSynData";
                wsClassname = "WsDUploadDB";
                wm = new CommonData.WebServiceManager(url, wsNamespace, wsClassname);
            }
            /// <summary>
            /// Argument order here is the data table first and the converted parameters second, the
            /// reverse of IDUploadFile.Add.
            /// </summary>
            public void Add(System.Data.DataTable dt, CommonData.WorkParameters info)
            {
                wm.InvokeWebservice("Add", new object[] { dt, info.ToDataTable() });
            }

        }
        public class IConfig : ITemplate.INormalTM
        {
            public IConfig()
            {
                url = "/Business/SynData/WsConfig.asmx";
                wsNamespace = "WsSynData";
                wsClassname = "WsConfig";
                wm = new CommonData.WebServiceManager(url, wsNamespace, wsClassname);
            }
            public System.Data.DataTable GetConfig(CommonData.WorkParameters p)
            {
                // Casts to DataTable, not DataSet as GetList does.
                return (System.Data.DataTable)wm.InvokeWebservice("GetConfig", new object[] { p.ToDataTable()});
            }


        }
        public class ItblUpc1Upcv : ITemplate.INormalTM
        {
            public ItblUpc1Upcv()
            {
                url = "/Business/SynData/WstblUpc1Upcv.asmx";
                wsNamespace = "WsSynData";
                wsClassname = "WstblUpc1Upcv";
                wm = new CommonData.WebServiceManager(url, wsNamespace, wsClassname);
            }
            /// <summary>
            /// Has the same signature as the inherited Add and so hides it, but sends the identical
            /// call.
            /// </summary>
            public void Add(CommonData.WorkParameters p)
            {
                wm.InvokeWebservice("Add", new object[] { p.ToDataTable() });
            }
            public string getNewID()
            {
                // Passes an empty argument array and casts the reply to string.
                return (string)wm.InvokeWebservice("getNewID", new object[] { });
            }
        }

    }
    public class ISynMonitor
    {
        public class ISynStatus : ITemplate.INormalTM
        {
            public ISynStatus()
            {
                url = "/Business/SynMonitor/WsSynStatus.asmx";
                wsNamespace = "WsSynMonitor";
                wsClassname = "WsSynStatus";
                wm = new CommonData.WebServiceManager(url, wsNamespace, wsClassname);
            }
            /// <summary>
            /// Lets the caller choose the endpoint address while the namespace and class name stay
            /// fixed; this.url is needed because the parameter shadows the field.
            /// </summary>
            public ISynStatus(string url)
            {
                this.url = url;
                wsNamespace = "WsSynMonitor";
                wsClassname = "WsSynStatus";
                wm = new CommonData.WebServiceManager(this.url, wsNamespace, wsClassname);
            }
           
        }
        public class ISynCommand : ITemplate.INormalTM
        {
            public ISynCommand()
            {
                url = "/Business/SynMonitor/WsSynCommand.asmx";
                wsNamespace = "WsSynMonitor";
                wsClassname = "WsSynCommand";
                wm = new CommonData.WebServiceManager(url, wsNamespace, wsClassname);
            }
            /// <summary>
            /// Same pattern as ISynStatus: the supplied address replaces the default path.
            /// </summary>
            public ISynCommand(string url)
            {
                this.url = url;
                wsNamespace = "WsSynMonitor";
                wsClassname = "WsSynCommand";
                wm = new CommonData.WebServiceManager(this.url, wsNamespace, wsClassname);
            }

        }
        public class ISynLog : ITemplate.INormalTM
        {
            public ISynLog()
            {
                url = "/Business/SynMonitor/WsSynLog.asmx";
                wsNamespace = "WsSynMonitor";
                wsClassname = "WsSynLog";
                wm = new CommonData.WebServiceManager(url, wsNamespace, wsClassname);
            }
            /// <summary>
            /// Same pattern again, for the log service.
            /// </summary>
            public ISynLog(string url)
            {
                this.url = url;
                wsNamespace = "WsSynMonitor";
                wsClassname = "WsSynLog";
                wm = new CommonData.WebServiceManager(this.url, wsNamespace, wsClassname);
            }
        }
    }
}
