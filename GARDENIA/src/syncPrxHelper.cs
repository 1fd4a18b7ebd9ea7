/*
 * Client-side proxy for an Ice object with type id ::GARDENIA::sync, reading and setting a string
 * IP and a YorN flag; no operation takes a port argument. Each public pair of overloads hands off
 * to a private worker. The worker fixes the context, then loops: it fetches a delegate, casts it
 * to syncDel_ and calls it, until the call returns or a handler throws. The getters demand a
 * two-way proxy and the setters do not. The static casts, delegate factories and stream helpers
 * let other code obtain and pass this proxy.
 */
using System.Collections.Generic;

namespace GARDENIA
{

    public sealed class syncPrxHelper : Ice.ObjectPrxHelperBase, syncPrx
    {
        #region Synchronous operations

        /// <summary>
        /// With no context argument the worker passes null on, and the proxy's default context
        /// applies.
        /// </summary>
        public void getSlaveIP(out string ipString)
        {
            getSlaveIP(out ipString, null, false);
        }

        public void getSlaveIP(out string ipString, Dictionary<string, string> context__)
        {
            getSlaveIP(out ipString, context__, true);
        }

        private void getSlaveIP(out string ipString, Dictionary<string, string> context__, bool explicitContext__)
        {
            // A caller who passed null explicitly gets the empty context instead; for example,
            // getSlaveIP(out ip, null) sends no context entries even if the proxy has defaults.
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // Shared by ref between the two catch blocks, so retries are counted across the whole
            // call, not per exception kind.
            int cnt = 0;
            while (true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    // Rejects a proxy that cannot wait for a reply before any delegate is fetched,
                    // since ipString arrives only in the reply.
                    checkTwowayOnly__("getSlaveIP");
                    del_ = getDelegate__(false);
                    syncDel_ del = (syncDel_)del_;
                    // On success the out value is set and the method returns at once; after a
                    // handled failure the next pass fetches the delegate again.
                    del.getSlaveIP(out ipString, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, null, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    // The loop exits only through a return or an exception, so these handlers are
                    // what end a run of failures.
                    handleException__(del_, ex__, null, ref cnt);
                }
            }
        }

        public void getSlaveflag(out YorN Slaveflag)
        {
            getSlaveflag(out Slaveflag, null, false);
        }

        public void getSlaveflag(out YorN Slaveflag, Dictionary<string, string> context__)
        {
            getSlaveflag(out Slaveflag, context__, true);
        }

        private void getSlaveflag(out YorN Slaveflag, Dictionary<string, string> context__, bool explicitContext__)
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
                    // Same two-way requirement, as Slaveflag is returned in the reply.
                    checkTwowayOnly__("getSlaveflag");
                    del_ = getDelegate__(false);
                    syncDel_ del = (syncDel_)del_;
                    del.getSlaveflag(out Slaveflag, context__);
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

        public void setSlaveIP(string ipString)
        {
            setSlaveIP(ipString, null, false);
        }

        public void setSlaveIP(string ipString, Dictionary<string, string> context__)
        {
            setSlaveIP(ipString, context__, true);
        }

        /// <summary>
        /// Setter worker: same context and retry logic, but without checkTwowayOnly__, since no
        /// value comes back.
        /// </summary>
        private void setSlaveIP(string ipString, Dictionary<string, string> context__, bool explicitContext__)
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
                    syncDel_ del = (syncDel_)del_;
                    del.setSlaveIP(ipString, context__);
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

        public void setSlaveflag(YorN Slaveflag)
        {
            setSlaveflag(Slaveflag, null, false);
        }

        public void setSlaveflag(YorN Slaveflag, Dictionary<string, string> context__)
        {
            setSlaveflag(Slaveflag, context__, true);
        }

        /// <summary>
        /// Like the setSlaveIP worker; Slaveflag is passed to the delegate as given.
        /// </summary>
        private void setSlaveflag(YorN Slaveflag, Dictionary<string, string> context__, bool explicitContext__)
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
                    syncDel_ del = (syncDel_)del_;
                    del.setSlaveflag(Slaveflag, context__);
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
        /// A proxy that already implements syncPrx is returned as is, with no network traffic. Only
        /// otherwise does ice_isA ask the server, and a negative answer yields null.
        /// </summary>
        public static syncPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            syncPrx d = b as syncPrx;
            if(d == null && b.ice_isA("::GARDENIA::sync"))
            {
                syncPrxHelper h = new syncPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Adds ctx to the ice_isA request only; the returned proxy is copied from b and does not
        /// keep ctx.
        /// </summary>
        public static syncPrx checkedCast(Ice.ObjectPrx b, Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            syncPrx d = b as syncPrx;
            if(d == null && b.ice_isA("::GARDENIA::sync", ctx))
            {
                syncPrxHelper h = new syncPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Always asks the server after moving to facet f, because b's own type says nothing about
        /// the facet's type.
        /// </summary>
        public static syncPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if(bb.ice_isA("::GARDENIA::sync"))
                {
                    syncPrxHelper h = new syncPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException ex)
            {
            }
            // A missing facet is reported as null, the same as a type mismatch.
            return null;
        }

        public static syncPrx checkedCast(Ice.ObjectPrx b, string f, Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if(bb.ice_isA("::GARDENIA::sync", ctx))
                {
                    syncPrxHelper h = new syncPrxHelper();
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
        /// No server round trip and no type check, so a mismatch is not caught here.
        /// </summary>
        public static syncPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            syncPrx d = b as syncPrx;
            if(d == null)
            {
                syncPrxHelper h = new syncPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Always returns a new helper for facet f when b is non-null, even if the facet is absent.
        /// </summary>
        public static syncPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            syncPrxHelper h = new syncPrxHelper();
            h.copyFrom__(bb);
            return h;
        }

        #endregion
        #region Marshaling support

        /// <summary>
        /// Delegate factories the base class uses; each must produce a syncDel_, or the explicit
        /// casts in the workers throw InvalidCastException.
        /// </summary>
        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new syncDelM_();
        }

        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new syncDelD_();
        }

        public static void write__(IceInternal.BasicStream os__, syncPrx v__)
        {
            os__.writeProxy(v__);
        }

        /// <summary>
        /// Reads a proxy from the stream and rewraps it without asking the server; a null proxy
        /// stays null.
        /// </summary>
        public static syncPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                syncPrxHelper result = new syncPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }

        #endregion
    }

}
