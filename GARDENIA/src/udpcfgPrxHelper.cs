/*
 * Client-side proxy for an Ice object with type id ::GARDENIA::udpcfg, reading and setting a
 * destination IP and destination port per int port, plus one MTU value that is not tied to a port.
 * All six operations share one shape: two public overloads call a private worker. The worker
 * settles the context, then loops to get a delegate, cast it to udpcfgDel_ and call it, returning
 * on success. Ice local exceptions go to base-class handlers that share the cnt counter and decide
 * whether the loop tries again. The three getters require a two-way proxy because their results
 * come back in the reply, and the setters skip that check.
 */
using System.Collections.Generic;

namespace GARDENIA
{

    public sealed class udpcfgPrxHelper : Ice.ObjectPrxHelperBase, udpcfgPrx
    {
        #region Synchronous operations

        /// <summary>
        /// Leaves the context null so the delegate uses the proxy's default context.
        /// </summary>
        public void getUdpDestIp(int port, out string ipString)
        {
            getUdpDestIp(port, out ipString, null, false);
        }

        /// <summary>
        /// Overrides the proxy's default context for one call; null here means an empty context,
        /// not the default.
        /// </summary>
        public void getUdpDestIp(int port, out string ipString, Dictionary<string, string> context__)
        {
            getUdpDestIp(port, out ipString, context__, true);
        }

        private void getUdpDestIp(int port, out string ipString, Dictionary<string, string> context__, bool explicitContext__)
        {
            // Example: getUdpDestIp(1, out ip, null) arrives with explicitContext__ true and
            // context__ null, so emptyContext_ is sent. getUdpDestIp(1, out ip) arrives with false
            // and passes null on.
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // Attempt counter kept across loop passes and shared by ref with both handlers, so
            // retries from either kind of failure add up.
            int cnt = 0;
            while (true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    // It sits inside the try, so any Ice local exception it throws reaches the
                    // handlers below, as a failed call would.
                    checkTwowayOnly__("getUdpDestIp");
                    del_ = getDelegate__(false);
                    udpcfgDel_ del = (udpcfgDel_)del_;
                    // ipString is assigned only by this call; if the handlers throw, the method
                    // never returns normally and the out value is unused.
                    del.getUdpDestIp(port, out ipString, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    // LocalExceptionWrapper is caught before Ice.LocalException. The only exits
                    // from the loop are the return above or an exception, so the handlers decide
                    // when retries stop.
                    handleExceptionWrapperRelaxed__(del_, ex__, null, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, null, ref cnt);
                }
            }
        }

        public void getUdpDestPort(int port, out int udpport)
        {
            getUdpDestPort(port, out udpport, null, false);
        }

        public void getUdpDestPort(int port, out int udpport, Dictionary<string, string> context__)
        {
            getUdpDestPort(port, out udpport, context__, true);
        }

        private void getUdpDestPort(int port, out int udpport, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while (true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    // udpport, like ipString above, comes back in the reply, hence the two-way
                    // check.
                    checkTwowayOnly__("getUdpDestPort");
                    del_ = getDelegate__(false);
                    udpcfgDel_ del = (udpcfgDel_)del_;
                    del.getUdpDestPort(port, out udpport, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, null, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, null, ref cnt);
                }
            }
        }

        /// <summary>
        /// Takes no port argument: one MTU value for the whole object.
        /// </summary>
        public void getUdpMTU(out int MaxUnitSize)
        {
            getUdpMTU(out MaxUnitSize, null, false);
        }

        public void getUdpMTU(out int MaxUnitSize, Dictionary<string, string> context__)
        {
            getUdpMTU(out MaxUnitSize, context__, true);
        }

