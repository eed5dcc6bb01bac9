/*
 * Checks RemotingAgent's notices in-process: who receives each raise, in what order, what a raise
 * returns, and what happens with no subscriber, with a throwing or refused one, or with a sync
 * point set. Login, AfterLogin, the client-cache and version calls and the static change notices
 * are expected to finish before the raise returns, so plain lists suffice. The WebSite notices
 * arrive on pool threads, so they go through a BlockingCollection and Take. Parallel runs are off
 * for the assembly because the subscriber lists and Synchronous are shared across tests,
 * RemotingTests included.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using Arguments.Named;
using Entity;
using Model;
using PickGold;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IBusiness.Tests
{
    /// <summary>
    /// RemotingAgent's subscriber lists are static: each test takes off what it adds and leaves
    /// Synchronous null.
    /// </summary>
    public class RemotingAgentTests
    {
        /// <summary>
        /// The WebSite events belong to this instance while the other events are static on the
        /// type, hence both Agent.X and RemotingAgent.X below.
        /// </summary>
        private static readonly RemotingAgent Agent = RemotingAgent.Value;

        /// <summary>
        /// Takes count items that pool threads add, then makes sure no more come.
        /// </summary>
        private static List<string> Take(BlockingCollection<string> got, int count)
        {
            var items = new List<string>();
            string item;
            while (items.Count < count && got.TryTake(out item, 5000)) items.Add(item);
            // A further 300 ms wait for a surplus item, which is added so that the caller's
            // equality check fails on any extra notice; with count 0 only this wait runs.
            if (got.TryTake(out item, 300)) items.Add(item);
            // Pool threads finish in any order. List.Sort compares by current culture, which puts
            // 'siteserver12.5' ahead of 'WebSiteInfo', where ordinal order would not.
            items.Sort();
            return items;
        }

        [Fact]
        public void LoginReachesEverySubscriberAndIsIgnoredWithNone()
        {
            var guid = Guid.NewGuid();
            var seen = new List<string>();
            HNoReturnDelegate<Guid, string, string, string, bool> first = (g, u, p, h, c) => seen.Add("1" + g + u + p + h + c);
            HNoReturnDelegate<Guid, string, string, string, bool> second = (g, u, p, h, c) => seen.Add("2" + g + u + p + h + c);
            // With an empty Login list the raise must return quietly; compelling is false here so
            // the assertion can tell this call from the later one.
            Agent.OnLogin(guid, "admin", "secret", "desk", false);
            RemotingAgent.Login += first;
            RemotingAgent.Login += second;
            try
            {
                Agent.OnLogin(guid, "admin", "secret", "desk", true);
            }
            finally
            {
                RemotingAgent.Login -= first;
                RemotingAgent.Login -= second;
            }
            // Subscription order and exact arguments, with the Guid as its string and the bool as
            // 'True'; seen is read right after the raise, so both calls ended before OnLogin
            // returned.
            Assert.Equal(new[] { "1" + guid + "adminsecretdeskTrue", "2" + guid + "adminsecretdeskTrue" }, seen);
        }

        [Fact]
        public void AfterLoginHandsOnTheSameUser()
        {
            var user = new SysUser();
            object seen = null;
            HNoReturnDelegate<SysUser, string, bool> handler = (u, m, c) => seen = new object[] { u, m, c };
            RemotingAgent.AfterLogin += handler;
            try
            {
                Agent.OnAfterLogin(user, "logged in elsewhere", true);
            }
            finally
            {
                RemotingAgent.AfterLogin -= handler;
            }
            Assert.Equal(new object[] { user, "logged in elsewhere", true }, seen);
            // Pins that the handler received the caller's SysUser instance, not a copy.
            Assert.Same(user, ((object[])seen)[0]);
        }

        [Fact]
        public void ClientCacheInitSharesOneListAndReturnsTheLastProviders()
        {
            var guid = Guid.NewGuid();
            Guid inited = Guid.Empty;
            var last = new ArrayList();
            HNoReturnDelegate<Guid> init = g => inited = g;
            HNoReturnDelegate<ArrayList> adds = al => al.Add("first");
            HNoReturnDelegate<ArrayList> reads = al => al.Add(al.Count);
            HByReturnDelegate<ArrayList> earlier = () => new ArrayList();
            HByReturnDelegate<ArrayList> later = () => last;
            // With no InitClientCache subscriber the result is null rather than an exception.
            Assert.Null(Agent.OnInitClientCache());
            RemotingAgent.ClientCacheInit += init;
            RemotingAgent.AfterClientCacheInit += adds;
            // reads appends al.Count, which is 1 only if adds has already run on the same list, so
            // al0 ending as ['first', 1] proves one shared list and subscription order.
            RemotingAgent.AfterClientCacheInit += reads;
            RemotingAgent.InitClientCache += earlier;
            // Subscribed last, so its list is the one expected back; the list from earlier is
            // dropped.
            RemotingAgent.InitClientCache += later;
            var al0 = new ArrayList();
            try
            {
                Agent.OnClientCacheInit(guid);
                Agent.OnAfterClientCacheInit(al0);
                Assert.Same(last, Agent.OnInitClientCache());
            }
            finally
            {
                RemotingAgent.ClientCacheInit -= init;
                RemotingAgent.AfterClientCacheInit -= adds;
                RemotingAgent.AfterClientCacheInit -= reads;
                RemotingAgent.InitClientCache -= earlier;
                RemotingAgent.InitClientCache -= later;
            }
            Assert.Equal(guid, inited);
            Assert.Equal(new object[] { "first", 1 }, al0.ToArray());
        }

        [Fact]
        public void VersionInfoComesFromTheSubscriber()
        {
            HByReturnDelegate<string> info = () => "2.1 available";
            Assert.Null(Agent.OnGetVersionUpdateInfo());
            RemotingAgent.GetVersionUpdateInfo += info;
            try
            {
                Assert.Equal("2.1 available", Agent.OnGetVersionUpdateInfo());
            }
            finally
            {
                RemotingAgent.GetVersionUpdateInfo -= info;
            }
        }

        [Fact]
        public void WebSiteNoticesReachEachSubscriberPastARefusedOne()
        {
            var got = new BlockingCollection<string>();
            var site = new WebSiteInfo();
            var guid = Guid.NewGuid();
            HNoReturnDelegate init = () => got.Add("init");
            // == is a reference test for WebSiteInfo, so 'insert' means the caller's own instance
            // arrived.
            HNoReturnDelegate<WebSiteInfo> insert = w => got.Add(w == site ? "insert" : "other insert");
            HNoReturnDelegate<WebSiteInfo> update = w => got.Add(w == site ? "update" : "other update");
            HNoReturnDelegate<Guid> delete = g => got.Add(g == guid ? "delete" : "other delete");
            HNoReturnDelegate<Guid> removed = g => got.Add("removed");
            HNoReturnDelegate clear = () => got.Add("clear");
            // BeginInvoke refuses a delegate with two targets.
            HNoReturnDelegate<WebSiteInfo> refused = w => { };
            // A second lambda gives refused two targets; it sits ahead of insert, and insert must
            // still be reached.
            refused += w => { };
            Agent.WebSiteInit += init;
            Agent.WebSiteInsert += refused;
            Agent.WebSiteInsert += insert;
            Agent.WebSiteUpdate += update;
            Agent.WebSiteDelete += removed;
            Agent.WebSiteDelete += delete;
            // Taken off before any raise; Take's surplus wait would catch a stray 'removed'.
            Agent.WebSiteDelete -= removed;
            Agent.WebSiteClear += clear;
            try
            {
                Agent.OnWebSiteInit();
                Agent.OnWebSiteInsert(site);
                Agent.OnWebSiteUpdate(site);
                Agent.OnWebSiteDelete(guid);
                Agent.OnWebSiteClear();
                Assert.Equal(new[] { "clear", "delete", "init", "insert", "update" }, Take(got, 5));
            }
            finally
            {
                Agent.WebSiteInit -= init;
                Agent.WebSiteInsert -= refused;
                Agent.WebSiteInsert -= insert;
                Agent.WebSiteUpdate -= update;
                Agent.WebSiteDelete -= delete;
                Agent.WebSiteClear -= clear;
            }
        }

        [Fact]
        public void WebSiteSubscriberIsDroppedAtTheTenthFailure()
        {
            HNoReturnDelegate refused = () => { };
            refused += () => { };
            HNoReturnDelegate throws = () => { throw new InvalidOperationException("gone"); };
            Agent.WebSiteClear += refused;
            Agent.WebSiteClear += throws;
            // Reads the private static list by its name; renaming the field makes GetField return
            // null and this line throw.
            var list = (IList)typeof(RemotingAgent).GetField("_WebSiteClearEventList",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            try
            {
                for (int i = 0; i < 9; i++) Agent.OnWebSiteClear();
                // Lets the ninth round of pool-thread calls end; after nine failures both
                // subscribers are still listed.
                Thread.Sleep(300);
                Assert.Equal(2, list.Count);
                // The tenth failure, after which both the refused two-target delegate and the
                // thrower are expected to be dropped.
                Agent.OnWebSiteClear();
                // The one that throws goes when its tenth call has ended.
                for (int i = 0; i < 50 && list.Count > 0; i++) Thread.Sleep(100);
                // Both dropped within the 5 s of polling (50 × 100 ms).
                Assert.Empty(list);
            }
            finally
            {
                Agent.WebSiteClear -= refused;
                Agent.WebSiteClear -= throws;
            }
        }

        [Fact]
        public void ChangeNoticesArriveWithTheirValuesAndAThrowStopsTheRest()
        {
            var seen = new List<object>();
            var guid = Guid.NewGuid();
            var order = new SaleOrderInfo();
            var plView = new ViewPLClientOrderInfo();
            var plOrder = new PLOrderInfo();
            var plClient = new PLOrderClient();
            HNoReturnDelegate gameInit = () => seen.Add("game init");
            HNoReturnDelegate<Guid> roleDelete = g => seen.Add(g);
            HNoReturnDelegate<SaleOrderStatus, SaleOrderInfo> saleOrder = (s, o) => { seen.Add(s); seen.Add(o); };
            HNoReturnDelegate<PLOrderStatus, ViewPLClientOrderInfo, PLOrderInfo, PLOrderClient> plOrderInsert =
                (s, v, o, c) => seen.AddRange(new object[] { s, v, o, c });
            HNoReturnDelegate<Guid, string, string, string, string, string> password =
                (g, e, p, n, m, s) => seen.AddRange(new object[] { g, e, p, n, m, s });
            HNoReturnDelegate<GameInfo> thrower = g => { throw new InvalidOperationException("stop"); };
            HNoReturnDelegate<GameInfo> after = g => seen.Add("after");
            RemotingAgent.GameInit += gameInit;
            RemotingAgent.RoleDelete += roleDelete;
            RemotingAgent.SaleOrderUpdate += saleOrder;
            RemotingAgent.PLOrderInsert += plOrderInsert;
            RemotingAgent.WebUserPasswordGet += password;
            RemotingAgent.GameInsert += thrower;
            RemotingAgent.GameInsert += after;
            try
            {
                RemotingAgent.OnGameInit();
                RemotingAgent.OnRoleDelete(guid);
                // The enums declare no members, so plain numbers are cast; an enum holds any value
                // of its underlying type.
                RemotingAgent.OnSaleOrderUpdate((SaleOrderStatus)3, order);
                RemotingAgent.OnPLOrderInsert((PLOrderStatus)2, plView, plOrder, plClient);
                RemotingAgent.OnWebUserPasswordGet(guid, "x1", "pw", "name", "a@b.c", "site");
                // The exception reaches the caller unchanged and after, subscribed behind the
                // thrower, never runs, so seen holds no 'after'.
                Assert.Equal("stop", Assert.Throws<InvalidOperationException>(() => RemotingAgent.OnGameInsert(new GameInfo())).Message);
            }
            finally
            {
                RemotingAgent.GameInit -= gameInit;
                RemotingAgent.RoleDelete -= roleDelete;
                RemotingAgent.SaleOrderUpdate -= saleOrder;
                RemotingAgent.PLOrderInsert -= plOrderInsert;
                RemotingAgent.WebUserPasswordGet -= password;
                RemotingAgent.GameInsert -= thrower;
                RemotingAgent.GameInsert -= after;
            }
            // Raise order, then each handler's arguments in parameter order.
            Assert.Equal(new object[] { "game init", guid, (SaleOrderStatus)3, order, (PLOrderStatus)2, plView, plOrder, plClient,
                guid, "x1", "pw", "name", "a@b.c", "site" }, seen);
        }

        [Fact]
        public void SyncPointTakesEveryNoticeAsAPackageThatReplaysLocally()
        {
            var got = new BlockingCollection<string>();
            var packages = new List<NetWorkData>();
            HNoReturnDelegate<string, string, decimal> stock = (s, c, v) => got.Add(s + c + v);
            HNoReturnDelegate<WebSiteInfo> siteInsert = w => got.Add(w.GetType().Name);
            RemotingAgent.StockValueChange += stock;
            Agent.WebSiteInsert += siteInsert;
            try
            {
                // While Synchronous is set, each raise is expected to hand a NetWorkData package
                // to it instead of calling subscribers.
                RemotingAgent.Synchronous = packages.Add;
                RemotingAgent.OnStockValueChange("site", "server", 12.5m);
                Agent.OnWebSiteInsert(new WebSiteInfo());
                // Cleared before the replay below, so the replay runs with no sync point.
                RemotingAgent.Synchronous = null;
                // One package per raise, for a static notice and an instance notice alike.
                Assert.Equal(2, packages.Count);
                // Count 0 leaves only the 300 ms wait, showing no subscriber ran while the sync
                // point was set.
                Assert.Empty(Take(got, 0));
                foreach (var package in packages)
                {
                    // The package crosses the network as it would between server and clients.
                    var formatter = new BinaryFormatter();
                    var stream = new MemoryStream();
                    // Fails unless the package and the call it carries are serializable.
                    formatter.Serialize(stream, package);
                    stream.Position = 0;
                    ((NetWorkData)formatter.Deserialize(stream)).Delegate.Invoke();
                }
                // The deserialized copies still reach this process's subscribers; 12.5m is
                // formatted by the current culture, so a comma-separator culture gives '12,5' and
                // fails.
                Assert.Equal(new[] { "siteserver12.5", "WebSiteInfo" }, Take(got, 2));
            }
            finally
            {
                // Reset here too, so a failed assertion cannot leave later raises diverted.
                RemotingAgent.Synchronous = null;
                RemotingAgent.StockValueChange -= stock;
                Agent.WebSiteInsert -= siteInsert;
            }
        }
    }
}
