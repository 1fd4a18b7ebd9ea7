/*
 * Client-side stub for the four StreamSwitch operations. Each public overload pair, with and
 * without a context, feeds a private worker that loops: it fetches a delegate built by
 * createDelegateM__ or createDelegateD__ from the base class, calls it, and on failure lets the
 * base class's handlers choose between another pass and rethrowing. Ping uses the strict wrapper
 * handler and the other three use the relaxed one, matching the Normal and Idempotent modes their
 * delegates send. The static casts and read__ wrap any proxy in this helper.
 */
namespace CentralControl {
    
    /// <summary>
    /// State such as the target and the delegate is inherited from Ice.ObjectPrxHelperBase, and
    /// copyFrom__ fills it.
    /// </summary>
    public sealed class StreamSwitchPrxHelper : Ice.ObjectPrxHelperBase, StreamSwitchPrx, Ice.ObjectPrx
    {
        /// <summary>
        /// No context: null reaches the delegate, so the proxy's default context is sent.
        /// </summary>
        public bool GetPublishParams(out string strSrcIP, out string strSrcStreamName, out string strDesIP, out string strDesStreamName)
        {
            return this.GetPublishParams(out strSrcIP, out strSrcStreamName, out strDesIP, out strDesStreamName, null, false);
        }
        
        /// <summary>
        /// Explicit context; a null one is replaced by the empty context in the worker.
        /// </summary>
        public bool GetPublishParams(out string strSrcIP, out string strSrcStreamName, out string strDesIP, out string strDesStreamName, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return this.GetPublishParams(out strSrcIP, out strSrcStreamName, out strDesIP, out strDesStreamName, context__, true);
        }
        
        /// <summary>
        /// Relaxed retry: a failure after the request may have gone out can still lead to another
        /// pass, counted in cnt__.
        /// </summary>
        private bool GetPublishParams(out string strSrcIP, out string strSrcStreamName, out string strDesIP, out string strDesStreamName, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // Counts retries for this call only; each call starts again at zero.
            int cnt__ = 0;
            while (true)
            {
                // Reset each pass so the handlers never see a delegate from an earlier attempt
                // when getDelegate__ fails.
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // Fails at once for a oneway or datagram proxy, since the four strings and the
                    // bool need a reply.
                    this.checkTwowayOnly__("GetPublishParams");
                    // A collocated or marshalling delegate chosen by the base class; the cast
                    // holds because both factories below build StreamSwitch delegates.
                    delBase__ = this.getDelegate__(false);
                    StreamSwitchDel_ del__ = ((StreamSwitchDel_)delBase__);
                    return del__.GetPublishParams(out strSrcIP, out strSrcStreamName, out strDesIP, out strDesStreamName, context__);
                }
                catch (IceInternal.LocalExceptionWrapper ex__)
                {
                    // Relaxed handling: another pass is allowed even when the request may have
                    // been delivered, until cnt__ reaches the retry limit.
                    this.handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
                }
                catch (Ice.LocalException __ex)
                {
                    // Unwrapped local failures take the counted path: another pass while retries
                    // remain, otherwise the exception is rethrown.
                    this.handleException__(delBase__, __ex, null, ref cnt__);
                }
            }
        }
        
        /// <summary>
        /// Returns the int the server answers for nValue.
        /// </summary>
        public int Ping(int nValue)
        {
            return this.Ping(nValue, null, false);
        }
        
        public int Ping(int nValue, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return this.Ping(nValue, context__, true);
        }
        
