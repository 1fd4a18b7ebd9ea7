/*
 * Client-side stub for the six Record operations. Each public overload pair, with and without a
 * context, feeds a private worker that loops: it fetches a delegate built by createDelegateM__ or
 * createDelegateD__ from the base class, calls it, and after a failure lets the base class's
 * handlers choose between another pass and rethrowing. RecordAppend and RecordStart use the strict
 * wrapper handler, and the other four use the relaxed one. RecordStart hands back an nRecordID out
 * value, and the other five operations take an nRecordID. The static casts and read__ wrap any
 * proxy in this helper.
 */
namespace CentralControl {
    /// <summary>
    /// Keeps no fields of its own; the target, context and current delegate all live in
    /// Ice.ObjectPrxHelperBase and are filled in by copyFrom__.
    /// </summary>
    public sealed class RecordPrxHelper : Ice.ObjectPrxHelperBase, RecordPrx, Ice.ObjectPrx
    {
        /// <summary>
        /// Passes no context and explicitContext__ false, so null reaches the delegate and the
        /// proxy's default context is sent.
        /// </summary>
        public bool GetRemainTime(int nRecordID, out int nRemainSecond)
        {
            return this.GetRemainTime(nRecordID, out nRemainSecond, null, false);
        }
        
        /// <summary>
        /// Marks the context explicit, so even a null argument is replaced by the empty context and
        /// the proxy's default context is not sent.
        /// </summary>
        public bool GetRemainTime(int nRecordID, out int nRemainSecond, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return this.GetRemainTime(nRecordID, out nRemainSecond, context__, true);
        }
        
        /// <summary>
        /// Uses the relaxed wrapper handler, so a failure that happened after the request may have
        /// gone out can still lead to another attempt, unlike RecordAppend and RecordStart.
        /// </summary>
        private bool GetRemainTime(int nRecordID, out int nRemainSecond, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            // Example: GetRemainTime(7, out s, null) arrives here with null and true and sends the
            // empty context, while GetRemainTime(7, out s) arrives with null and false and keeps
            // null.
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // Retry count shared by both handlers across passes of the loop; it starts at zero on
            // every call, so retries never carry over between calls.
            int cnt__ = 0;
            while (true)
            {
                // Cleared on each pass so that, if getDelegate__ throws, the handlers receive null
                // rather than the delegate of an earlier attempt.
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // Throws before any delegate is fetched when the proxy is not twoway, because
                    // the bool result and nRemainSecond need a reply.
                    this.checkTwowayOnly__("GetRemainTime");
                    // May return a collocated delegate when the servant is in this process and a
                    // marshalling one otherwise; the cast holds because both factories below build
                    // Record delegates.
                    delBase__ = this.getDelegate__(false);
                    RecordDel_ del__ = ((RecordDel_)delBase__);
                    return del__.GetRemainTime(nRecordID, out nRemainSecond, context__);
                }
                catch (IceInternal.LocalExceptionWrapper ex__)
                {
                    // A wrapped exception means the request may already have been sent; the
                    // relaxed handler still allows another pass, counted in cnt__, and rethrows
                    // when retries are used up.
                    this.handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
                }
                catch (Ice.LocalException __ex)
                {
                    // Unwrapped local exceptions, raised for example while connecting, go through
                    // the counted path: another pass while retries remain, otherwise the exception
                    // is rethrown.
                    this.handleException__(delBase__, __ex, null, ref cnt__);
                }
            }
        }
        
        /// <summary>
        /// The server's bool reply is returned unchanged; what true or false means is decided by
        /// the service.
        /// </summary>
        public bool RecordAppend(int nRecordID, int nSecond)
        {
            return this.RecordAppend(nRecordID, nSecond, null, false);
        }
        
        public bool RecordAppend(int nRecordID, int nSecond, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return this.RecordAppend(nRecordID, nSecond, context__, true);
        }
        
