/*
 * RemotingAgent routes named notifications between the service and its clients. Each group of
 * events has its own subscribers and a matching On method that raises it. Most raise methods first
 * check the static Synchronous hook. When the hook is set, they package a delegate to themselves
 * plus their arguments into a NetWorkData and hand that over instead of calling any subscriber.
 * Otherwise the web-site events are dispatched asynchronously to entries in shared static lists,
 * and a subscriber is dropped after MAX_DELEGATE_ERROR consecutive failures; the other events are
 * static multicast events invoked synchronously. The login, client-cache and version methods skip
 * the hook and call their backing delegate directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using PickGold;
using Arguments;
using Entity;

namespace IBusiness
{
    /// <summary>
    /// 提供服务和客户端的命令行为
    /// </summary>
    [Serializable]
    public class RemotingAgent : RemotingObject
    {
        /// <summary>
        /// 最大错误次数
        /// </summary>
        private const int MAX_DELEGATE_ERROR = 10;
        /// <summary>
        /// 不为空时,所有通知都转交给该同步点处理
        /// </summary>
        public static HNoReturnDelegate<NetWorkData> Synchronous = null;

        #region 登录
        /// <summary>
        /// Backing store for Value. It stays null until the first read of Value, and it is never
        /// reset by the shown code.
        /// </summary>
        private static RemotingAgent _Value = null;
        /// <summary>
        /// Value creates one RemotingAgent on its first read and returns that same object on every
        /// later read. All subscriber state in this class is static, so handlers added through
        /// Value and through any instance made with new are shared. Value only saves callers from
        /// constructing their own instance; it does not separate subscribers.
        /// </summary>
        public static RemotingAgent Value
        {
            get
            {
                if (_Value == null) _Value = new RemotingAgent();
                return _Value;
            }
        }
        /// <summary>
        /// Login stores its subscribers in the static _Login with explicit accessors, so
        /// subscribing through any instance adds to one shared multicast delegate. Normal delegate
        /// rules apply: adding the same handler twice makes OnLogin call it twice, and each removal
        /// takes away one occurrence, starting from the most recently added.
        /// </summary>
        public static event HNoReturnDelegate<Guid, string, string, string, bool> Login
        {
            add
            {
                _Login += value;
            }
            remove
            {
                _Login -= value;
            }
        }
        /// <summary>
        /// Combined delegate for Login. It is null while nothing is subscribed, and OnLogin tests
        /// for that before calling it.
        /// </summary>
        private static HNoReturnDelegate<Guid, string, string, string, bool> _Login;
        /// <param name="userPassword">用户密码</param>
        /// <param name="hostName">客户端机器名</param>
        /// <param name="compelling">强制登录.
        ///是否顶掉另一用户登录</param>
        [DisplayName("sys.user.login")]
        public void OnLogin(Guid clientGuid, string userCode, string userPassword, string hostName, bool compelling)
        {
            // The DisplayName attribute on OnLogin tags it with the command name sys.user.login;
            // the shown code attaches it but never reads it. With no subscriber the request is
            // dropped silently, and the caller gets no sign that nothing handled it. Unlike most
            // raise methods further down, this one ignores Synchronous. Handlers run on the
            // calling thread in subscription order, and an exception from one stops the rest and
            // propagates to the caller.
            if (_Login == null) return;
            _Login(clientGuid, userCode, userPassword, hostName, compelling);
        }
        /// <summary>
        /// AfterLogin follows the same static, instance-independent pattern as Login over
        /// _AfterLogin. Its handlers receive the SysUser produced by login, a message string and
        /// the compelling flag that was passed to OnLogin.
        /// </summary>
        public static event HNoReturnDelegate<SysUser, string, bool> AfterLogin
        {
            add
            {
                _AfterLogin += value;
            }
            remove
            {
                _AfterLogin -= value;
            }
        }
        /// <summary>
        /// Combined delegate for AfterLogin; null when no handler is attached.
        /// </summary>
        private static HNoReturnDelegate<SysUser, string, bool> _AfterLogin;
        /// <summary>
        /// OnAfterLogin passes its three arguments unchanged to every AfterLogin handler, on the
        /// calling thread and in subscription order. It returns quietly when nobody is subscribed
        /// and never consults Synchronous, so it cannot be redirected through that hook.
        /// </summary>
        public void OnAfterLogin(SysUser sysUser, string message, bool compelling)
        {
            if (_AfterLogin == null) return;
            _AfterLogin(sysUser, message, compelling);
        }
        #endregion
        #region 客户端缓存初始化
        /// <summary>
        /// ClientCacheInit shares its subscriber set across all instances through the static
        /// _ClientCacheInit. Handlers receive the Guid that identifies the client whose cache is
        /// being initialised.
        /// </summary>
        public static event HNoReturnDelegate<Guid> ClientCacheInit
        {
            add
            {
                _ClientCacheInit += value;
            }
            remove
            {
                _ClientCacheInit -= value;
            }
        }
        /// <summary>
        /// Combined delegate for ClientCacheInit; null when nothing is subscribed.
        /// </summary>
        private static HNoReturnDelegate<Guid> _ClientCacheInit;
        /// <summary>
        /// OnClientCacheInit hands clientGuid to each ClientCacheInit handler synchronously. It
        /// returns without effect when there are no handlers. A Guid is a value type, so each
        /// handler gets its own copy of the identifier.
        /// </summary>
        public void OnClientCacheInit(Guid clientGuid)
        {
            if (_ClientCacheInit == null) return;
            _ClientCacheInit(clientGuid);
        }
        /// <summary>
        /// AfterClientCacheInit gives its handlers an ArrayList. All handlers receive the same list
        /// object, so an element added or removed by one handler is visible to the handlers that
        /// run after it.
        /// </summary>
        public static event HNoReturnDelegate<ArrayList> AfterClientCacheInit
        {
            add
            {
                _AfterClientCacheInit += value;
            }
            remove
            {
                _AfterClientCacheInit -= value;
            }
        }
        /// <summary>
        /// Combined delegate for AfterClientCacheInit; null when nothing is subscribed.
        /// </summary>
        private static HNoReturnDelegate<ArrayList> _AfterClientCacheInit;
        /// <summary>
        /// OnAfterClientCacheInit forwards the list reference unchanged, including a null list, to
        /// each handler in order. It does nothing when the event has no subscribers.
        /// </summary>
        public void OnAfterClientCacheInit(ArrayList al)
        {
            if (_AfterClientCacheInit == null) return;
            _AfterClientCacheInit(al);
        }
        /// <summary>
        /// InitClientCache is the only event in this region whose handlers return a value. Through
        /// HByReturnDelegate each handler produces an ArrayList that OnInitClientCache hands back
        /// to its caller.
        /// </summary>
        public static event HByReturnDelegate<ArrayList> InitClientCache
        {
            add
            {
                _InitClientCache += value;
            }
            remove
            {
                _InitClientCache -= value;
            }
        }
        /// <summary>
        /// Combined delegate for InitClientCache; null when nothing is subscribed.
        /// </summary>
        private static HByReturnDelegate<ArrayList> _InitClientCache;
        public ArrayList OnInitClientCache()
        {
            // Callers must handle null, which appears both when no handler is subscribed and when
            // the handler itself returns null. The two cases cannot be told apart here.
            if (_InitClientCache == null) return null;
            // With several handlers attached, every handler runs but only the ArrayList from the
            // last one in the invocation list is returned. The results of the earlier handlers are
            // discarded, so subscribing a second provider replaces the first one's answer.
            return _InitClientCache();
        }
        #endregion
        #region 版本验证
        /// <summary>
        /// 获取版本更新信息
        /// </summary>
        public static event HByReturnDelegate<string> GetVersionUpdateInfo
        {
            add
            {
                _GetVersionUpdateInfo += value;
            }
            remove
            {
                _GetVersionUpdateInfo -= value;
            }
        }
        /// <summary>
        /// 获取版本更新信息
        /// </summary>
        private static HByReturnDelegate<string> _GetVersionUpdateInfo;
        /// <summary>
        /// 获取版本更新信息
        /// </summary>
        public string OnGetVersionUpdateInfo()
        {
            // A null result comes back when no handler is subscribed, and is indistinguishable
            // from a handler that itself returned null. As with InitClientCache, only the last
            // handler's string survives when more than one is attached.
            if (_GetVersionUpdateInfo == null) return null;
            return _GetVersionUpdateInfo();
        }
        #endregion
        #region 采购网站服务支持
        /// <summary>
        /// This list and the four below are static although the events that fill them are instance
        /// events, so every RemotingAgent reads and writes one shared subscriber set per event.
        /// Each list starts null and is created by the first add to its event. Removes and raises
        /// treat a null list as having no subscribers.
        /// </summary>
        private static List<CEventItem<HNoReturnDelegate>> _WebSiteInitEventList;
        /// <summary>
        /// Entries for WebSiteInsert. Each wrapped handler takes the Model.WebSiteInfo that
        /// OnWebSiteInsert receives.
        /// </summary>
        private static List<CEventItem<HNoReturnDelegate<Model.WebSiteInfo>>>
            _WebSiteInsertEventList;
        /// <summary>
        /// Entries for WebSiteUpdate, using the same handler shape as the insert list but filled
        /// and raised independently of it.
        /// </summary>
        private static List<CEventItem<HNoReturnDelegate<Model.WebSiteInfo>>>
            _WebSiteUpdateEventList;
        /// <summary>
        /// Entries for WebSiteDelete. Handlers get only the Guid of the affected record, not a
        /// WebSiteInfo.
        /// </summary>
        private static List<CEventItem<HNoReturnDelegate<Guid>>>
            _WebSiteDeleteEventList;
        /// <summary>
        /// Entries for WebSiteClear, whose handlers take no arguments, the same shape as
        /// WebSiteInit.
        /// </summary>
        private static List<CEventItem<HNoReturnDelegate>>
            _WebSiteClearEventList;
        /// <summary>
        /// The accessors of WebSiteInit keep subscribers in the static _WebSiteInitEventList
        /// instead of a delegate field. Each add wraps the handler in a fresh CEventItem with zero
        /// errors, which lets OnWebSiteInit track failures per subscriber. Adding the same handler
        /// twice creates two entries, and each is dispatched and counted separately.
        /// </summary>
        public event HNoReturnDelegate WebSiteInit
        {
            add
            {
                // The list is created here on first subscription, so until then the raise method
                // sees null and returns at once.
                if (_WebSiteInitEventList == null) _WebSiteInitEventList =
                        new List<CEventItem<HNoReturnDelegate>>();
                // A new wrapper starts with ErrorTimes at 0 and LastSucceed set to the current
                // time, so a re-added handler begins with a clean error count.
                _WebSiteInitEventList.Add(
                    new CEventItem<HNoReturnDelegate>(value));
            }
            remove
            {
                // Removing before anything was ever added finds no list and returns without error.
                if (_WebSiteInitEventList == null) return;
                // Contains and Remove both go through CEventItem.Equals, which compares the
                // wrapped delegates. A fresh wrapper built from the same handler therefore matches
                // the stored entry. Remove takes out only the first matching entry, so later
                // duplicates stay subscribed. An unknown handler leaves the list unchanged.
                if (_WebSiteInitEventList.Contains(
                    new CEventItem<HNoReturnDelegate>(value)))
                    _WebSiteInitEventList.Remove(
                        new CEventItem<HNoReturnDelegate>(value));
            }
        }
        /// <summary>
        /// WebSiteInsert uses the same list-of-CEventItem subscription as WebSiteInit. Its entries
        /// are stored in _WebSiteInsertEventList and later receive a WebSiteInfo argument.
        /// </summary>
        public event HNoReturnDelegate<Model.WebSiteInfo> WebSiteInsert
        {
            add
            {
                // The first add to WebSiteInsert creates its list. Any instance can do this,
                // because the field is static.
                if (_WebSiteInsertEventList == null) _WebSiteInsertEventList =
                        new List<CEventItem<HNoReturnDelegate<Model.WebSiteInfo>>>();
                _WebSiteInsertEventList.Add(
                    new CEventItem<HNoReturnDelegate<Model.WebSiteInfo>>(value));
            }
            remove
            {
                if (_WebSiteInsertEventList == null) return;
                // Matching relies on delegate equality through CEventItem.Equals, so the handler
                // passed to remove must equal the one added: the same method on the same target.
                if (_WebSiteInsertEventList.Contains(
                    new CEventItem<HNoReturnDelegate<Model.WebSiteInfo>>(value)))
                    _WebSiteInsertEventList.Remove(
                        new CEventItem<HNoReturnDelegate<Model.WebSiteInfo>>(value));
            }
        }
        /// <summary>
        /// WebSiteUpdate repeats the WebSiteInsert pattern with its own static list. Subscribing to
        /// one of the two does not subscribe to the other.
        /// </summary>
        public event HNoReturnDelegate<Model.WebSiteInfo> WebSiteUpdate
        {
            add
            {
                // The list for WebSiteUpdate is created lazily on the first add.
                if (_WebSiteUpdateEventList == null) _WebSiteUpdateEventList =
                        new List<CEventItem<HNoReturnDelegate<Model.WebSiteInfo>>>();
                _WebSiteUpdateEventList.Add(
                    new CEventItem<HNoReturnDelegate<Model.WebSiteInfo>>(value));
            }
            remove
            {
                if (_WebSiteUpdateEventList == null) return;
                // One call removes at most one entry, the first whose handler equals the given
                // one.
                if (_WebSiteUpdateEventList.Contains(
                    new CEventItem<HNoReturnDelegate<Model.WebSiteInfo>>(value)))
                    _WebSiteUpdateEventList.Remove(
                        new CEventItem<HNoReturnDelegate<Model.WebSiteInfo>>(value));
            }
        }
        /// <summary>
        /// WebSiteDelete uses the same list-backed subscription. Its entries wrap handlers that
        /// take only a Guid.
        /// </summary>
        public event HNoReturnDelegate<Guid> WebSiteDelete
        {
            add
            {
                // The delete list is created on first subscription; until then OnWebSiteDelete
                // returns immediately.
                if (_WebSiteDeleteEventList == null) _WebSiteDeleteEventList =
                        new List<CEventItem<HNoReturnDelegate<Guid>>>();
                _WebSiteDeleteEventList.Add(
                    new CEventItem<HNoReturnDelegate<Guid>>(value));
            }
            remove
            {
                if (_WebSiteDeleteEventList == null) return;
                // As in the other accessors, equality of wrappers is decided by the wrapped
                // delegates.
                if (_WebSiteDeleteEventList.Contains(
                    new CEventItem<HNoReturnDelegate<Guid>>(value)))
                    _WebSiteDeleteEventList.Remove(
                        new CEventItem<HNoReturnDelegate<Guid>>(value));
            }
        }
        /// <summary>
        /// WebSiteClear uses the same list-backed subscription for a notification with no data.
        /// </summary>
        public event HNoReturnDelegate WebSiteClear
        {
            add
            {
                // The list is created on the first add to WebSiteClear.
                if (_WebSiteClearEventList == null) _WebSiteClearEventList =
                        new List<CEventItem<HNoReturnDelegate>>();
                _WebSiteClearEventList.Add(
                    new CEventItem<HNoReturnDelegate>(value));
            }
            remove
            {
                if (_WebSiteClearEventList == null) return;
                // A handler that was dropped automatically after reaching the error limit is no
                // longer in the list. Removing it again therefore finds nothing and changes
                // nothing.
                if (_WebSiteClearEventList.Contains(
                    new CEventItem<HNoReturnDelegate>(value)))
                    _WebSiteClearEventList.Remove(
                        new CEventItem<HNoReturnDelegate>(value));
            }
        }
        /// <summary>
        /// OnWebSiteInit either forwards the notification to Synchronous or starts each subscriber
        /// asynchronously. In both cases it returns before any handler has finished, so callers
        /// receive neither results nor handler exceptions. Failures are counted on the CEventItem
        /// of the subscriber that caused them.
        /// </summary>
        public void OnWebSiteInit()
        {
            // When Synchronous is set, no subscriber is touched on this call. Error counts and the
            // list stay unchanged, and Synchronous alone decides what happens next.
            if (Synchronous != null)
            {
                // obj points back at this same method on this instance, so invoking it calls
                // OnWebSiteInit again on the same object.
                HNoReturnDelegate obj = new HNoReturnDelegate(OnWebSiteInit);
                // The plain CDelegate carries no arguments because WebSiteInit has none. The
                // methods with parameters use generic CDelegate forms that also store their
                // values.
                CDelegate dynObj = new CDelegate(obj);
                NetWorkData networkData = new NetWorkData(dynObj);
                // The wrapped call is handed to Synchronous, and OnWebSiteInit returns right after
                // it.
                Synchronous(networkData);
            }
            else
            {
                // A null list means nobody ever subscribed through any instance.
                if (_WebSiteInitEventList == null) return;
                // Count is read on every pass because an entry may be removed inside the loop. The
                // catch below steps i back so the loop stays aligned after such a removal.
                for (int i = 0; i < _WebSiteInitEventList.Count; i++)
                {
                    // item is declared inside the loop body, so each callback closure captures its
                    // own entry rather than whichever entry the loop reached last.
                    CEventItem<HNoReturnDelegate> item = _WebSiteInitEventList[i];
                    try
                    {
                        // BeginInvoke queues the handler to run asynchronously and returns at
                        // once. Only an exception thrown while dispatching reaches the catch
                        // below. An exception thrown inside the handler surfaces later, from
                        // EndInvoke in the callback, where it is counted like a failed dispatch.
                        // Success is recorded there once the handler has returned. Because the
                        // setter also clears ErrorTimes, one successful call wipes out the
                        // earlier failures.
                        item.Handler.BeginInvoke(
                            new AsyncCallback((result) =>
                                {
                                    // The cast succeeds because item is passed as the state
                                    // argument of BeginInvoke. result.AsyncState is that same
                                    // object, so the EndInvoke target and the captured item refer
                                    // to one entry.
                                    try
                                    {
                                        ((CEventItem<HNoReturnDelegate>)result.AsyncState).
                                            Handler.EndInvoke(result);
                                        item.LastSucceed = DateTime.Now;
                                    }
                                    catch
                                    {
                                        // Counting happens on the thread that runs the callback.
                                        // With the limit of 10, the tenth consecutive failure
                                        // makes ErrorTimes equal 10, and the handler is then
                                        // unsubscribed through the event's remove accessor. That
                                        // accessor drops the first entry whose handler equals this
                                        // one. No index adjustment is made here, because the loop
                                        // that started the call has usually moved on.
                                        item.ErrorTimes++;
                                        if (item.ErrorTimes >= MAX_DELEGATE_ERROR)
                                            WebSiteInit -= item.Handler;
                                    }
                                }), item);
                    }
                    catch
                    {
                        // A failure to dispatch counts toward the same ErrorTimes as a failure
                        // reported through EndInvoke, so the two kinds add up. For example, 4
                        // dispatch failures followed by 6 handler failures, with no success in
                        // between, reach 10 and remove the entry.
                        item.ErrorTimes++;
                        if (item.ErrorTimes >= MAX_DELEGATE_ERROR)
                        {
                            // The removal goes through the public remove accessor, so it uses the
                            // same Equals-based matching as an ordinary unsubscribe.
                            WebSiteInit -= item.Handler;
                            // Removing shifts the later entries down by one, and i-- cancels the
                            // coming i++ so the entry that moved into slot i is dispatched in this
                            // pass rather than skipped. Example: with entries A, B, C and A
                            // removed at i = 0, i becomes -1, then 0, which now holds B.
                            i--;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// OnWebSiteInsert follows OnWebSiteInit, except that webSiteInfo travels in the package on
        /// the Synchronous path and goes to every subscriber otherwise. All handlers receive the
        /// same WebSiteInfo reference. Handlers started with BeginInvoke run on thread-pool
        /// threads, so several of them may read that object at the same time.
        /// </summary>
        public void OnWebSiteInsert(Model.WebSiteInfo webSiteInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.WebSiteInfo> obj = new HNoReturnDelegate<Model.WebSiteInfo>(OnWebSiteInsert);
                // The generic CDelegate stores both the delegate and webSiteInfo, so the package
                // can repeat the call with the original argument.
                CDelegate<object, Model.WebSiteInfo> dynObj = new CDelegate<object, Model.WebSiteInfo>(obj, webSiteInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                // No list means no subscribers, and the method returns without touching
                // webSiteInfo.
                if (_WebSiteInsertEventList == null) return;
                for (int i = 0; i < _WebSiteInsertEventList.Count; i++)
                {
                    CEventItem<HNoReturnDelegate<Model.WebSiteInfo>> item = _WebSiteInsertEventList[i];
                    try
                    {
                        // webSiteInfo is passed first, followed by the callback and then item as
                        // the state object. A delegate's BeginInvoke always takes its own
                        // parameters first and then the callback and state.
                        item.Handler.BeginInvoke(webSiteInfo,
                            new AsyncCallback((result) =>
                                {
                                    try
                                    {
                                        ((CEventItem<HNoReturnDelegate<Model.WebSiteInfo>>)
                                            result.AsyncState).Handler.EndInvoke(result);
                                        item.LastSucceed = DateTime.Now;
                                    }
                                    catch
                                    {
                                        // A handler exception surfaces here from EndInvoke. When
                                        // the count reaches the limit, the entry is removed
                                        // through WebSiteInsert's accessor.
                                        item.ErrorTimes++;
                                        if (item.ErrorTimes >= MAX_DELEGATE_ERROR)
                                            WebSiteInsert -= item.Handler;
                                    }
                                }), item);
                    }
                    catch
                    {
                        // A failure that occurs while starting the call for this entry is counted
                        // here, in the same counter that EndInvoke failures use.
                        item.ErrorTimes++;
                        if (item.ErrorTimes >= MAX_DELEGATE_ERROR)
                        {
                            // Unsubscribing here changes _WebSiteInsertEventList while the loop is
                            // still walking it, which is why the index is stepped back on the next
                            // line.
                            WebSiteInsert -= item.Handler;
                            // Stepping back lets the entry that slid into index i be dispatched in
                            // this same pass.
                            i--;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// OnWebSiteUpdate is the update counterpart of OnWebSiteInsert: the same two paths and the
        /// same error counting, but driven by _WebSiteUpdateEventList. A subscriber to
        /// WebSiteInsert alone is not notified here.
        /// </summary>
        public void OnWebSiteUpdate(Model.WebSiteInfo webSiteInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.WebSiteInfo> obj = new HNoReturnDelegate<Model.WebSiteInfo>(OnWebSiteUpdate);
                // The package holds a delegate to OnWebSiteUpdate on this instance together with
                // webSiteInfo.
                CDelegate<object, Model.WebSiteInfo> dynObj = new CDelegate<object, Model.WebSiteInfo>(obj, webSiteInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                // With no update subscribers the method returns at once.
                if (_WebSiteUpdateEventList == null) return;
                for (int i = 0; i < _WebSiteUpdateEventList.Count; i++)
                {
                    CEventItem<HNoReturnDelegate<Model.WebSiteInfo>> item = _WebSiteUpdateEventList[i];
                    try
                    {
                        // Each subscriber is started separately, so one slow handler does not
                        // delay the dispatch of the next.
                        item.Handler.BeginInvoke(webSiteInfo,
                            new AsyncCallback((result) =>
                                {
                                    try
                                    {
                                        ((CEventItem<HNoReturnDelegate<Model.WebSiteInfo>>)
                                            result.AsyncState).Handler.EndInvoke(result);
                                        item.LastSucceed = DateTime.Now;
                                    }
                                    catch
                                    {
                                        // When the limit is reached the removal goes through
                                        // WebSiteUpdate. An entry re-added later starts again at
                                        // zero errors.
                                        item.ErrorTimes++;
                                        if (item.ErrorTimes >= MAX_DELEGATE_ERROR)
                                            WebSiteUpdate -= item.Handler;
                                    }
                                }), item);
                    }
                    catch
                    {
                        item.ErrorTimes++;
                        if (item.ErrorTimes >= MAX_DELEGATE_ERROR)
                        {
                            // The removal goes through WebSiteUpdate's remove accessor, like an
                            // ordinary unsubscribe.
                            WebSiteUpdate -= item.Handler;
                            // The index is stepped back so the entry that moved into slot i is
                            // dispatched in this same pass.
                            i--;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// OnWebSiteDelete passes only the Guid of the removed record. Guid is a value type, so
        /// each handler, and the Synchronous package, gets its own copy and cannot change what
        /// another one sees.
        /// </summary>
        public void OnWebSiteDelete(Guid guid)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Guid> obj = new HNoReturnDelegate<Guid>(OnWebSiteDelete);
                // CDelegate<object, Guid> stores the delegate and the Guid to be replayed.
                CDelegate<object, Guid> dynObj = new CDelegate<object, Guid>(obj, guid);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                // A null list means no delete subscribers, and nothing is dispatched.
                if (_WebSiteDeleteEventList == null) return;
                for (int i = 0; i < _WebSiteDeleteEventList.Count; i++)
                {
                    CEventItem<HNoReturnDelegate<Guid>> item = _WebSiteDeleteEventList[i];
                    try
                    {
                        // The Guid is the only delegate argument, so BeginInvoke receives three
                        // values here: the Guid, the callback and the state item.
                        item.Handler.BeginInvoke(guid,
                            new AsyncCallback((result) =>
                                {
                                    try
                                    {
                                        ((CEventItem<HNoReturnDelegate<Guid>>)
                                            result.AsyncState).Handler.EndInvoke(result);
                                        item.LastSucceed = DateTime.Now;
                                    }
                                    catch
                                    {
                                        // EndInvoke failures for delete handlers count in the same
                                        // way as for the other web-site events.
                                        item.ErrorTimes++;
                                        if (item.ErrorTimes >= MAX_DELEGATE_ERROR)
                                            WebSiteDelete -= item.Handler;
                                    }
                                }), item);
                    }
                    catch
                    {
                        item.ErrorTimes++;
                        if (item.ErrorTimes >= MAX_DELEGATE_ERROR)
                        {
                            // The removal goes through WebSiteDelete's remove accessor, like an
                            // ordinary unsubscribe.
                            WebSiteDelete -= item.Handler;
                            // The index is stepped back so the entry now at slot i is dispatched
                            // in this same pass.
                            i--;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// OnWebSiteClear mirrors OnWebSiteInit over _WebSiteClearEventList: a notification with no
        /// data, forwarded to Synchronous or started asynchronously for each subscriber.
        /// </summary>
        public void OnWebSiteClear()
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate obj = new HNoReturnDelegate(OnWebSiteClear);
                // With no arguments to carry, the package uses the non-generic CDelegate.
                CDelegate dynObj = new CDelegate(obj);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                // With no clear subscribers the method returns without doing anything.
                if (_WebSiteClearEventList == null) return;
                for (int i = 0; i < _WebSiteClearEventList.Count; i++)
                {
                    CEventItem<HNoReturnDelegate> item = _WebSiteClearEventList[i];
                    try
                    {
                        // Only the callback and the state item are passed, because the handler
                        // itself takes no parameters.
                        item.Handler.BeginInvoke(
                            new AsyncCallback((result) =>
                                {
                                    try
                                    {
                                        ((CEventItem<HNoReturnDelegate>)result.AsyncState).
                                            Handler.EndInvoke(result);
                                        item.LastSucceed = DateTime.Now;
                                    }
                                    catch
                                    {
                                        // A clear handler whose invocations end in an exception
                                        // ten times in a row is unsubscribed here.
                                        item.ErrorTimes++;
                                        if (item.ErrorTimes >= MAX_DELEGATE_ERROR)
                                            WebSiteClear -= item.Handler;
                                    }
                                }), item);
                    }
                    catch
                    {
                        item.ErrorTimes++;
                        if (item.ErrorTimes >= MAX_DELEGATE_ERROR)
                        {
                            // The removal goes through WebSiteClear's remove accessor, like an
                            // ordinary unsubscribe.
                            WebSiteClear -= item.Handler;
                            // The index is stepped back so the entry that moved into slot i is
                            // dispatched in this same pass.
                            i--;
                        }
                    }
                }
            }
        }
        #endregion
        #region 游戏服务支持
        /// <summary>
        /// From here on the events are field-like static events whose subscribers live in
        /// compiler-generated static delegates shared by all instances. Their raise methods call
        /// them directly on the calling thread, with no per-subscriber error counting and no
        /// automatic removal. GameInit and GameClear carry no data.
        /// </summary>
        public static event HNoReturnDelegate GameInit;
        /// <summary>
        /// GameInsert and GameUpdate handlers receive the Model.GameInfo given to the matching
        /// raise method.
        /// </summary>
        public static event HNoReturnDelegate<Model.GameInfo> GameInsert;
        public static event HNoReturnDelegate<Model.GameInfo> GameUpdate;
        /// <summary>
        /// GameDelete handlers receive only the Guid of the affected game.
        /// </summary>
        public static event HNoReturnDelegate<Guid> GameDelete;
        public static event HNoReturnDelegate GameClear;
        /// <summary>
        /// When Synchronous is null, OnGameInit invokes GameInit on the calling thread. Handlers
        /// run in subscription order, the first exception thrown escapes to the caller, and any
        /// remaining handlers are skipped.
        /// </summary>
        public static void OnGameInit()
        {
            if (Synchronous != null)
            {
                // The method is static, so this delegate has no target instance; invoking it
                // simply calls OnGameInit again.
                HNoReturnDelegate obj = new HNoReturnDelegate(OnGameInit);
                CDelegate dynObj = new CDelegate(obj);
                NetWorkData networkData = new NetWorkData(dynObj);
                // On this path no GameInit handler runs inside OnGameInit; everything is left to
                // Synchronous.
                Synchronous(networkData);
            }
            else
            {
                // With no subscribers GameInit is null and the call is skipped.
                if (GameInit != null) GameInit();
            }
        }
        /// <summary>
        /// OnGameInsert either wraps itself and gameInfo for Synchronous or passes gameInfo
        /// straight to the GameInsert handlers. Every handler sees the same GameInfo object.
        /// </summary>
        public static void OnGameInsert(Model.GameInfo gameInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.GameInfo> obj = new HNoReturnDelegate<Model.GameInfo>(OnGameInsert);
                // The package keeps gameInfo next to the delegate, so a later call through it uses
                // the original object.
                CDelegate<object, Model.GameInfo> dynObj = new CDelegate<object, Model.GameInfo>(obj, gameInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                // Because the call is synchronous, changes a handler makes to gameInfo are visible
                // to the handlers after it and to the caller once this returns.
                if (GameInsert != null) GameInsert(gameInfo);
            }
        }
        /// <summary>
        /// OnGameUpdate matches OnGameInsert but raises GameUpdate, a separate event.
        /// </summary>
        public static void OnGameUpdate(Model.GameInfo gameInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.GameInfo> obj = new HNoReturnDelegate<Model.GameInfo>(OnGameUpdate);
                CDelegate<object, Model.GameInfo> dynObj = new CDelegate<object, Model.GameInfo>(obj, gameInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                // A GameUpdate handler that throws stops the remaining handlers, and the exception
                // reaches the caller.
                if (GameUpdate != null) GameUpdate(gameInfo);
            }
        }
        /// <summary>
        /// OnGameDelete forwards the Guid either into a Synchronous package or to the GameDelete
        /// handlers.
        /// </summary>
        public static void OnGameDelete(Guid guid)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Guid> obj = new HNoReturnDelegate<Guid>(OnGameDelete);
                CDelegate<object, Guid> dynObj = new CDelegate<object, Guid>(obj, guid);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                // Nothing happens when GameDelete has no subscribers.
                if (GameDelete != null) GameDelete(guid);
            }
        }
        /// <summary>
        /// OnGameClear carries no data. Like OnGameInit, it packages a non-generic CDelegate on the
        /// Synchronous path.
        /// </summary>
        public static void OnGameClear()
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate obj = new HNoReturnDelegate(OnGameClear);
                CDelegate dynObj = new CDelegate(obj);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                // GameClear handlers run in order on the caller's thread.
                if (GameClear != null) GameClear();
            }
        }
        #endregion
        #region 游戏大区服务支持
        /// <summary>
        /// The game-server events follow the same shape as the game events: Init and Clear without
        /// data, Insert and Update with Model.GameServerInfo, and Delete with a Guid.
        /// </summary>
        public static event HNoReturnDelegate GameServerInit;
        public static event HNoReturnDelegate<Model.GameServerInfo> GameServerInsert;
        public static event HNoReturnDelegate<Model.GameServerInfo> GameServerUpdate;
        public static event HNoReturnDelegate<Guid> GameServerDelete;
        public static event HNoReturnDelegate GameServerClear;
        /// <summary>
        /// OnGameServerInit forwards to Synchronous when it is set; otherwise it raises
        /// GameServerInit synchronously.
        /// </summary>
        public static void OnGameServerInit()
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate obj = new HNoReturnDelegate(OnGameServerInit);
                CDelegate dynObj = new CDelegate(obj);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (GameServerInit != null) GameServerInit();
            }
        }
        /// <summary>
        /// OnGameServerInsert passes gameServerInfo to Synchronous inside the package, or to each
        /// GameServerInsert handler.
        /// </summary>
        public static void OnGameServerInsert(Model.GameServerInfo gameServerInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.GameServerInfo> obj = new HNoReturnDelegate<Model.GameServerInfo>(OnGameServerInsert);
                // The two type arguments after object list the wrapped call's parameters in order;
                // here there is one, the GameServerInfo.
                CDelegate<object, Model.GameServerInfo> dynObj = new CDelegate<object, Model.GameServerInfo>(obj, gameServerInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (GameServerInsert != null) GameServerInsert(gameServerInfo);
            }
        }
        /// <summary>
        /// OnGameServerUpdate is the update twin of OnGameServerInsert and raises GameServerUpdate.
        /// </summary>
        public static void OnGameServerUpdate(Model.GameServerInfo gameServerInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.GameServerInfo> obj = new HNoReturnDelegate<Model.GameServerInfo>(OnGameServerUpdate);
                CDelegate<object, Model.GameServerInfo> dynObj = new CDelegate<object, Model.GameServerInfo>(obj, gameServerInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (GameServerUpdate != null) GameServerUpdate(gameServerInfo);
            }
        }
        /// <summary>
        /// OnGameServerDelete sends only the Guid.
        /// </summary>
        public static void OnGameServerDelete(Guid guid)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Guid> obj = new HNoReturnDelegate<Guid>(OnGameServerDelete);
                CDelegate<object, Guid> dynObj = new CDelegate<object, Guid>(obj, guid);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (GameServerDelete != null) GameServerDelete(guid);
            }
        }
        /// <summary>
        /// OnGameServerClear raises GameServerClear with no data, or hands a no-argument package to
        /// Synchronous.
        /// </summary>
        public static void OnGameServerClear()
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate obj = new HNoReturnDelegate(OnGameServerClear);
                CDelegate dynObj = new CDelegate(obj);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                // With no subscribers GameServerClear is null and nothing runs.
                if (GameServerClear != null) GameServerClear();
            }
        }
        #endregion
        #region 系统货币汇率服务支持
        /// <summary>
        /// The money-rate region has only Insert, Update and Delete; there is no Init or Clear
        /// event for it. Insert and Update handlers receive a Model.SystemMoneyRate.
        /// </summary>
        public static event HNoReturnDelegate<Model.SystemMoneyRate> SysMoneyRateInsert;
        public static event HNoReturnDelegate<Model.SystemMoneyRate> SysMoneyRateUpdate;
        public static event HNoReturnDelegate<Guid> SysMoneyRateDelete;
        /// <summary>
        /// OnSysMoneyRateInsert forwards systemMoneyRate either to Synchronous as part of a package
        /// or to the SysMoneyRateInsert handlers on the calling thread.
        /// </summary>
        public static void OnSysMoneyRateInsert(Model.SystemMoneyRate systemMoneyRate)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.SystemMoneyRate> obj = new HNoReturnDelegate<Model.SystemMoneyRate>(OnSysMoneyRateInsert);
                CDelegate<object, Model.SystemMoneyRate> dynObj = new CDelegate<object, Model.SystemMoneyRate>(obj, systemMoneyRate);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (SysMoneyRateInsert != null) SysMoneyRateInsert(systemMoneyRate);
            }
        }
        /// <summary>
        /// OnSysMoneyRateUpdate uses the same two paths for SysMoneyRateUpdate.
        /// </summary>
        public static void OnSysMoneyRateUpdate(Model.SystemMoneyRate systemMoneyRate)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.SystemMoneyRate> obj = new HNoReturnDelegate<Model.SystemMoneyRate>(OnSysMoneyRateUpdate);
                CDelegate<object, Model.SystemMoneyRate> dynObj = new CDelegate<object, Model.SystemMoneyRate>(obj, systemMoneyRate);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (SysMoneyRateUpdate != null) SysMoneyRateUpdate(systemMoneyRate);
            }
        }
        /// <summary>
        /// OnSysMoneyRateDelete carries only the Guid of the removed rate.
        /// </summary>
        public static void OnSysMoneyRateDelete(Guid guid)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Guid> obj = new HNoReturnDelegate<Guid>(OnSysMoneyRateDelete);
                CDelegate<object, Guid> dynObj = new CDelegate<object, Guid>(obj, guid);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (SysMoneyRateDelete != null) SysMoneyRateDelete(guid);
            }
        }
        #endregion
        #region 系统用户服务支持
        /// <summary>
        /// The system-user events carry Model.UserSystemInfo for insert and update and a Guid for
        /// delete, again without Init or Clear.
        /// </summary>
        public static event HNoReturnDelegate<Model.UserSystemInfo> SysUserInsert;
        public static event HNoReturnDelegate<Model.UserSystemInfo> SysUserUpdate;
        public static event HNoReturnDelegate<Guid> SysUserDelete;
        /// <summary>
        /// OnSysUserInsert packages itself with userSystemInfo for Synchronous, or invokes
        /// SysUserInsert directly.
        /// </summary>
        public static void OnSysUserInsert(Model.UserSystemInfo userSystemInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.UserSystemInfo> obj = new HNoReturnDelegate<Model.UserSystemInfo>(OnSysUserInsert);
                CDelegate<object, Model.UserSystemInfo> dynObj = new CDelegate<object, Model.UserSystemInfo>(obj, userSystemInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (SysUserInsert != null) SysUserInsert(userSystemInfo);
            }
        }
        /// <summary>
        /// OnSysUserUpdate raises SysUserUpdate through the same two paths.
        /// </summary>
        public static void OnSysUserUpdate(Model.UserSystemInfo userSystemInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.UserSystemInfo> obj = new HNoReturnDelegate<Model.UserSystemInfo>(OnSysUserUpdate);
                CDelegate<object, Model.UserSystemInfo> dynObj = new CDelegate<object, Model.UserSystemInfo>(obj, userSystemInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (SysUserUpdate != null) SysUserUpdate(userSystemInfo);
            }
        }
        /// <summary>
        /// OnSysUserDelete hands the Guid to Synchronous or to the SysUserDelete handlers.
        /// </summary>
        public static void OnSysUserDelete(Guid guid)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Guid> obj = new HNoReturnDelegate<Guid>(OnSysUserDelete);
                CDelegate<object, Guid> dynObj = new CDelegate<object, Guid>(obj, guid);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (SysUserDelete != null) SysUserDelete(guid);
            }
        }
        #endregion
        #region 角色服务支持
        /// <summary>
        /// SysCacheInit is a data-less static event; its raise method has the same
        /// Synchronous-or-direct choice as the others.
        /// </summary>
        public static event HNoReturnDelegate SysCacheInit;
        /// <summary>
        /// With Synchronous null, OnSysCacheInit runs every SysCacheInit handler before returning,
        /// and an exception from one of them stops the rest.
        /// </summary>
        public static void OnSysCacheInit()
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate obj = new HNoReturnDelegate(OnSysCacheInit);
                CDelegate dynObj = new CDelegate(obj);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (SysCacheInit != null) SysCacheInit();
            }
        }
        /// <summary>
        /// The role events use the full five-event shape, with Model.RoleInfo for Insert and
        /// Update.
        /// </summary>
        public static event HNoReturnDelegate RoleInit;
        public static event HNoReturnDelegate<Model.RoleInfo> RoleInsert;
        public static event HNoReturnDelegate<Model.RoleInfo> RoleUpdate;
        public static event HNoReturnDelegate<Guid> RoleDelete;
        public static event HNoReturnDelegate RoleClear;
        /// <summary>
        /// OnRoleInit raises RoleInit or forwards a no-argument package to Synchronous.
        /// </summary>
        public static void OnRoleInit()
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate obj = new HNoReturnDelegate(OnRoleInit);
                CDelegate dynObj = new CDelegate(obj);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (RoleInit != null) RoleInit();
            }
        }
        /// <summary>
        /// OnRoleInsert passes roleInfo along. All handlers receive the same reference, one after
        /// another.
        /// </summary>
        public static void OnRoleInsert(Model.RoleInfo roleInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.RoleInfo> obj = new HNoReturnDelegate<Model.RoleInfo>(OnRoleInsert);
                CDelegate<object, Model.RoleInfo> dynObj = new CDelegate<object, Model.RoleInfo>(obj, roleInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (RoleInsert != null) RoleInsert(roleInfo);
            }
        }
        /// <summary>
        /// OnRoleUpdate raises RoleUpdate in the same way.
        /// </summary>
        public static void OnRoleUpdate(Model.RoleInfo roleInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.RoleInfo> obj = new HNoReturnDelegate<Model.RoleInfo>(OnRoleUpdate);
                CDelegate<object, Model.RoleInfo> dynObj = new CDelegate<object, Model.RoleInfo>(obj, roleInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (RoleUpdate != null) RoleUpdate(roleInfo);
            }
        }
        /// <summary>
        /// OnRoleDelete carries only the role's Guid.
        /// </summary>
        public static void OnRoleDelete(Guid guid)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Guid> obj = new HNoReturnDelegate<Guid>(OnRoleDelete);
                CDelegate<object, Guid> dynObj = new CDelegate<object, Guid>(obj, guid);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (RoleDelete != null) RoleDelete(guid);
            }
        }
        /// <summary>
        /// OnRoleClear carries no data.
        /// </summary>
        public static void OnRoleClear()
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate obj = new HNoReturnDelegate(OnRoleClear);
                CDelegate dynObj = new CDelegate(obj);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (RoleClear != null) RoleClear();
            }
        }
        #endregion
        #region 部门服务支持
        /// <summary>
        /// The department events repeat the five-event shape with Model.DeptInfo.
        /// </summary>
        public static event HNoReturnDelegate DeptInit;
        public static event HNoReturnDelegate<Model.DeptInfo> DeptInsert;
        public static event HNoReturnDelegate<Model.DeptInfo> DeptUpdate;
        public static event HNoReturnDelegate<Guid> DeptDelete;
        public static event HNoReturnDelegate DeptClear;
        /// <summary>
        /// OnDeptInit forwards to Synchronous or calls DeptInit directly.
        /// </summary>
        public static void OnDeptInit()
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate obj = new HNoReturnDelegate(OnDeptInit);
                CDelegate dynObj = new CDelegate(obj);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (DeptInit != null) DeptInit();
            }
        }
        /// <summary>
        /// OnDeptInsert passes deptInfo either in the package or to each DeptInsert handler.
        /// </summary>
        public static void OnDeptInsert(Model.DeptInfo deptInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.DeptInfo> obj = new HNoReturnDelegate<Model.DeptInfo>(OnDeptInsert);
                CDelegate<object, Model.DeptInfo> dynObj = new CDelegate<object, Model.DeptInfo>(obj, deptInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (DeptInsert != null) DeptInsert(deptInfo);
            }
        }
        /// <summary>
        /// OnDeptUpdate raises DeptUpdate through the same two paths.
        /// </summary>
        public static void OnDeptUpdate(Model.DeptInfo deptInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.DeptInfo> obj = new HNoReturnDelegate<Model.DeptInfo>(OnDeptUpdate);
                CDelegate<object, Model.DeptInfo> dynObj = new CDelegate<object, Model.DeptInfo>(obj, deptInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (DeptUpdate != null) DeptUpdate(deptInfo);
            }
        }
        /// <summary>
        /// OnDeptDelete carries the department's Guid.
        /// </summary>
        public static void OnDeptDelete(Guid guid)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Guid> obj = new HNoReturnDelegate<Guid>(OnDeptDelete);
                CDelegate<object, Guid> dynObj = new CDelegate<object, Guid>(obj, guid);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (DeptDelete != null) DeptDelete(guid);
            }
        }
        /// <summary>
        /// OnDeptClear carries no data.
        /// </summary>
        public static void OnDeptClear()
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate obj = new HNoReturnDelegate(OnDeptClear);
                CDelegate dynObj = new CDelegate(obj);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (DeptClear != null) DeptClear();
            }
        }
        #endregion
        #region 系统模块服务支持
        /// <summary>
        /// The module events carry Model.ModuleInfo for insert and update and a Guid for delete,
        /// with no Init or Clear.
        /// </summary>
        public static event HNoReturnDelegate<Model.ModuleInfo> SysModuleInsert;
        public static event HNoReturnDelegate<Model.ModuleInfo> SysModuleUpdate;
        public static event HNoReturnDelegate<Guid> SysModuleDelete;
        /// <summary>
        /// OnSysModuleInsert sends moduleInfo to Synchronous or to the SysModuleInsert handlers.
        /// </summary>
        public static void OnSysModuleInsert(Model.ModuleInfo moduleInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.ModuleInfo> obj = new HNoReturnDelegate<Model.ModuleInfo>(OnSysModuleInsert);
                CDelegate<object, Model.ModuleInfo> dynObj = new CDelegate<object, Model.ModuleInfo>(obj, moduleInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (SysModuleInsert != null) SysModuleInsert(moduleInfo);
            }
        }
        /// <summary>
        /// OnSysModuleUpdate raises SysModuleUpdate in the same way.
        /// </summary>
        public static void OnSysModuleUpdate(Model.ModuleInfo moduleInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.ModuleInfo> obj = new HNoReturnDelegate<Model.ModuleInfo>(OnSysModuleUpdate);
                CDelegate<object, Model.ModuleInfo> dynObj = new CDelegate<object, Model.ModuleInfo>(obj, moduleInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (SysModuleUpdate != null) SysModuleUpdate(moduleInfo);
            }
        }
        /// <summary>
        /// OnSysModuleDelete carries only the Guid.
        /// </summary>
        public static void OnSysModuleDelete(Guid guid)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Guid> obj = new HNoReturnDelegate<Guid>(OnSysModuleDelete);
                CDelegate<object, Guid> dynObj = new CDelegate<object, Guid>(obj, guid);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (SysModuleDelete != null) SysModuleDelete(guid);
            }
        }
        #endregion
        #region 出售黄金订单服务支持
        /// <summary>
        /// The sale-order events add an Arguments.Named.SaleOrderStatus as the first argument, so
        /// one set of handlers can tell which status the affected order belongs to.
        /// </summary>
        public static event HNoReturnDelegate<Arguments.Named.SaleOrderStatus, Model.SaleOrderInfo> SaleOrderInsert;
        public static event HNoReturnDelegate<Arguments.Named.SaleOrderStatus, Model.SaleOrderInfo> SaleOrderUpdate;
        public static event HNoReturnDelegate<Arguments.Named.SaleOrderStatus, Guid> SaleOrderDelete;
        /// <summary>
        /// OnSaleOrderInsert keeps the argument order status, then info on both paths. A handler
        /// therefore receives exactly what the caller passed, in the same positions.
        /// </summary>
        public static void OnSaleOrderInsert(Arguments.Named.SaleOrderStatus saleOrderStatus, Model.SaleOrderInfo saleOrderInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Arguments.Named.SaleOrderStatus, Model.SaleOrderInfo> obj = new HNoReturnDelegate<Arguments.Named.SaleOrderStatus, Model.SaleOrderInfo>(OnSaleOrderInsert);
                // The CDelegate type arguments after object are the status type and then the order
                // type, matching the order of the constructor values.
                CDelegate<object, Arguments.Named.SaleOrderStatus, Model.SaleOrderInfo> dynObj = new CDelegate<object, Arguments.Named.SaleOrderStatus, Model.SaleOrderInfo>(obj, saleOrderStatus, saleOrderInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (SaleOrderInsert != null) SaleOrderInsert(saleOrderStatus, saleOrderInfo);
            }
        }
        /// <summary>
        /// OnSaleOrderUpdate is identical in shape to OnSaleOrderInsert but raises SaleOrderUpdate.
        /// </summary>
        public static void OnSaleOrderUpdate(Arguments.Named.SaleOrderStatus saleOrderStatus, Model.SaleOrderInfo saleOrderInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Arguments.Named.SaleOrderStatus, Model.SaleOrderInfo> obj = new HNoReturnDelegate<Arguments.Named.SaleOrderStatus, Model.SaleOrderInfo>(OnSaleOrderUpdate);
                CDelegate<object, Arguments.Named.SaleOrderStatus, Model.SaleOrderInfo> dynObj = new CDelegate<object, Arguments.Named.SaleOrderStatus, Model.SaleOrderInfo>(obj, saleOrderStatus, saleOrderInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (SaleOrderUpdate != null) SaleOrderUpdate(saleOrderStatus, saleOrderInfo);
            }
        }
        /// <summary>
        /// OnSaleOrderDelete sends the status together with the order's Guid, so delete handlers
        /// also know the status.
        /// </summary>
        public static void OnSaleOrderDelete(Arguments.Named.SaleOrderStatus saleOrderStatus, Guid guid)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Arguments.Named.SaleOrderStatus, Guid> obj = new HNoReturnDelegate<Arguments.Named.SaleOrderStatus, Guid>(OnSaleOrderDelete);
                CDelegate<object, Arguments.Named.SaleOrderStatus, Guid> dynObj = new CDelegate<object, Arguments.Named.SaleOrderStatus, Guid>(obj, saleOrderStatus, guid);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (SaleOrderDelete != null) SaleOrderDelete(saleOrderStatus, guid);
            }
        }
        /// <summary>
        /// These five events follow the Init, Insert, Update, Delete, Clear shape. Their Insert and
        /// Update handlers take Model.ModuleInfo.
        /// </summary>
        public static event HNoReturnDelegate NewGoldSaleOrderInit;
        public static event HNoReturnDelegate<Model.ModuleInfo> NewGoldSaleOrderInsert;
        public static event HNoReturnDelegate<Model.ModuleInfo> NewGoldSaleOrderUpdate;
        public static event HNoReturnDelegate<Guid> NewGoldSaleOrderDelete;
        public static event HNoReturnDelegate NewGoldSaleOrderClear;
        /// <summary>
        /// OnNewGoldSaleOrderInit forwards to Synchronous or raises NewGoldSaleOrderInit on the
        /// calling thread.
        /// </summary>
        public static void OnNewGoldSaleOrderInit()
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate obj = new HNoReturnDelegate(OnNewGoldSaleOrderInit);
                CDelegate dynObj = new CDelegate(obj);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (NewGoldSaleOrderInit != null) NewGoldSaleOrderInit();
            }
        }
        /// <summary>
        /// OnNewGoldSaleOrderInsert passes its ModuleInfo argument unchanged along either path.
        /// </summary>
        public static void OnNewGoldSaleOrderInsert(Model.ModuleInfo moduleInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.ModuleInfo> obj = new HNoReturnDelegate<Model.ModuleInfo>(OnNewGoldSaleOrderInsert);
                CDelegate<object, Model.ModuleInfo> dynObj = new CDelegate<object, Model.ModuleInfo>(obj, moduleInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (NewGoldSaleOrderInsert != null) NewGoldSaleOrderInsert(moduleInfo);
            }
        }
        /// <summary>
        /// OnNewGoldSaleOrderUpdate raises NewGoldSaleOrderUpdate in the same way.
        /// </summary>
        public static void OnNewGoldSaleOrderUpdate(Model.ModuleInfo moduleInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.ModuleInfo> obj = new HNoReturnDelegate<Model.ModuleInfo>(OnNewGoldSaleOrderUpdate);
                CDelegate<object, Model.ModuleInfo> dynObj = new CDelegate<object, Model.ModuleInfo>(obj, moduleInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (NewGoldSaleOrderUpdate != null) NewGoldSaleOrderUpdate(moduleInfo);
            }
        }
        /// <summary>
        /// OnNewGoldSaleOrderDelete carries a Guid.
        /// </summary>
        public static void OnNewGoldSaleOrderDelete(Guid guid)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Guid> obj = new HNoReturnDelegate<Guid>(OnNewGoldSaleOrderDelete);
                CDelegate<object, Guid> dynObj = new CDelegate<object, Guid>(obj, guid);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (NewGoldSaleOrderDelete != null) NewGoldSaleOrderDelete(guid);
            }
        }
        /// <summary>
        /// OnNewGoldSaleOrderClear carries no data.
        /// </summary>
        public static void OnNewGoldSaleOrderClear()
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate obj = new HNoReturnDelegate(OnNewGoldSaleOrderClear);
                CDelegate dynObj = new CDelegate(obj);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (NewGoldSaleOrderClear != null) NewGoldSaleOrderClear();
            }
        }
        /// <summary>
        /// These events carry Model.SaleOrderInfo for Insert and Update and a Guid for Delete,
        /// alongside the data-less Init and Clear.
        /// </summary>
        public static event HNoReturnDelegate ProblemGoldSaleOrderInit;
        public static event HNoReturnDelegate<Model.SaleOrderInfo> ProblemGoldSaleOrderInsert;
        public static event HNoReturnDelegate<Model.SaleOrderInfo> ProblemGoldSaleOrderUpdate;
        public static event HNoReturnDelegate<Guid> ProblemGoldSaleOrderDelete;
        public static event HNoReturnDelegate ProblemGoldSaleOrderClear;
        /// <summary>
        /// OnProblemGoldSaleOrderInit uses the usual choice between forwarding and invoking
        /// directly.
        /// </summary>
        public static void OnProblemGoldSaleOrderInit()
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate obj = new HNoReturnDelegate(OnProblemGoldSaleOrderInit);
                CDelegate dynObj = new CDelegate(obj);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (ProblemGoldSaleOrderInit != null) ProblemGoldSaleOrderInit();
            }
        }
        /// <summary>
        /// OnProblemGoldSaleOrderInsert hands saleOrderInfo to the package or to each handler in
        /// turn.
        /// </summary>
        public static void OnProblemGoldSaleOrderInsert(Model.SaleOrderInfo saleOrderInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.SaleOrderInfo> obj = new HNoReturnDelegate<Model.SaleOrderInfo>(OnProblemGoldSaleOrderInsert);
                CDelegate<object, Model.SaleOrderInfo> dynObj = new CDelegate<object, Model.SaleOrderInfo>(obj, saleOrderInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (ProblemGoldSaleOrderInsert != null) ProblemGoldSaleOrderInsert(saleOrderInfo);
            }
        }
        /// <summary>
        /// OnProblemGoldSaleOrderUpdate raises ProblemGoldSaleOrderUpdate.
        /// </summary>
        public static void OnProblemGoldSaleOrderUpdate(Model.SaleOrderInfo saleOrderInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.SaleOrderInfo> obj = new HNoReturnDelegate<Model.SaleOrderInfo>(OnProblemGoldSaleOrderUpdate);
                CDelegate<object, Model.SaleOrderInfo> dynObj = new CDelegate<object, Model.SaleOrderInfo>(obj, saleOrderInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (ProblemGoldSaleOrderUpdate != null) ProblemGoldSaleOrderUpdate(saleOrderInfo);
            }
        }
        /// <summary>
        /// OnProblemGoldSaleOrderDelete carries a Guid.
        /// </summary>
        public static void OnProblemGoldSaleOrderDelete(Guid guid)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Guid> obj = new HNoReturnDelegate<Guid>(OnProblemGoldSaleOrderDelete);
                CDelegate<object, Guid> dynObj = new CDelegate<object, Guid>(obj, guid);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (ProblemGoldSaleOrderDelete != null) ProblemGoldSaleOrderDelete(guid);
            }
        }
        /// <summary>
        /// OnProblemGoldSaleOrderClear carries no data.
        /// </summary>
        public static void OnProblemGoldSaleOrderClear()
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate obj = new HNoReturnDelegate(OnProblemGoldSaleOrderClear);
                CDelegate dynObj = new CDelegate(obj);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (ProblemGoldSaleOrderClear != null) ProblemGoldSaleOrderClear();
            }
        }
        /// <summary>
        /// The SendingGoldSaleOrder events use the same types as the ProblemGoldSaleOrder ones, but
        /// they are separate events with separate subscribers.
        /// </summary>
        public static event HNoReturnDelegate SendingGoldSaleOrderInit;
        public static event HNoReturnDelegate<Model.SaleOrderInfo> SendingGoldSaleOrderInsert;
        public static event HNoReturnDelegate<Model.SaleOrderInfo> SendingGoldSaleOrderUpdate;
        public static event HNoReturnDelegate<Guid> SendingGoldSaleOrderDelete;
        public static event HNoReturnDelegate SendingGoldSaleOrderClear;
        /// <summary>
        /// OnSendingGoldSaleOrderInit forwards to Synchronous or raises SendingGoldSaleOrderInit.
        /// </summary>
        public static void OnSendingGoldSaleOrderInit()
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate obj = new HNoReturnDelegate(OnSendingGoldSaleOrderInit);
                CDelegate dynObj = new CDelegate(obj);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (SendingGoldSaleOrderInit != null) SendingGoldSaleOrderInit();
            }
        }
        /// <summary>
        /// OnSendingGoldSaleOrderInsert passes saleOrderInfo along either path.
        /// </summary>
        public static void OnSendingGoldSaleOrderInsert(Model.SaleOrderInfo saleOrderInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.SaleOrderInfo> obj = new HNoReturnDelegate<Model.SaleOrderInfo>(OnSendingGoldSaleOrderInsert);
                CDelegate<object, Model.SaleOrderInfo> dynObj = new CDelegate<object, Model.SaleOrderInfo>(obj, saleOrderInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (SendingGoldSaleOrderInsert != null) SendingGoldSaleOrderInsert(saleOrderInfo);
            }
        }
        /// <summary>
        /// OnSendingGoldSaleOrderUpdate raises SendingGoldSaleOrderUpdate in the same manner.
        /// </summary>
        public static void OnSendingGoldSaleOrderUpdate(Model.SaleOrderInfo saleOrderInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.SaleOrderInfo> obj = new HNoReturnDelegate<Model.SaleOrderInfo>(OnSendingGoldSaleOrderUpdate);
                CDelegate<object, Model.SaleOrderInfo> dynObj = new CDelegate<object, Model.SaleOrderInfo>(obj, saleOrderInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (SendingGoldSaleOrderUpdate != null) SendingGoldSaleOrderUpdate(saleOrderInfo);
            }
        }
        /// <summary>
        /// OnSendingGoldSaleOrderDelete sends the Guid.
        /// </summary>
        public static void OnSendingGoldSaleOrderDelete(Guid guid)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Guid> obj = new HNoReturnDelegate<Guid>(OnSendingGoldSaleOrderDelete);
                CDelegate<object, Guid> dynObj = new CDelegate<object, Guid>(obj, guid);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (SendingGoldSaleOrderDelete != null) SendingGoldSaleOrderDelete(guid);
            }
        }
        /// <summary>
        /// OnSendingGoldSaleOrderClear has no payload.
        /// </summary>
        public static void OnSendingGoldSaleOrderClear()
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate obj = new HNoReturnDelegate(OnSendingGoldSaleOrderClear);
                CDelegate dynObj = new CDelegate(obj);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (SendingGoldSaleOrderClear != null) SendingGoldSaleOrderClear();
            }
        }
        /// <summary>
        /// These events carry an untyped Dictionary&lt;string, object&gt; rather than a model
        /// class, so handlers must know which keys to expect and what types their values have.
        /// </summary>
        public static event HNoReturnDelegate<Dictionary<string, object>> SysSaleOrderValueInsert;
        public static event HNoReturnDelegate<Dictionary<string, object>> SysSaleOrderValueUpdate;
        public static event HNoReturnDelegate<Guid> SysSaleOrderValueDelete;
        /// <summary>
        /// OnSysSaleOrderValueInsert passes the dictionary reference itself. Every handler, and the
        /// Synchronous package, refers to the same dictionary, so entries changed by one handler
        /// are seen by later ones and by the caller.
        /// </summary>
        public static void OnSysSaleOrderValueInsert(Dictionary<string, object> dictionary)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Dictionary<string, object>> obj = new HNoReturnDelegate<Dictionary<string, object>>(OnSysSaleOrderValueInsert);
                CDelegate<object, Dictionary<string, object>> dynObj = new CDelegate<object, Dictionary<string, object>>(obj, dictionary);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (SysSaleOrderValueInsert != null) SysSaleOrderValueInsert(dictionary);
            }
        }
        /// <summary>
        /// OnSysSaleOrderValueUpdate follows the same reference-passing behaviour for
        /// SysSaleOrderValueUpdate.
        /// </summary>
        public static void OnSysSaleOrderValueUpdate(Dictionary<string, object> dictionary)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Dictionary<string, object>> obj = new HNoReturnDelegate<Dictionary<string, object>>(OnSysSaleOrderValueUpdate);
                CDelegate<object, Dictionary<string, object>> dynObj = new CDelegate<object, Dictionary<string, object>>(obj, dictionary);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (SysSaleOrderValueUpdate != null) SysSaleOrderValueUpdate(dictionary);
            }
        }
        /// <summary>
        /// OnSysSaleOrderValueDelete carries only a Guid, not a dictionary.
        /// </summary>
        public static void OnSysSaleOrderValueDelete(Guid guid)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Guid> obj = new HNoReturnDelegate<Guid>(OnSysSaleOrderValueDelete);
                CDelegate<object, Guid> dynObj = new CDelegate<object, Guid>(obj, guid);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (SysSaleOrderValueDelete != null) SysSaleOrderValueDelete(guid);
            }
        }
        #endregion
        #region 收购黄金服务支持
        /// <summary>
        /// The stock-order events carry Model.ViewStockOrderInfo for Insert and Update.
        /// </summary>
        public static event HNoReturnDelegate NewGoldStockOrderInit;
        public static event HNoReturnDelegate<Model.ViewStockOrderInfo> NewGoldStockOrderInsert;
        public static event HNoReturnDelegate<Model.ViewStockOrderInfo> NewGoldStockOrderUpdate;
        public static event HNoReturnDelegate<Guid> NewGoldStockOrderDelete;
        public static event HNoReturnDelegate NewGoldStockOrderClear;
        /// <summary>
        /// OnNewGoldStockOrderInit forwards to Synchronous or raises NewGoldStockOrderInit.
        /// </summary>
        public static void OnNewGoldStockOrderInit()
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate obj = new HNoReturnDelegate(OnNewGoldStockOrderInit);
                CDelegate dynObj = new CDelegate(obj);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (NewGoldStockOrderInit != null) NewGoldStockOrderInit();
            }
        }
        /// <summary>
        /// OnNewGoldStockOrderInsert hands viewStockOrderInfo to either path unchanged.
        /// </summary>
        public static void OnNewGoldStockOrderInsert(Model.ViewStockOrderInfo viewStockOrderInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.ViewStockOrderInfo> obj = new HNoReturnDelegate<Model.ViewStockOrderInfo>(OnNewGoldStockOrderInsert);
                CDelegate<object, Model.ViewStockOrderInfo> dynObj = new CDelegate<object, Model.ViewStockOrderInfo>(obj, viewStockOrderInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (NewGoldStockOrderInsert != null) NewGoldStockOrderInsert(viewStockOrderInfo);
            }
        }
        /// <summary>
        /// OnNewGoldStockOrderUpdate raises NewGoldStockOrderUpdate in the same way.
        /// </summary>
        public static void OnNewGoldStockOrderUpdate(Model.ViewStockOrderInfo viewStockOrderInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.ViewStockOrderInfo> obj = new HNoReturnDelegate<Model.ViewStockOrderInfo>(OnNewGoldStockOrderUpdate);
                CDelegate<object, Model.ViewStockOrderInfo> dynObj = new CDelegate<object, Model.ViewStockOrderInfo>(obj, viewStockOrderInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (NewGoldStockOrderUpdate != null) NewGoldStockOrderUpdate(viewStockOrderInfo);
            }
        }
        /// <summary>
        /// OnNewGoldStockOrderDelete carries the Guid.
        /// </summary>
        public static void OnNewGoldStockOrderDelete(Guid guid)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Guid> obj = new HNoReturnDelegate<Guid>(OnNewGoldStockOrderDelete);
                CDelegate<object, Guid> dynObj = new CDelegate<object, Guid>(obj, guid);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (NewGoldStockOrderDelete != null) NewGoldStockOrderDelete(guid);
            }
        }
        /// <summary>
        /// OnNewGoldStockOrderClear carries no data.
        /// </summary>
        public static void OnNewGoldStockOrderClear()
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate obj = new HNoReturnDelegate(OnNewGoldStockOrderClear);
                CDelegate dynObj = new CDelegate(obj);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (NewGoldStockOrderClear != null) NewGoldStockOrderClear();
            }
        }
        /// <summary>
        /// The WaitCheckGoldStockOrder events use the same types as the NewGoldStockOrder ones but
        /// have their own subscriber lists.
        /// </summary>
        public static event HNoReturnDelegate WaitCheckGoldStockOrderInit;
        public static event HNoReturnDelegate<Model.ViewStockOrderInfo> WaitCheckGoldStockOrderInsert;
        public static event HNoReturnDelegate<Model.ViewStockOrderInfo> WaitCheckGoldStockOrderUpdate;
        public static event HNoReturnDelegate<Guid> WaitCheckGoldStockOrderDelete;
        public static event HNoReturnDelegate WaitCheckGoldStockOrderClear;
        /// <summary>
        /// OnWaitCheckGoldStockOrderInit uses the usual forward-or-invoke choice.
        /// </summary>
        public static void OnWaitCheckGoldStockOrderInit()
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate obj = new HNoReturnDelegate(OnWaitCheckGoldStockOrderInit);
                CDelegate dynObj = new CDelegate(obj);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (WaitCheckGoldStockOrderInit != null) WaitCheckGoldStockOrderInit();
            }
        }
        /// <summary>
        /// OnWaitCheckGoldStockOrderInsert passes viewStockOrderInfo along.
        /// </summary>
        public static void OnWaitCheckGoldStockOrderInsert(Model.ViewStockOrderInfo viewStockOrderInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.ViewStockOrderInfo> obj = new HNoReturnDelegate<Model.ViewStockOrderInfo>(OnWaitCheckGoldStockOrderInsert);
                CDelegate<object, Model.ViewStockOrderInfo> dynObj = new CDelegate<object, Model.ViewStockOrderInfo>(obj, viewStockOrderInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (WaitCheckGoldStockOrderInsert != null) WaitCheckGoldStockOrderInsert(viewStockOrderInfo);
            }
        }
        /// <summary>
        /// OnWaitCheckGoldStockOrderUpdate raises WaitCheckGoldStockOrderUpdate.
        /// </summary>
        public static void OnWaitCheckGoldStockOrderUpdate(Model.ViewStockOrderInfo viewStockOrderInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.ViewStockOrderInfo> obj = new HNoReturnDelegate<Model.ViewStockOrderInfo>(OnWaitCheckGoldStockOrderUpdate);
                CDelegate<object, Model.ViewStockOrderInfo> dynObj = new CDelegate<object, Model.ViewStockOrderInfo>(obj, viewStockOrderInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (WaitCheckGoldStockOrderUpdate != null) WaitCheckGoldStockOrderUpdate(viewStockOrderInfo);
            }
        }
        /// <summary>
        /// OnWaitCheckGoldStockOrderDelete sends a Guid.
        /// </summary>
        public static void OnWaitCheckGoldStockOrderDelete(Guid guid)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Guid> obj = new HNoReturnDelegate<Guid>(OnWaitCheckGoldStockOrderDelete);
                CDelegate<object, Guid> dynObj = new CDelegate<object, Guid>(obj, guid);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (WaitCheckGoldStockOrderDelete != null) WaitCheckGoldStockOrderDelete(guid);
            }
        }
        /// <summary>
        /// OnWaitCheckGoldStockOrderClear has no payload.
        /// </summary>
        public static void OnWaitCheckGoldStockOrderClear()
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate obj = new HNoReturnDelegate(OnWaitCheckGoldStockOrderClear);
                CDelegate dynObj = new CDelegate(obj);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (WaitCheckGoldStockOrderClear != null) WaitCheckGoldStockOrderClear();
            }
        }
        /// <summary>
        /// The ProblemGoldStockOrder events complete the set of stock-order groups, again using
        /// ViewStockOrderInfo.
        /// </summary>
        public static event HNoReturnDelegate ProblemGoldStockOrderInit;
        public static event HNoReturnDelegate<Model.ViewStockOrderInfo> ProblemGoldStockOrderInsert;
        public static event HNoReturnDelegate<Model.ViewStockOrderInfo> ProblemGoldStockOrderUpdate;
        public static event HNoReturnDelegate<Guid> ProblemGoldStockOrderDelete;
        public static event HNoReturnDelegate ProblemGoldStockOrderClear;
        /// <summary>
        /// OnProblemGoldStockOrderInit forwards to Synchronous or raises ProblemGoldStockOrderInit.
        /// </summary>
        public static void OnProblemGoldStockOrderInit()
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate obj = new HNoReturnDelegate(OnProblemGoldStockOrderInit);
                CDelegate dynObj = new CDelegate(obj);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (ProblemGoldStockOrderInit != null) ProblemGoldStockOrderInit();
            }
        }
        /// <summary>
        /// OnProblemGoldStockOrderInsert passes viewStockOrderInfo along either path.
        /// </summary>
        public static void OnProblemGoldStockOrderInsert(Model.ViewStockOrderInfo viewStockOrderInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.ViewStockOrderInfo> obj = new HNoReturnDelegate<Model.ViewStockOrderInfo>(OnProblemGoldStockOrderInsert);
                CDelegate<object, Model.ViewStockOrderInfo> dynObj = new CDelegate<object, Model.ViewStockOrderInfo>(obj, viewStockOrderInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (ProblemGoldStockOrderInsert != null) ProblemGoldStockOrderInsert(viewStockOrderInfo);
            }
        }
        /// <summary>
        /// OnProblemGoldStockOrderUpdate raises ProblemGoldStockOrderUpdate.
        /// </summary>
        public static void OnProblemGoldStockOrderUpdate(Model.ViewStockOrderInfo viewStockOrderInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.ViewStockOrderInfo> obj = new HNoReturnDelegate<Model.ViewStockOrderInfo>(OnProblemGoldStockOrderUpdate);
                CDelegate<object, Model.ViewStockOrderInfo> dynObj = new CDelegate<object, Model.ViewStockOrderInfo>(obj, viewStockOrderInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (ProblemGoldStockOrderUpdate != null) ProblemGoldStockOrderUpdate(viewStockOrderInfo);
            }
        }
        /// <summary>
        /// OnProblemGoldStockOrderDelete carries a Guid.
        /// </summary>
        public static void OnProblemGoldStockOrderDelete(Guid guid)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Guid> obj = new HNoReturnDelegate<Guid>(OnProblemGoldStockOrderDelete);
                CDelegate<object, Guid> dynObj = new CDelegate<object, Guid>(obj, guid);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (ProblemGoldStockOrderDelete != null) ProblemGoldStockOrderDelete(guid);
            }
        }
        /// <summary>
        /// OnProblemGoldStockOrderClear carries no data.
        /// </summary>
        public static void OnProblemGoldStockOrderClear()
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate obj = new HNoReturnDelegate(OnProblemGoldStockOrderClear);
                CDelegate dynObj = new CDelegate(obj);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (ProblemGoldStockOrderClear != null) ProblemGoldStockOrderClear();
            }
        }

        #endregion
        #region 采购服务支持
        /// <summary>
        /// These events carry Model.ARule.StockChannelInfo for insert and update and a Guid for
        /// delete.
        /// </summary>
        public static event HNoReturnDelegate<Model.ARule.StockChannelInfo> StockChannelClientCompleteInsert;
        public static event HNoReturnDelegate<Model.ARule.StockChannelInfo> StockChannelClientCompleteUpdate;
        public static event HNoReturnDelegate<Guid> StockChannelClientCompleteDelete;
        /// <summary>
        /// OnStockChannelClientCompleteInsert hands stockChannelInfo to Synchronous inside the
        /// package, or to each handler on the calling thread.
        /// </summary>
        public static void OnStockChannelClientCompleteInsert(Model.ARule.StockChannelInfo stockChannelInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.ARule.StockChannelInfo> obj = new HNoReturnDelegate<Model.ARule.StockChannelInfo>(OnStockChannelClientCompleteInsert);
                CDelegate<object, Model.ARule.StockChannelInfo> dynObj = new CDelegate<object, Model.ARule.StockChannelInfo>(obj, stockChannelInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (StockChannelClientCompleteInsert != null) StockChannelClientCompleteInsert(stockChannelInfo);
            }
        }
        /// <summary>
        /// OnStockChannelClientCompleteUpdate raises the matching update event in the same way.
        /// </summary>
        public static void OnStockChannelClientCompleteUpdate(Model.ARule.StockChannelInfo stockChannelInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.ARule.StockChannelInfo> obj = new HNoReturnDelegate<Model.ARule.StockChannelInfo>(OnStockChannelClientCompleteUpdate);
                CDelegate<object, Model.ARule.StockChannelInfo> dynObj = new CDelegate<object, Model.ARule.StockChannelInfo>(obj, stockChannelInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (StockChannelClientCompleteUpdate != null) StockChannelClientCompleteUpdate(stockChannelInfo);
            }
        }
        /// <summary>
        /// OnStockChannelClientCompleteDelete sends the Guid.
        /// </summary>
        public static void OnStockChannelClientCompleteDelete(Guid guid)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Guid> obj = new HNoReturnDelegate<Guid>(OnStockChannelClientCompleteDelete);
                CDelegate<object, Guid> dynObj = new CDelegate<object, Guid>(obj, guid);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (StockChannelClientCompleteDelete != null) StockChannelClientCompleteDelete(guid);
            }
        }
        /// <summary>
        /// StockValueChange has no model object. Handlers get two strings and a decimal, in the
        /// order the raise method receives them.
        /// </summary>
        public static event HNoReturnDelegate<string, string, decimal> StockValueChange;
        /// <summary>
        /// OnStockValueChange keeps the order webSiteMark, gameServerCode, stockValue on both
        /// paths. stockValue is a decimal value, so each handler receives its own copy.
        /// </summary>
        public static void OnStockValueChange(string webSiteMark, string gameServerCode, decimal stockValue)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<string, string, decimal> obj = new HNoReturnDelegate<string, string, decimal>(OnStockValueChange);
                // The four-parameter CDelegate stores the delegate and then the three values in
                // call order.
                CDelegate<object, string, string, decimal> dynObj = new CDelegate<object, string, string, decimal>(obj, webSiteMark, gameServerCode, stockValue);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (StockValueChange != null) StockValueChange(webSiteMark, gameServerCode, stockValue);
            }
        }
        /// <summary>
        /// These events carry an untyped Dictionary&lt;string, object&gt;, like the
        /// SysSaleOrderValue ones, and share their reference-passing behaviour.
        /// </summary>
        public static event HNoReturnDelegate<Dictionary<string, object>> SysStockOrderValueInsert;
        public static event HNoReturnDelegate<Dictionary<string, object>> SysStockOrderValueUpdate;
        public static event HNoReturnDelegate<Guid> SysStockOrderValueDelete;
        /// <summary>
        /// OnSysStockOrderValueInsert passes the same dictionary instance to every handler or
        /// places it in the package.
        /// </summary>
        public static void OnSysStockOrderValueInsert(Dictionary<string, object> dictionary)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Dictionary<string, object>> obj = new HNoReturnDelegate<Dictionary<string, object>>(OnSysStockOrderValueInsert);
                CDelegate<object, Dictionary<string, object>> dynObj = new CDelegate<object, Dictionary<string, object>>(obj, dictionary);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (SysStockOrderValueInsert != null) SysStockOrderValueInsert(dictionary);
            }
        }
        /// <summary>
        /// OnSysStockOrderValueUpdate follows the same pattern for the update event.
        /// </summary>
        public static void OnSysStockOrderValueUpdate(Dictionary<string, object> dictionary)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Dictionary<string, object>> obj = new HNoReturnDelegate<Dictionary<string, object>>(OnSysStockOrderValueUpdate);
                CDelegate<object, Dictionary<string, object>> dynObj = new CDelegate<object, Dictionary<string, object>>(obj, dictionary);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (SysStockOrderValueUpdate != null) SysStockOrderValueUpdate(dictionary);
            }
        }
        /// <summary>
        /// OnSysStockOrderValueDelete carries a Guid.
        /// </summary>
        public static void OnSysStockOrderValueDelete(Guid guid)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Guid> obj = new HNoReturnDelegate<Guid>(OnSysStockOrderValueDelete);
                CDelegate<object, Guid> dynObj = new CDelegate<object, Guid>(obj, guid);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (SysStockOrderValueDelete != null) SysStockOrderValueDelete(guid);
            }
        }
        /// <summary>
        /// PLOrderInsert handlers take four arguments: the PLOrderStatus, a ViewPLClientOrderInfo,
        /// a PLOrderInfo and a PLOrderClient, in that order.
        /// </summary>
        public static event HNoReturnDelegate<Arguments.Named.PLOrderStatus, Model.ViewPLClientOrderInfo,
            Model.PLOrderInfo, Model.PLOrderClient> PLOrderInsert;
        /// <summary>
        /// PLOrderUpdate uses the same four-argument shape as PLOrderInsert.
        /// </summary>
        public static event HNoReturnDelegate<Arguments.Named.PLOrderStatus, Model.ViewPLClientOrderInfo,
            Model.PLOrderInfo, Model.PLOrderClient> PLOrderUpdate;
        /// <summary>
        /// PLOrderDelete takes the status and a Guid, like the sale-order delete event.
        /// </summary>
        public static event HNoReturnDelegate<Arguments.Named.PLOrderStatus, Guid> PLOrderDelete;
        /// <summary>
        /// OnPLOrderInsert forwards its four arguments in declared order either into the package or
        /// to each PLOrderInsert handler. None of them is checked for null.
        /// </summary>
        public static void OnPLOrderInsert(Arguments.Named.PLOrderStatus plOrderStatus,
        Model.ViewPLClientOrderInfo viewPLClientOrderInfo, Model.PLOrderInfo plOrderInfo,
            Model.PLOrderClient plOrderClient)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Arguments.Named.PLOrderStatus, Model.ViewPLClientOrderInfo, Model.PLOrderInfo, Model.PLOrderClient> obj = new HNoReturnDelegate<Arguments.Named.PLOrderStatus, Model.ViewPLClientOrderInfo, Model.PLOrderInfo, Model.PLOrderClient>(OnPLOrderInsert);
                // This CDelegate takes five type arguments: object, followed by the four parameter
                // types, in the same order as the values passed to its constructor.
                CDelegate<object, Arguments.Named.PLOrderStatus, Model.ViewPLClientOrderInfo, Model.PLOrderInfo, Model.PLOrderClient> dynObj = new CDelegate<object, Arguments.Named.PLOrderStatus, Model.ViewPLClientOrderInfo, Model.PLOrderInfo, Model.PLOrderClient>(obj, plOrderStatus, viewPLClientOrderInfo, plOrderInfo, plOrderClient);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (PLOrderInsert != null) PLOrderInsert(plOrderStatus, viewPLClientOrderInfo, plOrderInfo, plOrderClient);
            }
        }
        /// <summary>
        /// OnPLOrderUpdate mirrors OnPLOrderInsert for PLOrderUpdate.
        /// </summary>
        public static void OnPLOrderUpdate(Arguments.Named.PLOrderStatus plOrderStatus,
        Model.ViewPLClientOrderInfo viewPLClientOrderInfo, Model.PLOrderInfo plOrderInfo,
            Model.PLOrderClient plOrderClient)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Arguments.Named.PLOrderStatus, Model.ViewPLClientOrderInfo, Model.PLOrderInfo, Model.PLOrderClient> obj = new HNoReturnDelegate<Arguments.Named.PLOrderStatus, Model.ViewPLClientOrderInfo, Model.PLOrderInfo, Model.PLOrderClient>(OnPLOrderUpdate);
                CDelegate<object, Arguments.Named.PLOrderStatus, Model.ViewPLClientOrderInfo, Model.PLOrderInfo, Model.PLOrderClient> dynObj = new CDelegate<object, Arguments.Named.PLOrderStatus, Model.ViewPLClientOrderInfo, Model.PLOrderInfo, Model.PLOrderClient>(obj, plOrderStatus, viewPLClientOrderInfo, plOrderInfo, plOrderClient);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (PLOrderUpdate != null) PLOrderUpdate(plOrderStatus, viewPLClientOrderInfo, plOrderInfo, plOrderClient);
            }
        }
        /// <summary>
        /// OnPLOrderDelete carries the status and the Guid.
        /// </summary>
        public static void OnPLOrderDelete(Arguments.Named.PLOrderStatus plOrderStatus, Guid guid)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Arguments.Named.PLOrderStatus, Guid> obj = new HNoReturnDelegate<Arguments.Named.PLOrderStatus, Guid>(OnPLOrderDelete);
                CDelegate<object, Arguments.Named.PLOrderStatus, Guid> dynObj = new CDelegate<object, Arguments.Named.PLOrderStatus, Guid>(obj, plOrderStatus, guid);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (PLOrderDelete != null) PLOrderDelete(plOrderStatus, guid);
            }
        }
        /// <summary>
        /// The events here are named SysStorage, while their raise methods below are named
        /// OnStorageInsert, OnStorageUpdate and OnStorageDelete. Searching for one name will not
        /// find the other.
        /// </summary>
        public static event HNoReturnDelegate<Dictionary<string, object>> SysStorageInsert;
        public static event HNoReturnDelegate<Dictionary<string, object>> SysStorageUpdate;
        public static event HNoReturnDelegate<Guid> SysStorageDelete;
        /// <summary>
        /// OnStorageInsert raises SysStorageInsert, or packages a delegate to itself and the
        /// dictionary for Synchronous.
        /// </summary>
        public static void OnStorageInsert(Dictionary<string, object> dictionary)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Dictionary<string, object>> obj = new HNoReturnDelegate<Dictionary<string, object>>(OnStorageInsert);
                CDelegate<object, Dictionary<string, object>> dynObj = new CDelegate<object, Dictionary<string, object>>(obj, dictionary);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (SysStorageInsert != null) SysStorageInsert(dictionary);
            }
        }
        /// <summary>
        /// OnStorageUpdate raises SysStorageUpdate in the same way.
        /// </summary>
        public static void OnStorageUpdate(Dictionary<string, object> dictionary)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Dictionary<string, object>> obj = new HNoReturnDelegate<Dictionary<string, object>>(OnStorageUpdate);
                CDelegate<object, Dictionary<string, object>> dynObj = new CDelegate<object, Dictionary<string, object>>(obj, dictionary);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (SysStorageUpdate != null) SysStorageUpdate(dictionary);
            }
        }
        /// <summary>
        /// OnStorageDelete raises SysStorageDelete with the Guid.
        /// </summary>
        public static void OnStorageDelete(Guid guid)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Guid> obj = new HNoReturnDelegate<Guid>(OnStorageDelete);
                CDelegate<object, Guid> dynObj = new CDelegate<object, Guid>(obj, guid);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (SysStorageDelete != null) SysStorageDelete(guid);
            }
        }
        /// <summary>
        /// The StockChannelClient events carry Model.SaleOrderInfo, unlike the
        /// StockChannelClientComplete events above, which use StockChannelInfo.
        /// </summary>
        public static event HNoReturnDelegate<Model.SaleOrderInfo> StockChannelClientInsert;
        public static event HNoReturnDelegate<Model.SaleOrderInfo> StockChannelClientUpdate;
        public static event HNoReturnDelegate<Guid> StockChannelClientDelete;
        /// <summary>
        /// OnStockChannelClientInsert passes saleOrderInfo to Synchronous or to the
        /// StockChannelClientInsert handlers.
        /// </summary>
        public static void OnStockChannelClientInsert(Model.SaleOrderInfo saleOrderInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.SaleOrderInfo> obj = new HNoReturnDelegate<Model.SaleOrderInfo>(OnStockChannelClientInsert);
                CDelegate<object, Model.SaleOrderInfo> dynObj = new CDelegate<object, Model.SaleOrderInfo>(obj, saleOrderInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (StockChannelClientInsert != null) StockChannelClientInsert(saleOrderInfo);
            }
        }
        /// <summary>
        /// OnStockChannelClientUpdate raises StockChannelClientUpdate in the same way.
        /// </summary>
        public static void OnStockChannelClientUpdate(Model.SaleOrderInfo saleOrderInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.SaleOrderInfo> obj = new HNoReturnDelegate<Model.SaleOrderInfo>(OnStockChannelClientUpdate);
                CDelegate<object, Model.SaleOrderInfo> dynObj = new CDelegate<object, Model.SaleOrderInfo>(obj, saleOrderInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (StockChannelClientUpdate != null) StockChannelClientUpdate(saleOrderInfo);
            }
        }
        /// <summary>
        /// OnStockChannelClientDelete carries the Guid.
        /// </summary>
        public static void OnStockChannelClientDelete(Guid guid)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Guid> obj = new HNoReturnDelegate<Guid>(OnStockChannelClientDelete);
                CDelegate<object, Guid> dynObj = new CDelegate<object, Guid>(obj, guid);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (StockChannelClientDelete != null) StockChannelClientDelete(guid);
            }
        }
        /// <summary>
        /// WebUserPasswordGet handlers take a Guid and five strings; their meaning depends on
        /// position, so the order must be kept.
        /// </summary>
        public static event HNoReturnDelegate<Guid,string,string,string,string,string> WebUserPasswordGet;
        /// <summary>
        /// OnWebUserPasswordGet forwards all six values in declared order, either into the package
        /// or directly to the handlers. Every string argument is passed as given, including null.
        /// </summary>
        public static void OnWebUserPasswordGet(Guid userGuid, string encryptedPassword, string password, string userName, string userMail, string siteMark)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Guid,string,string,string,string,string> obj = new HNoReturnDelegate<Guid,string,string,string,string,string>(OnWebUserPasswordGet);
                // The package stores the six values in the same order as the method's parameters.
                CDelegate<object, Guid, string, string, string, string, string> dynObj = new CDelegate<object, Guid, string, string, string, string, string>(obj, userGuid, encryptedPassword, password, userName, userMail, siteMark);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (WebUserPasswordGet != null) WebUserPasswordGet(userGuid, encryptedPassword, password, userName, userMail, siteMark);
            }
        }
        /// <summary>
        /// EstimatePaymentPaypalRisk has a single event with a Model.PaymentPaypal argument and no
        /// companion events.
        /// </summary>
        public static event HNoReturnDelegate<Model.PaymentPaypal> EstimatePaymentPaypalRisk;
        /// <summary>
        /// OnEstimatePaymentPaypalRisk returns nothing; any outcome computed by a handler has to be
        /// passed back through the paymentPaypal object or by other means.
        /// </summary>
        public static void OnEstimatePaymentPaypalRisk(Model.PaymentPaypal paymentPaypal)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.PaymentPaypal> obj = new HNoReturnDelegate<Model.PaymentPaypal>(OnEstimatePaymentPaypalRisk);
                CDelegate<object, Model.PaymentPaypal> dynObj = new CDelegate<object, Model.PaymentPaypal>(obj, paymentPaypal);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (EstimatePaymentPaypalRisk != null) EstimatePaymentPaypalRisk(paymentPaypal);
            }
        }
        /// <summary>
        /// The account sale-order events carry Model.AccountSaleOrderInfo for insert and update and
        /// a Guid for delete.
        /// </summary>
        public static event HNoReturnDelegate<Model.AccountSaleOrderInfo> AccountSaleOrderInsert;
        public static event HNoReturnDelegate<Model.AccountSaleOrderInfo> AccountSaleOrderUpdate;
        public static event HNoReturnDelegate<Guid> AccountSaleOrderDelete;
        /// <summary>
        /// OnAccountSaleOrderInsert passes accountSaleOrderInfo along either path.
        /// </summary>
        public static void OnAccountSaleOrderInsert(Model.AccountSaleOrderInfo accountSaleOrderInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.AccountSaleOrderInfo> obj = new HNoReturnDelegate<Model.AccountSaleOrderInfo>(OnAccountSaleOrderInsert);
                CDelegate<object, Model.AccountSaleOrderInfo> dynObj = new CDelegate<object, Model.AccountSaleOrderInfo>(obj, accountSaleOrderInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (AccountSaleOrderInsert != null) AccountSaleOrderInsert(accountSaleOrderInfo);
            }
        }
        /// <summary>
        /// OnAccountSaleOrderUpdate raises AccountSaleOrderUpdate in the same way.
        /// </summary>
        public static void OnAccountSaleOrderUpdate(Model.AccountSaleOrderInfo accountSaleOrderInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.AccountSaleOrderInfo> obj = new HNoReturnDelegate<Model.AccountSaleOrderInfo>(OnAccountSaleOrderUpdate);
                CDelegate<object, Model.AccountSaleOrderInfo> dynObj = new CDelegate<object, Model.AccountSaleOrderInfo>(obj, accountSaleOrderInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (AccountSaleOrderUpdate != null) AccountSaleOrderUpdate(accountSaleOrderInfo);
            }
        }
        /// <summary>
        /// OnAccountSaleOrderDelete carries the Guid.
        /// </summary>
        public static void OnAccountSaleOrderDelete(Guid guid)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Guid> obj = new HNoReturnDelegate<Guid>(OnAccountSaleOrderDelete);
                CDelegate<object, Guid> dynObj = new CDelegate<object, Guid>(obj, guid);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (AccountSaleOrderDelete != null) AccountSaleOrderDelete(guid);
            }
        }
        /// <summary>
        /// The account stock-order events mirror the account sale-order events with
        /// Model.AccountStockOrderInfo.
        /// </summary>
        public static event HNoReturnDelegate<Model.AccountStockOrderInfo> AccountStockOrderInsert;
        public static event HNoReturnDelegate<Model.AccountStockOrderInfo> AccountStockOrderUpdate;
        public static event HNoReturnDelegate<Guid> AccountStockOrderDelete;
        /// <summary>
        /// OnAccountStockOrderInsert forwards accountStockOrderInfo to Synchronous or to each
        /// handler.
        /// </summary>
        public static void OnAccountStockOrderInsert(Model.AccountStockOrderInfo accountStockOrderInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.AccountStockOrderInfo> obj = new HNoReturnDelegate<Model.AccountStockOrderInfo>(OnAccountStockOrderInsert);
                CDelegate<object, Model.AccountStockOrderInfo> dynObj = new CDelegate<object, Model.AccountStockOrderInfo>(obj, accountStockOrderInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (AccountStockOrderInsert != null) AccountStockOrderInsert(accountStockOrderInfo);
            }
        }
        /// <summary>
        /// OnAccountStockOrderUpdate raises AccountStockOrderUpdate in the same way.
        /// </summary>
        public static void OnAccountStockOrderUpdate(Model.AccountStockOrderInfo accountStockOrderInfo)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.AccountStockOrderInfo> obj = new HNoReturnDelegate<Model.AccountStockOrderInfo>(OnAccountStockOrderUpdate);
                CDelegate<object, Model.AccountStockOrderInfo> dynObj = new CDelegate<object, Model.AccountStockOrderInfo>(obj, accountStockOrderInfo);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (AccountStockOrderUpdate != null) AccountStockOrderUpdate(accountStockOrderInfo);
            }
        }
        /// <summary>
        /// OnAccountStockOrderDelete carries the Guid.
        /// </summary>
        public static void OnAccountStockOrderDelete(Guid guid)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Guid> obj = new HNoReturnDelegate<Guid>(OnAccountStockOrderDelete);
                CDelegate<object, Guid> dynObj = new CDelegate<object, Guid>(obj, guid);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (AccountStockOrderDelete != null) AccountStockOrderDelete(guid);
            }
        }
        /// <summary>
        /// The price-configuration events carry Model.SaleGoldPriceConfig for insert and update and
        /// a Guid for delete.
        /// </summary>
        public static event HNoReturnDelegate<Model.SaleGoldPriceConfig> PriceConfigInsert;
        public static event HNoReturnDelegate<Model.SaleGoldPriceConfig> PriceConfigUpdate;
        public static event HNoReturnDelegate<Guid> PriceConfigDelete;
        /// <summary>
        /// OnPriceConfigInsert forwards info either into the package or to each PriceConfigInsert
        /// handler on the calling thread.
        /// </summary>
        public static void OnPriceConfigInsert(Model.SaleGoldPriceConfig info)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.SaleGoldPriceConfig> obj = new HNoReturnDelegate<Model.SaleGoldPriceConfig>(OnPriceConfigInsert);
                CDelegate<object, Model.SaleGoldPriceConfig> dynObj = new CDelegate<object, Model.SaleGoldPriceConfig>(obj, info);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (PriceConfigInsert != null) PriceConfigInsert(info);
            }
        }
        /// <summary>
        /// OnPriceConfigUpdate raises PriceConfigUpdate in the same way.
        /// </summary>
        public static void OnPriceConfigUpdate(Model.SaleGoldPriceConfig info)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Model.SaleGoldPriceConfig> obj = new HNoReturnDelegate<Model.SaleGoldPriceConfig>(OnPriceConfigUpdate);
                CDelegate<object, Model.SaleGoldPriceConfig> dynObj = new CDelegate<object, Model.SaleGoldPriceConfig>(obj, info);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (PriceConfigUpdate != null) PriceConfigUpdate(info);
            }
        }
        /// <summary>
        /// OnPriceConfigDelete sends only the Guid, which closes the list of raise methods.
        /// </summary>
        public static void OnPriceConfigDelete(Guid guid)
        {
            if (Synchronous != null)
            {
                HNoReturnDelegate<Guid> obj = new HNoReturnDelegate<Guid>(OnPriceConfigDelete);
                CDelegate<object, Guid> dynObj = new CDelegate<object, Guid>(obj, guid);
                NetWorkData networkData = new NetWorkData(dynObj);
                Synchronous(networkData);
            }
            else
            {
                if (PriceConfigDelete != null) PriceConfigDelete(guid);
            }
        }
        #endregion

        /// <summary>
        /// 订阅者及其调用错误次数
        /// </summary>
        private class CEventItem<T>
        {
            /// <summary>
            /// Handler is the subscribed delegate. Equals and GetHashCode are based on it, so two
            /// entries wrapping equal delegates count as the same subscriber when lists search for
            /// them.
            /// </summary>
            public T Handler;
            /// <summary>
            /// This counts consecutive failures to dispatch to or run Handler. The raise methods
            /// and their callbacks compare it against MAX_DELEGATE_ERROR and unsubscribe the
            /// handler once it reaches that value.
            /// </summary>
            public int ErrorTimes;
            /// <summary>
            /// Each subscription builds a fresh entry, so the error count is never carried over
            /// from an earlier entry for the same handler.
            /// </summary>
            public CEventItem(T handler)
            {
                ErrorTimes = 0;
                Handler = handler;
                // A new entry's LastSucceed is its creation time, so a subscriber that has never
                // completed a call still shows when it was added.
                LastSucceed = DateTime.Now;
            }
            /// <summary>
            /// Backing field for LastSucceed. It is written only through the property setter, which
            /// is what keeps the error count in step with it.
            /// </summary>
            private DateTime _LastSucceed;
            public DateTime LastSucceed
            {
                get { return _LastSucceed; }
                // Assigning LastSucceed also clears ErrorTimes. The error count therefore measures
                // failures since the last successful call, not failures over the subscriber's
                // lifetime. For example, 9 failures, one success and then 9 more failures never
                // reach the limit of 10.
                set
                {
                    // DateTime.MinValue and DateTime.MaxValue are replaced by the current time, so
                    // LastSucceed never holds either extreme. Any other value is stored as given,
                    // including a time in the future.
                    if (value == DateTime.MinValue || value == DateTime.MaxValue)
                        _LastSucceed = DateTime.Now;
                    else _LastSucceed = value;
                    ErrorTimes = 0;
                }
            }

            /// <summary>
            /// Equals allows a temporary wrapper built from a handler to match the stored entry,
            /// which is how the event remove accessors find entries through List.Contains and
            /// List.Remove.
            /// </summary>
            public override bool Equals(object obj)
            {
                CEventItem<T> item;
                // An entry with a null Handler has no delegate to compare, so it falls back to
                // reference equality and matches only itself.
                if (Handler == null) return base.Equals(obj);
                item = obj as CEventItem<T>;
                // When obj is not a CEventItem<T>, including null, the handler is compared with
                // obj directly. An entry therefore equals a bare delegate that equals its handler.
                // The reverse comparison, calling the delegate's Equals with the entry, returns
                // false.
                if (item == null) return Handler.Equals(obj);
                // Delegate equality compares the target and method, and for multicast delegates
                // the whole invocation list. Two lambdas with identical bodies but separate
                // instances may therefore not match.
                return Handler.Equals(item.Handler);
            }

            /// <summary>
            /// The hash code is taken from the handler, so entries that are equal under Equals also
            /// produce the same hash code.
            /// </summary>
            public override int GetHashCode()
            {
                if (Handler == null) return base.GetHashCode();
                return Handler.GetHashCode();
            }
        }
    }
}
