// Stand-in for the PickGold library: only the members that IBusiness uses.
using System;

namespace PickGold
{
    /// <summary>
    /// Base of an object that a server publishes over .NET Remoting; a client's call through a
    /// proxy runs on the server. Serializable, so that a subclass marked so can travel by value.
    /// </summary>
    [Serializable]
    public class RemotingObject : MarshalByRefObject
    {
        /// <summary>
        /// A published object lives as long as its server, not only as long as its lease.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
