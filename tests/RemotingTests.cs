/*
 * Publishes RemotingAgent.Value on a loopback TCP channel, reaches it through a client proxy, and
 * checks that calls on the proxy run the server's static subscribers and bring back their result.
 * The finally block disconnects the object and unregisters the channel, since registering a second
 * channel under the same default name throws.
 */
using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using PickGold;
using Xunit;

namespace IBusiness.Tests
{
    public class RemotingTests
    {
        [Fact]
        public void ClientProxyCallsRunOnTheServer()
        {
            var channel = new TcpChannel(new Hashtable { { "port", 0 }, { "bindTo", "127.0.0.1" }, { "machineName", "127.0.0.1" } }, null, null);
            ChannelServices.RegisterChannel(channel, false);
            RemotingServices.Marshal(RemotingAgent.Value, "IBusiness.rem");
            string login = null;
            HNoReturnDelegate<Guid, string, string, string, bool> onLogin = (g, u, p, h, c) => login = u + "@" + h;
            HByReturnDelegate<string> version = () => "server 3.0";
            RemotingAgent.Login += onLogin;
            RemotingAgent.GetVersionUpdateInfo += version;
            try
            {
                var url = channel.GetUrlsForUri("IBusiness.rem")[0];
                var proxy = (RemotingAgent)Activator.GetObject(typeof(RemotingAgent), url);
                // Confirms that the calls below cross the channel instead of running on a local
                // object.
                Assert.True(RemotingServices.IsTransparentProxy(proxy));
                proxy.OnLogin(Guid.NewGuid(), "admin", "secret", "desk-7", false);
                // The server-side handler ran in this same process and had finished before OnLogin
                // returned.
                Assert.Equal("admin@desk-7", login);
                Assert.Equal("server 3.0", proxy.OnGetVersionUpdateInfo());
            }
            finally
            {
                RemotingAgent.Login -= onLogin;
                RemotingAgent.GetVersionUpdateInfo -= version;
                RemotingServices.Disconnect(RemotingAgent.Value);
                ChannelServices.UnregisterChannel(channel);
            }
        }
    }
}
