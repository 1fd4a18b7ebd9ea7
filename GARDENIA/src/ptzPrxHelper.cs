/*
 * Client-side proxy for the ptz interface. Each operation has a public overload without a context,
 * one with an explicit context, and a private worker that loops. The worker fetches a delegate
 * with getDelegate__, casts it to ptzDel_, calls the operation and returns, or hands the failure
 * to the base class handlers along with a retry counter they share. The delegate comes from
 * createDelegateM__ or createDelegateD__, so the same call can reach either the marshalled
 * ptzDelM_ or the collocated ptzDelD_. Static cast and stream helpers turn a generic Ice.ObjectPrx
 * into this type.
 */
using System.Collections.Generic;
using IceInternal;

namespace GARDENIA {
	public sealed class ptzPrxHelper : Ice.ObjectPrxHelperBase, ptzPrx, Ice.ObjectPrx {
		public void
		getPTZCfg(out PTZParam ptzparameter)
		{
			// False marks the context as implicit, so the null passed here stays null in the
			// worker.
			getPTZCfg(out ptzparameter, null, false);
		}

		public void
		getPTZCfg(out PTZParam ptzparameter, Dictionary<string, string> context__)
		{
			// True marks the context as supplied by the caller, even when the caller passes null.
			getPTZCfg(out ptzparameter, context__, true);
		}

		private void
		getPTZCfg(out PTZParam ptzparameter, Dictionary<string, string> context__, bool explicitContext__)
		{
			// An explicitly passed null is replaced by the shared empty context and never reaches
			// the delegate as null. An implicit null is left alone.
			if (explicitContext__ && context__ == null)
			{
				context__ = Ice.ObjectPrxHelperBase.emptyContext_;
			}
			// cnt__ is passed by ref to both handlers, so the attempt count persists across
			// iterations. The loop ends only by the return after a successful call or by an
			// exception escaping a handler or the call.
			int cnt__ = 0;
			while (true)
			{
				Ice.ObjectDel_ delBase__ = null;
				try
				{
					// Getters return a result, so the proxy must pass the two-way check before any
					// delegate is fetched. The setters skip this check.
					checkTwowayOnly__("getPTZCfg");
					delBase__ = getDelegate__(false);
					ptzDel_ del__ = (ptzDel_)delBase__;
					del__.getPTZCfg(out ptzparameter, context__);
					return;
				}
				catch(IceInternal.LocalExceptionWrapper ex__)
				{
					// LocalExceptionWrapper is caught before Ice.LocalException and goes to the
					// relaxed handler. delBase__ is still null here if checkTwowayOnly__ or
					// getDelegate__ threw.
					handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
				}
				catch(Ice.LocalException ex__)
				{
					handleException__(delBase__, ex__, null, ref cnt__);
				}
			}
		}

		public void
		getPTZFlipCfg(out PTZFlipCfg ptzflipsetting)
		{
			getPTZFlipCfg(out ptzflipsetting, null, false);
		}

		public void
		getPTZFlipCfg(out PTZFlipCfg ptzflipsetting, Dictionary<string, string> context__)
		{
			getPTZFlipCfg(out ptzflipsetting, context__, true);
		}

