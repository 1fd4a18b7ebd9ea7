/*
 * Client proxy for the CentralControlSvr interface, letting callers run SendSerialData on a remote
 * or collocated object through Ice. Both public overloads lead into one private method. That
 * method fetches a delegate and loops until the delegate returns or an exception handler rethrows.
 * The static casts turn a generic Ice.ObjectPrx into this proxy type, either checking with the
 * server or not. write__ and read__ put the proxy on a BasicStream and take it off again.
 */
namespace CentralControl
{

    public sealed class CentralControlSvrPrxHelper : Ice.ObjectPrxHelperBase, CentralControlSvrPrx
    {
        public void SendSerialData(string strIp, int baudRate, byte[] bufSend, int nSendLen, int nExpectLen, out byte[] bufRecv, out int nRecvLen)
        {
            SendSerialData(strIp, baudRate, bufSend, nSendLen, nExpectLen, out bufRecv, out nRecvLen, null, false);
        }

        /// <summary>
        /// This is the overload that takes a context; a null context__ here becomes an empty
        /// context, while the plain overload above forwards null.
        /// </summary>
        public void SendSerialData(string strIp, int baudRate, byte[] bufSend, int nSendLen, int nExpectLen, out byte[] bufRecv, out int nRecvLen, System.Collections.Generic.Dictionary<string, string> context__)
        {
            SendSerialData(strIp, baudRate, bufSend, nSendLen, nExpectLen, out bufRecv, out nRecvLen, context__, true);
        }

        private void SendSerialData(string strIp, int baudRate, byte[] bufSend, int nSendLen, int nExpectLen, out byte[] bufRecv, out int nRecvLen, System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            // Only a null passed explicitly is replaced, so the two public overloads reach the
            // delegate with different values: an empty context or null.
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // cnt__ survives across loop passes, and the handlers take it by ref to count retries
            // and decide when to stop.
            int cnt__ = 0;
            while (true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // Throws for a oneway or batch proxy, because the out parameters bufRecv and
                    // nRecvLen need a reply.
                    checkTwowayOnly__("SendSerialData");
                    delBase__ = getDelegate__(false);
                    CentralControlSvrDel_ del__ = (CentralControlSvrDel_)delBase__;
                    del__.SendSerialData(strIp, baudRate, bufSend, nSendLen, nExpectLen, out bufRecv, out nRecvLen, context__);
                    return;
                }
                catch (IceInternal.LocalExceptionWrapper ex__)
                {
                    // Relaxed handling may resend even when the first attempt could already have
                    // reached the server; DataSvrPrxHelper.ExecuteNonQuery uses the stricter form.
                    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
                }
                catch (Ice.LocalException ex__)
                {
                    // For other local exceptions the base handler uses the exception and cnt__ to
                    // either loop again or rethrow.
                    handleException__(delBase__, ex__, null, ref cnt__);
                }
            }
        }

        /// <summary>
        /// A proxy that already has this type is returned without any remote call; otherwise
        /// ice_isA asks the server about the type id, and a mismatch yields null.
        /// </summary>
        public static CentralControlSvrPrx checkedCast(Ice.ObjectPrx b)
        {
            if (b == null)
            {
                return null;
            }
            CentralControlSvrPrx d = b as CentralControlSvrPrx;
            if (d == null && b.ice_isA("::CentralControl::CentralControlSvr"))
            {
                CentralControlSvrPrxHelper h = new CentralControlSvrPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static CentralControlSvrPrx checkedCast(Ice.ObjectPrx b, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if (b == null)
            {
                return null;
            }
            CentralControlSvrPrx d = b as CentralControlSvrPrx;
            if (d == null && b.ice_isA("::CentralControl::CentralControlSvr", ctx))
            {
                CentralControlSvrPrxHelper h = new CentralControlSvrPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Always asks the server, even when b already has this type, because the check is made
        /// against facet f; a missing facet gives null instead of an exception.
        /// </summary>
        public static CentralControlSvrPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            if (b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if (bb.ice_isA("::CentralControl::CentralControlSvr"))
                {
                    CentralControlSvrPrxHelper h = new CentralControlSvrPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch (Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static CentralControlSvrPrx checkedCast(Ice.ObjectPrx b, string f, System.Collections.Generic.Dictionary<string, string> ctx)
        {
            if (b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if (bb.ice_isA("::CentralControl::CentralControlSvr", ctx))
                {
                    CentralControlSvrPrxHelper h = new CentralControlSvrPrxHelper();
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
        /// No remote check is made: any non-null proxy is wrapped, so a wrong target type shows up
        /// only when an operation is called.
        /// </summary>
        public static CentralControlSvrPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if (b == null)
            {
                return null;
            }
            CentralControlSvrPrx d = b as CentralControlSvrPrx;
            if (d == null)
            {
                CentralControlSvrPrxHelper h = new CentralControlSvrPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Always builds a new helper for facet f, even when b already has this type.
        /// </summary>
        public static CentralControlSvrPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if (b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            CentralControlSvrPrxHelper h = new CentralControlSvrPrxHelper();
            h.copyFrom__(bb);
            return h;
        }
        /// <summary>
        /// The base class calls these factories to get the marshalling delegate for remote objects
        /// and the collocated one for local servants.
        /// </summary>
        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new CentralControlSvrDelM_();
        }

        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new CentralControlSvrDelD_();
        }

        public static void write__(IceInternal.BasicStream os__, CentralControlSvrPrx v__)
        {
            os__.writeProxy(v__);
        }

        /// <summary>
        /// A null proxy on the stream reads back as null; otherwise a new helper copies the proxy
        /// that was read.
        /// </summary>
        public static CentralControlSvrPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if (proxy != null)
            {
                CentralControlSvrPrxHelper result = new CentralControlSvrPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }

}
