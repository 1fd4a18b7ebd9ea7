/*
 * Client-side proxy for an Ice object with type id ::GARDENIA::rtspcfg, reading and setting string
 * values that are selected by an int port. Every operation has two public overloads that call one
 * private worker. The worker settles the request context, then loops to fetch a delegate from the
 * base class, cast it to rtspcfgDel_ and make the call, returning on success. Ice local exceptions
 * go to the base-class handlers, and cnt carries the attempt count between passes. Static casts
 * turn a general proxy into this type, and read__ and write__ carry it through a stream.
 */
using System.Collections.Generic;

namespace GARDENIA
{

    public sealed class rtspcfgPrxHelper : Ice.ObjectPrxHelperBase, rtspcfgPrx
    {
        #region Synchronous operations

        /// <summary>
        /// Passes a null context with explicitContext__ false, so the delegate gets null and the
        /// proxy's own default context is sent.
        /// </summary>
        public void getRtspSessionName(int port, out string sName)
        {
            getRtspSessionName(port, out sName, null, false);
        }

        public void getRtspSessionName(int port, out string sName, Dictionary<string, string> context__)
        {
            getRtspSessionName(port, out sName, context__, true);
        }

        private void getRtspSessionName(int port, out string sName, Dictionary<string, string> context__, bool explicitContext__)
        {
            // An explicit null becomes the shared empty context, so a caller who asks for no
            // context is not given the proxy's default; only the overload without context__ leaves
            // null.
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // cnt lives outside the loop and is passed by ref to both handlers, so the retry count
            // covers every failed attempt, whichever catch block saw it.
            int cnt = 0;
            while (true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    // Runs before any delegate is fetched: sName comes back in the reply, so a
                    // proxy that cannot receive replies is rejected here instead of sending.
                    checkTwowayOnly__("getRtspSessionName");
                    del_ = getDelegate__(false);
                    rtspcfgDel_ del = (rtspcfgDel_)del_;
                    del.getRtspSessionName(port, out sName, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    // The loop has no exit other than the return above or an exception, so these
                    // handlers decide when a run of failures stops; the relaxed wrapper handler is
                    // used for every operation in the class.
                    handleExceptionWrapperRelaxed__(del_, ex__, null, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, null, ref cnt);
                }
            }
        }

        public void getRtspSvrIP(int port, out string ipString)
        {
            getRtspSvrIP(port, out ipString, null, false);
        }

        public void getRtspSvrIP(int port, out string ipString, Dictionary<string, string> context__)
        {
            getRtspSvrIP(port, out ipString, context__, true);
        }

        private void getRtspSvrIP(int port, out string ipString, Dictionary<string, string> context__, bool explicitContext__)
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
                    // Two-way check again, since ipString is an out value that only a reply can
                    // supply.
                    checkTwowayOnly__("getRtspSvrIP");
                    del_ = getDelegate__(false);
                    rtspcfgDel_ del = (rtspcfgDel_)del_;
                    del.getRtspSvrIP(port, out ipString, context__);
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

        public void setRtspSessionName(int port, string sName)
        {
            setRtspSessionName(port, sName, null, false);
        }

        public void setRtspSessionName(int port, string sName, Dictionary<string, string> context__)
        {
            setRtspSessionName(port, sName, context__, true);
        }

        /// <summary>
        /// Setter worker: same context and retry steps as the getters, but with no two-way check,
        /// since nothing comes back to the caller.
        /// </summary>
        private void setRtspSessionName(int port, string sName, Dictionary<string, string> context__, bool explicitContext__)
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
                    rtspcfgDel_ del = (rtspcfgDel_)del_;
                    del.setRtspSessionName(port, sName, context__);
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

        public void setRtspSvrIP(int port, string ipString)
        {
            setRtspSvrIP(port, ipString, null, false);
        }

        public void setRtspSvrIP(int port, string ipString, Dictionary<string, string> context__)
        {
            setRtspSvrIP(port, ipString, context__, true);
        }

        private void setRtspSvrIP(int port, string ipString, Dictionary<string, string> context__, bool explicitContext__)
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
                    rtspcfgDel_ del = (rtspcfgDel_)del_;
                    del.setRtspSvrIP(port, ipString, context__);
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
        /// Returns b unchanged when it already implements rtspcfgPrx, with no remote call;
        /// otherwise it asks the server and wraps b in a new helper only on a yes, returning null
        /// on a no.
        /// </summary>
        public static rtspcfgPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            rtspcfgPrx d = b as rtspcfgPrx;
            // ice_isA is a remote request, and nothing here catches its exceptions, so a failure
            // such as an unreachable server reaches the caller instead of becoming null.
            if(d == null && b.ice_isA("::GARDENIA::rtspcfg"))
            {
                rtspcfgPrxHelper h = new rtspcfgPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static rtspcfgPrx checkedCast(Ice.ObjectPrx b, Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            rtspcfgPrx d = b as rtspcfgPrx;
            if(d == null && b.ice_isA("::GARDENIA::rtspcfg", ctx))
            {
                rtspcfgPrxHelper h = new rtspcfgPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Switches to facet f first and always asks the server, even if b is already an
        /// rtspcfgPrx, because the facet is a separate target whose type must be checked itself.
        /// </summary>
        public static rtspcfgPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if(bb.ice_isA("::GARDENIA::rtspcfg"))
                {
                    rtspcfgPrxHelper h = new rtspcfgPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException ex)
            {
            }
            // Reached when the server says no or the facet does not exist; the empty catch turns a
            // missing facet into null, while other errors still propagate.
            return null;
        }

        public static rtspcfgPrx checkedCast(Ice.ObjectPrx b, string f, Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if(bb.ice_isA("::GARDENIA::rtspcfg", ctx))
                {
                    rtspcfgPrxHelper h = new rtspcfgPrxHelper();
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
        /// Makes no remote call and no type check, so a mismatch between b and rtspcfg is not
        /// detected here.
        /// </summary>
        public static rtspcfgPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            rtspcfgPrx d = b as rtspcfgPrx;
            if(d == null)
            {
                rtspcfgPrxHelper h = new rtspcfgPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Unlike the other casts, this never returns null for a non-null b: the facet proxy is
        /// always wrapped, whether or not the facet exists.
        /// </summary>
        public static rtspcfgPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            rtspcfgPrxHelper h = new rtspcfgPrxHelper();
            h.copyFrom__(bb);
            return h;
        }

        #endregion
        #region Marshaling support

        /// <summary>
        /// The base class calls these when it needs a delegate: the M delegate marshals calls over
        /// a connection, and the D delegate dispatches directly to a collocated servant. Both must
        /// implement rtspcfgDel_ for the casts in the workers to succeed.
        /// </summary>
        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new rtspcfgDelM_();
        }

        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new rtspcfgDelD_();
        }

        public static void write__(IceInternal.BasicStream os__, rtspcfgPrx v__)
        {
            os__.writeProxy(v__);
        }

        /// <summary>
        /// A null proxy in the stream gives null; otherwise the proxy is copied into a new helper
        /// without any type check, like uncheckedCast.
        /// </summary>
        public static rtspcfgPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                rtspcfgPrxHelper result = new rtspcfgPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }

        #endregion
    }

}