        /// <summary>
        /// Sent again only when the first attempt surely did not reach the server, so the
        /// extension by nSecond is applied at most once.
        /// </summary>
        private bool RecordAppend(int nRecordID, int nSecond, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // Still counted for unwrapped failures; the wrapped ones below never use it.
            int cnt__ = 0;
            while (true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    this.checkTwowayOnly__("RecordAppend");
                    delBase__ = this.getDelegate__(false);
                    RecordDel_ del__ = ((RecordDel_)delBase__);
                    return del__.RecordAppend(nRecordID, nSecond, context__);
                }
                catch (IceInternal.LocalExceptionWrapper ex__)
                {
                    // Non-relaxed: rethrows the underlying exception unless the wrapper says the
                    // request was never sent, in which case the loop tries again without touching
                    // cnt__.
                    this.handleExceptionWrapper__(delBase__, ex__, null);
                }
                catch (Ice.LocalException __ex)
                {
                    this.handleException__(delBase__, __ex, null, ref cnt__);
                }
            }
        }
        
        public bool RecordPause(int nRecordID)
        {
            return this.RecordPause(nRecordID, null, false);
        }
        
        public bool RecordPause(int nRecordID, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return this.RecordPause(nRecordID, context__, true);
        }
        
        /// <summary>
        /// Retried like GetRemainTime with the relaxed handler, so after an ambiguous failure the
        /// pause request can reach the server more than once.
        /// </summary>
        private bool RecordPause(int nRecordID, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while (true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    this.checkTwowayOnly__("RecordPause");
                    delBase__ = this.getDelegate__(false);
                    RecordDel_ del__ = ((RecordDel_)delBase__);
                    return del__.RecordPause(nRecordID, context__);
                }
                catch (IceInternal.LocalExceptionWrapper ex__)
                {
                    this.handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
                }
                catch (Ice.LocalException __ex)
                {
                    this.handleException__(delBase__, __ex, null, ref cnt__);
                }
            }
        }
        
        public bool RecordResume(int nRecordID)
        {
            return this.RecordResume(nRecordID, null, false);
        }
        
        public bool RecordResume(int nRecordID, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return this.RecordResume(nRecordID, context__, true);
        }
        
        /// <summary>
        /// Same loop and relaxed handling as RecordPause; only the operation name and the delegate
        /// call differ.
        /// </summary>
        private bool RecordResume(int nRecordID, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while (true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    this.checkTwowayOnly__("RecordResume");
                    delBase__ = this.getDelegate__(false);
                    RecordDel_ del__ = ((RecordDel_)delBase__);
                    return del__.RecordResume(nRecordID, context__);
                }
                catch (IceInternal.LocalExceptionWrapper ex__)
                {
                    this.handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
                }
                catch (Ice.LocalException __ex)
                {
                    this.handleException__(delBase__, __ex, null, ref cnt__);
                }
            }
        }
        
        /// <summary>
        /// nRecordID receives the id the server reports for the new recording; the other operations
        /// of this proxy take such an id.
        /// </summary>
        public bool RecordStart(string strStreamName, int nSecond, string strParams, out int nRecordID)
        {
            return this.RecordStart(strStreamName, nSecond, strParams, out nRecordID, null, false);
        }
        
        public bool RecordStart(string strStreamName, int nSecond, string strParams, out int nRecordID, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return this.RecordStart(strStreamName, nSecond, strParams, out nRecordID, context__, true);
        }
        
        /// <summary>
        /// Sent again only when the first attempt surely did not reach the server, so a failure
        /// cannot start a second recording.
        /// </summary>
        private bool RecordStart(string strStreamName, int nSecond, string strParams, out int nRecordID, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while (true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    this.checkTwowayOnly__("RecordStart");
                    delBase__ = this.getDelegate__(false);
                    RecordDel_ del__ = ((RecordDel_)delBase__);
                    // nRecordID is only meaningful when this call returns normally.
                    return del__.RecordStart(strStreamName, nSecond, strParams, out nRecordID, context__);
                }
                catch (IceInternal.LocalExceptionWrapper ex__)
                {
                    // Same non-relaxed handling as RecordAppend: the exception escapes whenever
                    // the request might have been delivered.
                    this.handleExceptionWrapper__(delBase__, ex__, null);
                }
                catch (Ice.LocalException __ex)
                {
                    this.handleException__(delBase__, __ex, null, ref cnt__);
                }
            }
        }
        
        public bool RecordStop(int nRecordID)
        {
            return this.RecordStop(nRecordID, null, false);
        }
        
        public bool RecordStop(int nRecordID, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return this.RecordStop(nRecordID, context__, true);
        }
        
        /// <summary>
        /// Relaxed like Pause and Resume, so a stop can be repeated on the server after an
        /// ambiguous failure.
        /// </summary>
        private bool RecordStop(int nRecordID, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while (true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    this.checkTwowayOnly__("RecordStop");
                    delBase__ = this.getDelegate__(false);
                    RecordDel_ del__ = ((RecordDel_)delBase__);
                    return del__.RecordStop(nRecordID, context__);
                }
                catch (IceInternal.LocalExceptionWrapper ex__)
                {
                    this.handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
                }
                catch (Ice.LocalException __ex)
                {
                    this.handleException__(delBase__, __ex, null, ref cnt__);
                }
            }
        }
        
        /// <summary>
        /// No remote call when b already implements RecordPrx; otherwise ice_isA asks the target, a
        /// round trip that can throw, and only a positive answer yields a new helper copied from b.
        /// A null b or a target of another type gives null.
        /// </summary>
        public static RecordPrx checkedCast(Ice.ObjectPrx b)
        {
            if (b == null)
            {
                return null;
            }
            RecordPrx d = b as RecordPrx;
            if (d == null)
            {
                if (b.ice_isA("::CentralControl::Record"))
                {
                    RecordPrxHelper h = new RecordPrxHelper();
                    h.copyFrom__(b);
                    d = h;
                }
            }
            return d;
        }
        
        /// <summary>
        /// Same as the one-argument form, with ctx sent along with the ice_isA request.
        /// </summary>
        public static RecordPrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if (b == null)
            {
                return null;
            }
            RecordPrx d = b as RecordPrx;
            if (d == null)
            {
                if (b.ice_isA("::CentralControl::Record", ctx))
                {
                    RecordPrxHelper h = new RecordPrxHelper();
                    h.copyFrom__(b);
                    d = h;
                }
            }
            return d;
        }
        
        /// <summary>
        /// Always checks remotely, even when b is already a RecordPrx, because ice_facet yields a
        /// proxy for a different target; a missing facet gives null instead of an exception.
        /// </summary>
        public static RecordPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            if (b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if (bb.ice_isA("::CentralControl::Record"))
                {
                    RecordPrxHelper h = new RecordPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch (Ice.FacetNotExistException)
            {
            }
            return null;
        }
        
        /// <summary>
        /// Facet check with ctx attached to the ice_isA request, giving the same null results as
        /// the form without ctx.
        /// </summary>
        public static RecordPrx checkedCast(Ice.ObjectPrx b, string f, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if (b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if (bb.ice_isA("::CentralControl::Record", ctx))
                {
                    RecordPrxHelper h = new RecordPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch (Ice.FacetNotExistException)
            {
            }
            return null;
        }
        
        /// <summary>
        /// No type check and no remote call, so a target that is not a Record fails only when an
        /// operation is invoked.
        /// </summary>
        public static RecordPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if (b == null)
            {
                return null;
            }
            RecordPrx d = b as RecordPrx;
            if (d == null)
            {
                RecordPrxHelper h = new RecordPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }
        
        /// <summary>
        /// Wraps the facet proxy unchecked and always builds a new helper, even when b is already a
        /// RecordPrx.
        /// </summary>
        public static RecordPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if (b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            RecordPrxHelper h = new RecordPrxHelper();
            h.copyFrom__(bb);
            return h;
        }
        
        /// <summary>
        /// Used by the base class when the target is remote; the returned delegate marshals each
        /// call.
        /// </summary>
        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new RecordDelM_();
        }
        
        /// <summary>
        /// Used by the base class when the target servant is collocated in this process.
        /// </summary>
        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new RecordDelD_();
        }

        /// <summary>
        /// Writes only the proxy reference, never any state of the target.
        /// </summary>
        public static void write__(IceInternal.BasicStream os__, RecordPrx v__)
        {
            os__.writeProxy(v__);
        }
        
        /// <summary>
        /// A null proxy in the stream gives null; otherwise the proxy is wrapped without contacting
        /// the target, as uncheckedCast does.
        /// </summary>
        public static RecordPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if (proxy != null)
            {
                RecordPrxHelper result = new RecordPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }
}
