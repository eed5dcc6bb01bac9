using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Threading;
using IBusiness;
using Model;
using PickGold;

namespace Example
{
    /// <summary>
    /// Hosts RemotingAgent as a server would, calls it through a client proxy, and raises notices
    /// locally and through a sync point. Usage: Example.exe USERCODE HOSTNAME
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string userCode = args.Length > 0 ? args[0] : "admin";
            string hostName = args.Length > 1 ? args[1] : Environment.MachineName;
            var delivered = new AutoResetEvent(false);

            // Server: publish the hub on 127.0.0.1 and subscribe its handlers.
            var channel = new TcpChannel(new Hashtable { { "port", 0 }, { "bindTo", "127.0.0.1" }, { "machineName", "127.0.0.1" } }, null, null);
            ChannelServices.RegisterChannel(channel, false);
            RemotingServices.Marshal(RemotingAgent.Value, "IBusiness.rem");
            RemotingAgent.Login += (clientGuid, user, password, host, compelling) =>
                Console.WriteLine("Login: user {0} from host {1}", user, host);
            RemotingAgent.GetVersionUpdateInfo += () => "IBusiness example server 1.0";
            RemotingAgent.Value.WebSiteDelete += guid =>
            {
                Console.WriteLine("WebSiteDelete: {0}", guid);
                delivered.Set();
            };
            RemotingAgent.GameInsert += game => Console.WriteLine("GameInsert: {0}", game);

            // Client: call the server through a proxy.
            string url = channel.GetUrlsForUri("IBusiness.rem")[0];
            var proxy = (RemotingAgent)Activator.GetObject(typeof(RemotingAgent), url);
            proxy.OnLogin(Guid.NewGuid(), userCode, "secret", hostName, false);
            Console.WriteLine("Version: {0}", proxy.OnGetVersionUpdateInfo());

            // Notices raised locally.
            RemotingAgent.Value.OnWebSiteDelete(Guid.NewGuid());
            delivered.WaitOne(5000);
            RemotingAgent.OnGameInsert(new GameInfo());

            // The same notices through a sync point, replayed once it is gone.
            var packages = new ArrayList();
            RemotingAgent.Synchronous = data => packages.Add(data);
            RemotingAgent.Value.OnWebSiteDelete(Guid.NewGuid());
            RemotingAgent.OnGameInsert(new GameInfo());
            RemotingAgent.Synchronous = null;
            Console.WriteLine("Sync point took {0} packages; replaying", packages.Count);
            foreach (NetWorkData data in packages) data.Delegate.Invoke();

            delivered.WaitOne(5000);
            ChannelServices.UnregisterChannel(channel);
        }
    }
}
