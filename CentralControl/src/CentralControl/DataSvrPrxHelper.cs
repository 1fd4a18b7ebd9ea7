/*
 * Client proxy for the DataSvr interface, exposing four remote calls: ExeScalar, ExecuteNonQuery,
 * Fill and GetState. Each pair of public overloads leads into a private method that sets the
 * context, fetches a delegate and loops until the delegate returns or a handler rethrows.
 * ExecuteNonQuery differs from the other three: it resends only when the request surely did not
 * reach the server. The static casts, delegate factories and stream helpers follow the same
 * pattern as CentralControlSvrPrxHelper.
 */
namespace CentralControl
{
    using System.Collections.Generic;

    public sealed class DataSvrPrxHelper : Ice.ObjectPrxHelperBase, DataSvrPrx
    {
        public string ExeScalar(string strSql)
        {
            return ExeScalar(strSql, null, false);
        }

        /// <summary>
        /// This is the overload that takes a context; passing null here means an empty context,
        /// while the plain overload above forwards null.
        /// </summary>
        public string ExeScalar(string strSql, Dictionary<string, string> context__)
        {
            return ExeScalar(strSql, context__, true);
        }
        private string ExeScalar(string strSql, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            // cnt__ persists across passes so the handlers can count retries and stop by
            // rethrowing.
            int cnt__ = 0;
            while (true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // Rejects oneway and batch proxies, because the string result needs a reply.
                    checkTwowayOnly__("ExeScalar");
                    delBase__ = getDelegate__(false);
                    DataSvrDel_ del__ = (DataSvrDel_)delBase__;
                    // Returning from inside the try is the only normal way out of the loop.
                    return del__.ExeScalar(strSql, context__);
                }
                catch (IceInternal.LocalExceptionWrapper ex__)
                {
                    // Relaxed handling may resend even when the first attempt could already have
                    // reached the server; ExecuteNonQuery below uses the stricter form.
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

        public int ExecuteNonQuery(string strSql)
        {
            return ExecuteNonQuery(strSql, null, false);
        }

        public int ExecuteNonQuery(string strSql, Dictionary<string, string> context__)
        {
            return ExecuteNonQuery(strSql, context__, true);
        }
        private int ExecuteNonQuery(string strSql, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            int cnt__ = 0;
            while (true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__("ExecuteNonQuery");
                    delBase__ = getDelegate__(false);
                    DataSvrDel_ del__ = (DataSvrDel_)delBase__;
                    // The count comes straight from the server; the Miredex DataSvr wrapper turns
                    // any exception into -1.
                    return del__.ExecuteNonQuery(strSql, context__);
                }
                catch (IceInternal.LocalExceptionWrapper ex__)
                {
                    // Sent again only when the first attempt surely did not reach the server, so
                    // the same INSERT or UPDATE cannot run twice.
                    handleExceptionWrapper__(delBase__, ex__, null);
                }
                catch (Ice.LocalException ex__)
                {
                    // Unlike the wrapper case above, this path makes the same cnt__-based retry
                    // decision as the other operations.
                    handleException__(delBase__, ex__, null, ref cnt__);
                }
            }
        }

        public int Fill(string strSql, out string[][] strResultTable)
        {
            return Fill(strSql, out strResultTable, null, false);
        }

        public int Fill(string strSql, out string[][] strResultTable, Dictionary<string, string> context__)
        {
            return Fill(strSql, out strResultTable, context__, true);
        }
        private int Fill(string strSql, out string[][] strResultTable, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            int cnt__ = 0;
            while (true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__("Fill");
                    delBase__ = getDelegate__(false);
                    DataSvrDel_ del__ = (DataSvrDel_)delBase__;
                    // The out table reaches the caller only if the delegate call completes; the
                    // returned count is whatever the server sends.
                    return del__.Fill(strSql, out strResultTable, context__);
                }
                catch (IceInternal.LocalExceptionWrapper ex__)
                {
                    // Uses the same relaxed retry as ExeScalar, so a Fill request may be sent more
                    // than once.
                    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
                }
                catch (Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, null, ref cnt__);
                }
            }
        }

        public bool GetState()
        {
            return GetState(null, false);
        }

        public bool GetState(Dictionary<string, string> context__)
        {
            return GetState(context__, true);
        }
        private bool GetState(Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = emptyContext_;
            }
            int cnt__ = 0;
            while (true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__("GetState");
                    delBase__ = getDelegate__(false);
                    DataSvrDel_ del__ = (DataSvrDel_)delBase__;
                    // A communication failure surfaces as an exception after any retries, not as
                    // false; the Miredex wrapper GetSate turns it into false.
                    return del__.GetState(context__);
                }
                catch (IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
                }
                catch (Ice.LocalException ex__)
                {
                    handleException__(delBase__, ex__, null, ref cnt__);
                }
            }
        }

        /// <summary>
        /// An object that already has the DataSvrPrx type is returned without contacting the
        /// server; otherwise ice_isA checks the type id remotely, and null means no match.
        /// </summary>
        public static DataSvrPrx checkedCast(Ice.ObjectPrx b)
        {
            if (b == null)
            {
                return null;
            }
            DataSvrPrx d = b as DataSvrPrx;
            if (d == null && b.ice_isA("::CentralControl::DataSvr"))
            {
                DataSvrPrxHelper h = new DataSvrPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// ctx is sent only with the ice_isA request; the returned proxy is copied from b and does
        /// not keep it.
        /// </summary>
        public static DataSvrPrx checkedCast(Ice.ObjectPrx b, Dictionary<string, string> ctx)
        {
            if (b == null)
            {
                return null;
            }
            DataSvrPrx d = b as DataSvrPrx;
            if (d == null && b.ice_isA("::CentralControl::DataSvr", ctx))
            {
                DataSvrPrxHelper h = new DataSvrPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// The facet proxy is always checked remotely, and FacetNotExistException is turned into
        /// null, so callers only need to test for null.
        /// </summary>
        public static DataSvrPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            if (b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if (bb.ice_isA("::CentralControl::DataSvr"))
                {
                    DataSvrPrxHelper h = new DataSvrPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch (Ice.FacetNotExistException)
            {
            }
            return null;
        }

        public static DataSvrPrx checkedCast(Ice.ObjectPrx b, string f, Dictionary<string, string> ctx)
        {
            if (b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if (bb.ice_isA("::CentralControl::DataSvr", ctx))
                {
                    DataSvrPrxHelper h = new DataSvrPrxHelper();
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
        /// Wraps any non-null proxy without a remote call; a wrong target type shows up only when
        /// an operation is called.
        /// </summary>
        public static DataSvrPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if (b == null)
            {
                return null;
            }
            DataSvrPrx d = b as DataSvrPrx;
            if (d == null)
            {
                DataSvrPrxHelper h = new DataSvrPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Always builds a new helper for facet f, even when b already has this type.
        /// </summary>
        public static DataSvrPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if (b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            DataSvrPrxHelper h = new DataSvrPrxHelper();
            h.copyFrom__(bb);
            return h;
        }
        /// <summary>
        /// The base class calls these factories to get the marshalling delegate for remote objects
        /// and the collocated one for local servants.
        /// </summary>
        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new DataSvrDelM_();
        }

        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new DataSvrDelD_();
        }

        public static void write__(IceInternal.BasicStream os__, DataSvrPrx v__)
        {
            os__.writeProxy(v__);
        }

        /// <summary>
        /// A null proxy on the stream reads back as null; otherwise a new helper copies the proxy
        /// that was read.
        /// </summary>
        public static DataSvrPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if (proxy != null)
            {
                DataSvrPrxHelper result = new DataSvrPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }

}