		private void
		getPTZFlipCfg(out PTZFlipCfg ptzflipsetting, Dictionary<string, string> context__, bool explicitContext__)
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
					checkTwowayOnly__("getPTZFlipCfg");
					delBase__ = getDelegate__(false);
					ptzDel_ del__ = (ptzDel_)delBase__;
					del__.getPTZFlipCfg(out ptzflipsetting, context__);
					return;
				}
				catch(IceInternal.LocalExceptionWrapper ex__)
				{
					handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
				}
				catch(Ice.LocalException ex__)
				{
					handleException__(delBase__, ex__, null, ref cnt__);
				}
			}
		}

		public void
		setPTZCfg(PTZParam ptzparameter)
		{
			setPTZCfg(ptzparameter, null, false);
		}

		public void
		setPTZCfg(PTZParam ptzparameter, Dictionary<string, string> context__)
		{
			setPTZCfg(ptzparameter, context__, true);
		}

		private void
		setPTZCfg(PTZParam ptzparameter, Dictionary<string, string> context__, bool explicitContext__)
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
					// Unlike the getters, this worker makes no two-way check before fetching the
					// delegate.
					delBase__ = getDelegate__(false);
					ptzDel_ del__ = (ptzDel_)delBase__;
					del__.setPTZCfg(ptzparameter, context__);
					return;
				}
				catch(IceInternal.LocalExceptionWrapper ex__)
				{
					handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
				}
				catch(Ice.LocalException ex__)
				{
					handleException__(delBase__, ex__, null, ref cnt__);
				}
			}
		}

		public void
		setPTZFlipCfg(PTZFlipCfg ptzflipsetting)
		{
			setPTZFlipCfg(ptzflipsetting, null, false);
		}

		public void
		setPTZFlipCfg(PTZFlipCfg ptzflipsetting, Dictionary<string, string> context__)
		{
			setPTZFlipCfg(ptzflipsetting, context__, true);
		}

		private void
		setPTZFlipCfg(PTZFlipCfg ptzflipsetting, Dictionary<string, string> context__, bool explicitContext__)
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
					delBase__ = getDelegate__(false);
					ptzDel_ del__ = (ptzDel_)delBase__;
					del__.setPTZFlipCfg(ptzflipsetting, context__);
					return;
				}
				catch(IceInternal.LocalExceptionWrapper ex__)
				{
					handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
				}
				catch(Ice.LocalException ex__)
				{
					handleException__(delBase__, ex__, null, ref cnt__);
				}
			}
		}

		public static ptzPrx
		checkedCast(Ice.ObjectPrx b)
		{
			if(b == null)
			{
				return null;
			}
			ptzPrx d = b as ptzPrx;
			// The "as" test avoids a remote round trip when the proxy already has this type; only
			// otherwise is the server asked whether the object is a ::GARDENIA::ptz.
			if(d == null && b.ice_isA("::GARDENIA::ptz"))
			{
				ptzPrxHelper h = new ptzPrxHelper();
				h.copyFrom__(b);
				d = h;
			}
			return d;
		}

		public static ptzPrx
		checkedCast(Ice.ObjectPrx b, Dictionary<string, string> ctx)
		{
			if(b == null)
			{
				return null;
			}
			ptzPrx d = b as ptzPrx;
			if(d == null && b.ice_isA("::GARDENIA::ptz", ctx))
			{
				ptzPrxHelper h = new ptzPrxHelper();
				h.copyFrom__(b);
				d = h;
			}
			return d;
		}

		public static ptzPrx
		checkedCast(Ice.ObjectPrx b, string f)
		{
			if(b == null)
			{
				return null;
			}
			// There is no as-shortcut here. The remote type test always runs against the facet
			// proxy bb, and a missing facet yields null instead of an exception.
			Ice.ObjectPrx bb = b.ice_facet(f);
			try
			{
				if(bb.ice_isA("::GARDENIA::ptz"))
				{
					ptzPrxHelper h = new ptzPrxHelper();
					h.copyFrom__(bb);
					return h;
				}
			}
			catch(Ice.FacetNotExistException)
			{
			}
			return null;
		}

		public static ptzPrx
		checkedCast(Ice.ObjectPrx b, string f, Dictionary<string, string> ctx)
		{
			if(b == null)
			{
				return null;
			}
			Ice.ObjectPrx bb = b.ice_facet(f);
			try
			{
				if(bb.ice_isA("::GARDENIA::ptz", ctx))
				{
					ptzPrxHelper h = new ptzPrxHelper();
					h.copyFrom__(bb);
					return h;
				}
			}
			catch(Ice.FacetNotExistException)
			{
			}
			return null;
		}

		public static ptzPrx
		uncheckedCast(Ice.ObjectPrx b)
		{
			if(b == null)
			{
				return null;
			}
			ptzPrx d = b as ptzPrx;
			// No remote check is made: a proxy that is not already a ptzPrx is copied into a new
			// helper, whatever the server object's type.
			if(d == null)
			{
				ptzPrxHelper h = new ptzPrxHelper();
				h.copyFrom__(b);
				d = h;
			}
			return d;
		}

		public static ptzPrx
		uncheckedCast(Ice.ObjectPrx b, string f)
		{
			if(b == null)
			{
				return null;
			}
			Ice.ObjectPrx bb = b.ice_facet(f);
			// A new helper is made for the facet proxy even when b is already a ptzPrx, and no
			// remote call is made.
			ptzPrxHelper h = new ptzPrxHelper();
			h.copyFrom__(bb);
			return h;
		}

		protected override Ice.ObjectDelM_
		createDelegateM__()
		{
			return new ptzDelM_();
		}
		protected override Ice.ObjectDelD_
		createDelegateD__()
		{
			return new ptzDelD_();
		}
		public static void
		write__(IceInternal.BasicStream os__, ptzPrx v__)
		{
		    os__.writeProxy(v__);
		}
		public static ptzPrx
		read__(IceInternal.BasicStream is__)
		{
		    // A null proxy read from the stream yields null. Otherwise the result is a new helper
		    // copied from it, with no type check.
		    Ice.ObjectPrx proxy = is__.readProxy();
		    if(proxy != null)
		    {
		        ptzPrxHelper result = new ptzPrxHelper();
		        result.copyFrom__(proxy);
		        return result;
		    }
		    return null;
		}
	}
}
