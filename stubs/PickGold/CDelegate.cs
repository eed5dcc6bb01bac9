// Stand-in for the PickGold library: only the members that IBusiness uses.
using System;

namespace PickGold
{
    /// <summary>
    /// A delegate together with the arguments it is to be called with.
    /// </summary>
    [Serializable]
    public class CDelegate
    {
        private readonly Delegate _Method;
        private readonly object[] _Arguments;

        public CDelegate(Delegate method) : this(method, new object[0]) { }

        protected CDelegate(Delegate method, params object[] arguments)
        {
            _Method = method;
            _Arguments = arguments;
        }

        /// <summary>
        /// Calls the delegate with the arguments it was packaged with.
        /// </summary>
        public object Invoke()
        {
            return _Method.DynamicInvoke(_Arguments);
        }
    }

    [Serializable]
    public class CDelegate<TResult, T1> : CDelegate
    {
        public CDelegate(Delegate method, T1 arg1) : base(method, arg1) { }
    }

    [Serializable]
    public class CDelegate<TResult, T1, T2> : CDelegate
    {
        public CDelegate(Delegate method, T1 arg1, T2 arg2) : base(method, arg1, arg2) { }
    }

    [Serializable]
    public class CDelegate<TResult, T1, T2, T3> : CDelegate
    {
        public CDelegate(Delegate method, T1 arg1, T2 arg2, T3 arg3) : base(method, arg1, arg2, arg3) { }
    }

    [Serializable]
    public class CDelegate<TResult, T1, T2, T3, T4> : CDelegate
    {
        public CDelegate(Delegate method, T1 arg1, T2 arg2, T3 arg3, T4 arg4)
            : base(method, arg1, arg2, arg3, arg4) { }
    }

    [Serializable]
    public class CDelegate<TResult, T1, T2, T3, T4, T5, T6> : CDelegate
    {
        public CDelegate(Delegate method, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5, T6 arg6)
            : base(method, arg1, arg2, arg3, arg4, arg5, arg6) { }
    }

    /// <summary>
    /// The package that a raise hands to a sync point: the call it stands for.
    /// </summary>
    [Serializable]
    public class NetWorkData
    {
        private readonly CDelegate _Delegate;

        public NetWorkData(CDelegate cDelegate)
        {
            _Delegate = cDelegate;
        }

        public CDelegate Delegate
        {
            get { return _Delegate; }
        }
    }
}