        /// <summary>
        /// Only Ping uses the strict handler below, so an ambiguous failure is not sent twice.
        /// </summary>
        private int Ping(int nValue, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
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
                    this.checkTwowayOnly__("Ping");
                    delBase__ = this.getDelegate__(false);
                    StreamSwitchDel_ del__ = ((StreamSwitchDel_)delBase__);
                    return del__.Ping(nValue, context__);
                }
                catch (IceInternal.LocalExceptionWrapper ex__)
                {
                    // Rethrows unless the wrapper reports the request was never sent; in that case
                    // the loop retries without counting.
                    this.handleExceptionWrapper__(delBase__, ex__, null);
                }
                catch (Ice.LocalException __ex)
                {
                    this.handleException__(delBase__, __ex, null, ref cnt__);
                }
            }
        }
        
        /// <summary>
        /// Returns the server's bool answer unchanged.
        /// </summary>
        public bool RePublish(string strSrcIP, string strSrcStreamName, string strDesIP, string strDesStreamName)
        {
            return this.RePublish(strSrcIP, strSrcStreamName, strDesIP, strDesStreamName, null, false);
        }
        
        public bool RePublish(string strSrcIP, string strSrcStreamName, string strDesIP, string strDesStreamName, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return this.RePublish(strSrcIP, strSrcStreamName, strDesIP, strDesStreamName, context__, true);
        }
        
        private bool RePublish(string strSrcIP, string strSrcStreamName, string strDesIP, string strDesStreamName, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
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
                    this.checkTwowayOnly__("RePublish");
                    delBase__ = this.getDelegate__(false);
                    StreamSwitchDel_ del__ = ((StreamSwitchDel_)delBase__);
                    return del__.RePublish(strSrcIP, strSrcStreamName, strDesIP, strDesStreamName, context__);
                }
                catch (IceInternal.LocalExceptionWrapper ex__)
                {
                    // Relaxed like GetPublishParams, so after an ambiguous failure the same
                    // RePublish can reach the server more than once.
                    this.handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
                }
                catch (Ice.LocalException __ex)
                {
                    this.handleException__(delBase__, __ex, null, ref cnt__);
                }
            }
        }
        
        public bool UnPublish(string strSrcIP, string strDesIP)
        {
            return this.UnPublish(strSrcIP, strDesIP, null, false);
        }
        
        public bool UnPublish(string strSrcIP, string strDesIP, System.Collections.Generic.Dictionary<string, string> context__)
        {
            return this.UnPublish(strSrcIP, strDesIP, context__, true);
        }
        
        /// <summary>
        /// Same loop as RePublish, with only the two IP strings sent.
        /// </summary>
        private bool UnPublish(string strSrcIP, string strDesIP, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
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
                    this.checkTwowayOnly__("UnPublish");
                    delBase__ = this.getDelegate__(false);
                    StreamSwitchDel_ del__ = ((StreamSwitchDel_)delBase__);
                    return del__.UnPublish(strSrcIP, strDesIP, context__);
                }
                catch (IceInternal.LocalExceptionWrapper ex__)
                {
                    // Relaxed as well, so a repeated UnPublish may reach the server after an
                    // ambiguous failure.
                    this.handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
                }
                catch (Ice.LocalException __ex)
                {
                    this.handleException__(delBase__, __ex, null, ref cnt__);
                }
            }
        }
        
        /// <summary>
        /// Returns b unchanged, with no remote call, when it already implements StreamSwitchPrx;
        /// otherwise a positive ice_isA round trip yields a new helper copied from b, and a
        /// negative one gives null.
        /// </summary>
        public static StreamSwitchPrx checkedCast(Ice.ObjectPrx b)
        {
            if (b == null)
            {
                return null;
            }
            StreamSwitchPrx d = b as StreamSwitchPrx;
            if (d == null)
            {
                if (b.ice_isA("::CentralControl::StreamSwitch"))
                {
                    StreamSwitchPrxHelper h = new StreamSwitchPrxHelper();
                    h.copyFrom__(b);
                    d = h;
                }
            }
            return d;
        }
        
        /// <summary>
        /// Like the form above, with ctx attached to the ice_isA request.
        /// </summary>
        public static StreamSwitchPrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if (b == null)
            {
                return null;
            }
            StreamSwitchPrx d = b as StreamSwitchPrx;
            if (d == null)
            {
                if (b.ice_isA("::CentralControl::StreamSwitch", ctx))
                {
                    StreamSwitchPrxHelper h = new StreamSwitchPrxHelper();
                    h.copyFrom__(b);
                    d = h;
                }
            }
            return d;
        }
        
        /// <summary>
        /// Always asks the target, since the facet proxy differs from b even when b is already a
        /// StreamSwitchPrx; FacetNotExistException is caught and turned into null.
        /// </summary>
        public static StreamSwitchPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            if (b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if (bb.ice_isA("::CentralControl::StreamSwitch"))
                {
                    StreamSwitchPrxHelper h = new StreamSwitchPrxHelper();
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
        /// Facet check carrying ctx; a null b, a missing facet and a wrong type all give null.
        /// </summary>
        public static StreamSwitchPrx checkedCast(Ice.ObjectPrx b, string f, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if (b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if (bb.ice_isA("::CentralControl::StreamSwitch", ctx))
                {
                    StreamSwitchPrxHelper h = new StreamSwitchPrxHelper();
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
        /// No type check and no round trip, so a wrong target shows up only when an operation is
        /// called.
        /// </summary>
        public static StreamSwitchPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if (b == null)
            {
                return null;
            }
            StreamSwitchPrx d = b as StreamSwitchPrx;
            if (d == null)
            {
                StreamSwitchPrxHelper h = new StreamSwitchPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }
        
        /// <summary>
        /// Always returns a new helper for the facet proxy, never b itself, and never checks it
        /// remotely.
        /// </summary>
        public static StreamSwitchPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if (b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            StreamSwitchPrxHelper h = new StreamSwitchPrxHelper();
            h.copyFrom__(bb);
            return h;
        }
        
        /// <summary>
        /// Factory the base class calls when the target is remote.
        /// </summary>
        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new StreamSwitchDelM_();
        }
        
        /// <summary>
        /// Factory the base class calls when the servant is collocated.
        /// </summary>
        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new StreamSwitchDelD_();
        }

        /// <summary>
        /// Writes the reference only, not any state of the target.
        /// </summary>
        public static void write__(IceInternal.BasicStream os__, StreamSwitchPrx v__)
        {
            os__.writeProxy(v__);
        }
        
        /// <summary>
        /// Null in the stream yields null; any other proxy is wrapped unchecked, with no call to
        /// the target.
        /// </summary>
        public static StreamSwitchPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if (proxy != null)
            {
                StreamSwitchPrxHelper result = new StreamSwitchPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }
}