        private void getUdpMTU(out int MaxUnitSize, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while (true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    // Same reply requirement, for MaxUnitSize.
                    checkTwowayOnly__("getUdpMTU");
                    del_ = getDelegate__(false);
                    udpcfgDel_ del = (udpcfgDel_)del_;
                    del.getUdpMTU(out MaxUnitSize, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, null, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, null, ref cnt);
                }
            }
        }

        public void setUdpDestIp(int port, string ipString)
        {
            setUdpDestIp(port, ipString, null, false);
        }

        public void setUdpDestIp(int port, string ipString, Dictionary<string, string> context__)
        {
            setUdpDestIp(port, ipString, context__, true);
        }

        /// <summary>
        /// Setter workers skip checkTwowayOnly__ because they return nothing; otherwise they repeat
        /// the getter loop.
        /// </summary>
        private void setUdpDestIp(int port, string ipString, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while (true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    del_ = getDelegate__(false);
                    udpcfgDel_ del = (udpcfgDel_)del_;
                    del.setUdpDestIp(port, ipString, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, null, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, null, ref cnt);
                }
            }
        }

        public void setUdpDestPort(int port, int udpport)
        {
            setUdpDestPort(port, udpport, null, false);
        }

        public void setUdpDestPort(int port, int udpport, Dictionary<string, string> context__)
        {
            setUdpDestPort(port, udpport, context__, true);
        }

        /// <summary>
        /// There is no range check on port or udpport here; both ints go to the delegate unchanged.
        /// </summary>
        private void setUdpDestPort(int port, int udpport, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while (true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    del_ = getDelegate__(false);
                    udpcfgDel_ del = (udpcfgDel_)del_;
                    del.setUdpDestPort(port, udpport, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, null, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, null, ref cnt);
                }
            }
        }

        public void setUdpMTU(int MaxUnitSize)
        {
            setUdpMTU(MaxUnitSize, null, false);
        }

        public void setUdpMTU(int MaxUnitSize, Dictionary<string, string> context__)
        {
            setUdpMTU(MaxUnitSize, context__, true);
        }

        /// <summary>
        /// Same pattern as the other setters, with MaxUnitSize sent as given.
        /// </summary>
        private void setUdpMTU(int MaxUnitSize, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while (true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    del_ = getDelegate__(false);
                    udpcfgDel_ del = (udpcfgDel_)del_;
                    del.setUdpMTU(MaxUnitSize, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, null, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, null, ref cnt);
                }
            }
        }

        #endregion
        #region Checked and unchecked cast operations

        /// <summary>
        /// If b already implements udpcfgPrx, it is returned itself without contacting the server.
        /// Otherwise ice_isA asks the server, and only a yes produces a new helper copied from b.
        /// </summary>
        public static udpcfgPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            udpcfgPrx d = b as udpcfgPrx;
            if(d == null && b.ice_isA("::GARDENIA::udpcfg"))
            {
                udpcfgPrxHelper h = new udpcfgPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// ctx goes only to the ice_isA request, not into the returned proxy, which is copied from
        /// b.
        /// </summary>
        public static udpcfgPrx checkedCast(Ice.ObjectPrx b, Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            udpcfgPrx d = b as udpcfgPrx;
            if(d == null && b.ice_isA("::GARDENIA::udpcfg", ctx))
            {
                udpcfgPrxHelper h = new udpcfgPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// The facet form skips the shortcut on b's type, because facet f is a different target
        /// that must be asked itself.
        /// </summary>
        public static udpcfgPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if(bb.ice_isA("::GARDENIA::udpcfg"))
                {
                    udpcfgPrxHelper h = new udpcfgPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException ex)
            {
            }
            // Null means the server said no or the facet does not exist; other exceptions from
            // ice_isA propagate.
            return null;
        }

        public static udpcfgPrx checkedCast(Ice.ObjectPrx b, string f, Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if(bb.ice_isA("::GARDENIA::udpcfg", ctx))
                {
                    udpcfgPrxHelper h = new udpcfgPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException ex)
            {
            }
            return null;
        }

        /// <summary>
        /// No remote call; wraps b in a new helper only if it is not already a udpcfgPrx.
        /// </summary>
        public static udpcfgPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            udpcfgPrx d = b as udpcfgPrx;
            if(d == null)
            {
                udpcfgPrxHelper h = new udpcfgPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Never null for a non-null b, and never checks that facet f exists.
        /// </summary>
        public static udpcfgPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            udpcfgPrxHelper h = new udpcfgPrxHelper();
            h.copyFrom__(bb);
            return h;
        }

        #endregion
        #region Marshaling support

        /// <summary>
        /// The base class picks one of these two delegate kinds, marshaled or direct; both must
        /// implement udpcfgDel_ for the worker casts to hold.
        /// </summary>
        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new udpcfgDelM_();
        }

        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new udpcfgDelD_();
        }

        /// <summary>
        /// write__ hands the proxy straight to the stream; read__ is its reverse and restores the
        /// udpcfg type.
        /// </summary>
        public static void write__(IceInternal.BasicStream os__, udpcfgPrx v__)
        {
            os__.writeProxy(v__);
        }

        /// <summary>
        /// A null proxy read from the stream stays null; otherwise it is wrapped without asking the
        /// server.
        /// </summary>
        public static udpcfgPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                udpcfgPrxHelper result = new udpcfgPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }

        #endregion
    }

}
