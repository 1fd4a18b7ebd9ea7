/*
 * Client-side proxy over Ice for a remote rtmpcfg object that reports a connection state and reads
 * and writes RTMP settings: app name, stream name and server IP for a given port, plus a single
 * play URL. Each public operation has two overloads that both funnel into one private method
 * carrying a flag for whether the caller supplied a context. That private method loops: it fetches
 * a delegate, casts it to rtmpcfgDel_ and forwards the call, then hands any Ice local exception to
 * the base-class handlers, which share a per-call attempt counter. Static cast helpers turn a
 * generic Ice.ObjectPrx into this type, with or without a remote type check and optionally on a
 * named facet, and read__/write__ move the proxy through a BasicStream.
 */
using System.Collections.Generic;
using IceInternal;

namespace GARDENIA {
	/// <summary>
	/// Sealed and holds no fields of its own; all connection state lives in
	/// Ice.ObjectPrxHelperBase, so every new instance is filled through copyFrom__ from an existing
	/// proxy.
	/// </summary>
	public sealed class rtmpcfgPrxHelper : Ice.ObjectPrxHelperBase, rtmpcfgPrx, Ice.ObjectPrx {
		/// <summary>
		/// Overload without a context: passes null with explicitContext__ false, so the null
		/// reaches the delegate unchanged.
		/// </summary>
		public void
		getConState(out ConState state)
		{
			getConState(out state, null, false);
		}

		/// <summary>
		/// Passes explicitContext__ true, so a null context from this overload is replaced by the
		/// empty context before the call, unlike the overload above.
		/// </summary>
		public void
		getConState(out ConState state, Dictionary<string, string> context__)
		{
			getConState(out state, context__, true);
		}

		private void
		getConState(out ConState state, Dictionary<string, string> context__, bool explicitContext__)
		{
			// Only an explicitly given null is swapped for emptyContext_; an implicit null
			// (explicitContext__ false) is left as null for the delegate.
			if (explicitContext__ && context__ == null)
			{
				context__ = Ice.ObjectPrxHelperBase.emptyContext_;
			}
			// Attempt counter for this single call, shared by reference with both exception
			// handlers below.
			int cnt__ = 0;
			// The loop ends only by a successful return or by an exception escaping a handler; a
			// handler that returns normally causes another attempt with a freshly fetched
			// delegate.
			while (true)
			{
				// Reset to null each pass so that, if getDelegate__ itself throws, the handler
				// receives null rather than the previous attempt's delegate.
				Ice.ObjectDel_ delBase__ = null;
				try
				{
					// Only the get operations make this check, since their out values need a
					// reply; the set operations skip it.
					checkTwowayOnly__("getConState");
					delBase__ = getDelegate__(false);
					// The cast relies on getDelegate__ yielding an object from the delegate
					// factories at the bottom of this class.
					rtmpcfgDel_ del__ = (rtmpcfgDel_)delBase__;
					del__.getConState(out state, context__);
					return;
				}
				catch(IceInternal.LocalExceptionWrapper ex__)
				{
					// The wrapper case and the plain LocalException case go to different base
					// handlers; both take cnt__ by ref and either rethrow or return to let the
					// loop retry.
					handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
				}
				catch(Ice.LocalException ex__)
				{
					handleException__(delBase__, ex__, null, ref cnt__);
				}
			}
		}

		public void
		getRtmpAppName(int port, out string appname)
		{
			getRtmpAppName(port, out appname, null, false);
		}

		public void
		getRtmpAppName(int port, out string appname, Dictionary<string, string> context__)
		{
			getRtmpAppName(port, out appname, context__, true);
		}

		/// <summary>
		/// Same retry pattern as getConState; port is forwarded as given, with no range check here.
		/// </summary>
		private void
		getRtmpAppName(int port, out string appname, Dictionary<string, string> context__, bool explicitContext__)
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
					checkTwowayOnly__("getRtmpAppName");
					delBase__ = getDelegate__(false);
					rtmpcfgDel_ del__ = (rtmpcfgDel_)delBase__;
					del__.getRtmpAppName(port, out appname, context__);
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
		getRtmpPlayURL(out string urlString)
		{
			getRtmpPlayURL(out urlString, null, false);
		}

		public void
		getRtmpPlayURL(out string urlString, Dictionary<string, string> context__)
		{
			getRtmpPlayURL(out urlString, context__, true);
		}

		/// <summary>
		/// Takes no port, unlike the other URL-free operations, so there is one play URL per remote
		/// object rather than one per port.
		/// </summary>
		private void
		getRtmpPlayURL(out string urlString, Dictionary<string, string> context__, bool explicitContext__)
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
					checkTwowayOnly__("getRtmpPlayURL");
					delBase__ = getDelegate__(false);
					rtmpcfgDel_ del__ = (rtmpcfgDel_)delBase__;
					del__.getRtmpPlayURL(out urlString, context__);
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
		getRtmpStreamName(int port, out string streamname)
		{
			getRtmpStreamName(port, out streamname, null, false);
		}

		public void
		getRtmpStreamName(int port, out string streamname, Dictionary<string, string> context__)
		{
			getRtmpStreamName(port, out streamname, context__, true);
		}

		private void
		getRtmpStreamName(int port, out string streamname, Dictionary<string, string> context__, bool explicitContext__)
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
					checkTwowayOnly__("getRtmpStreamName");
					delBase__ = getDelegate__(false);
					rtmpcfgDel_ del__ = (rtmpcfgDel_)delBase__;
					del__.getRtmpStreamName(port, out streamname, context__);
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
		getRtmpSvrIP(int port, out string ipString)
		{
			getRtmpSvrIP(port, out ipString, null, false);
		}

		public void
		getRtmpSvrIP(int port, out string ipString, Dictionary<string, string> context__)
		{
			getRtmpSvrIP(port, out ipString, context__, true);
		}

		private void
		getRtmpSvrIP(int port, out string ipString, Dictionary<string, string> context__, bool explicitContext__)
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
					checkTwowayOnly__("getRtmpSvrIP");
					delBase__ = getDelegate__(false);
					rtmpcfgDel_ del__ = (rtmpcfgDel_)delBase__;
					del__.getRtmpSvrIP(port, out ipString, context__);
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
		setRtmpAppName(int port, string appname)
		{
			setRtmpAppName(port, appname, null, false);
		}

		public void
		setRtmpAppName(int port, string appname, Dictionary<string, string> context__)
		{
			setRtmpAppName(port, appname, context__, true);
		}

		/// <summary>
		/// Set operations follow the same loop but omit checkTwowayOnly__, so they carry no
		/// reply-required check.
		/// </summary>
		private void
		setRtmpAppName(int port, string appname, Dictionary<string, string> context__, bool explicitContext__)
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
					// Fetched anew on each pass of the loop, so a retry after a handler returns
					// uses whatever delegate the base class now provides.
					delBase__ = getDelegate__(false);
					rtmpcfgDel_ del__ = (rtmpcfgDel_)delBase__;
					del__.setRtmpAppName(port, appname, context__);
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
		setRtmpPlayURL(string urlString)
		{
			setRtmpPlayURL(urlString, null, false);
		}

		public void
		setRtmpPlayURL(string urlString, Dictionary<string, string> context__)
		{
			setRtmpPlayURL(urlString, context__, true);
		}

		private void
		setRtmpPlayURL(string urlString, Dictionary<string, string> context__, bool explicitContext__)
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
					rtmpcfgDel_ del__ = (rtmpcfgDel_)delBase__;
					del__.setRtmpPlayURL(urlString, context__);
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
		setRtmpStreamName(int port, string streamname)
		{
			setRtmpStreamName(port, streamname, null, false);
		}

		public void
		setRtmpStreamName(int port, string streamname, Dictionary<string, string> context__)
		{
			setRtmpStreamName(port, streamname, context__, true);
		}

		private void
		setRtmpStreamName(int port, string streamname, Dictionary<string, string> context__, bool explicitContext__)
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
					rtmpcfgDel_ del__ = (rtmpcfgDel_)delBase__;
					del__.setRtmpStreamName(port, streamname, context__);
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
		setRtmpSvrIP(int port, string ipString)
		{
			setRtmpSvrIP(port, ipString, null, false);
		}

		public void
		setRtmpSvrIP(int port, string ipString, Dictionary<string, string> context__)
		{
			setRtmpSvrIP(port, ipString, context__, true);
		}

		private void
		setRtmpSvrIP(int port, string ipString, Dictionary<string, string> context__, bool explicitContext__)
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
					rtmpcfgDel_ del__ = (rtmpcfgDel_)delBase__;
					del__.setRtmpSvrIP(port, ipString, context__);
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

		public static rtmpcfgPrx
		checkedCast(Ice.ObjectPrx b)
		{
			// A null input proxy yields null without any remote call.
			if(b == null)
			{
				return null;
			}
			rtmpcfgPrx d = b as rtmpcfgPrx;
			// The type check against ::GARDENIA::rtmpcfg runs only when the "as" cast fails, so
			// already-typed proxies cost no round trip.
			if(d == null && b.ice_isA("::GARDENIA::rtmpcfg"))
			{
				// A fresh helper is built and filled from b so the result has this class's typed
				// operations while sharing b's target.
				rtmpcfgPrxHelper h = new rtmpcfgPrxHelper();
				h.copyFrom__(b);
				d = h;
			}
			return d;
		}

		public static rtmpcfgPrx
		checkedCast(Ice.ObjectPrx b, Dictionary<string, string> ctx)
		{
			// Same as the overload above, except the context is sent with the ice_isA request.
			if(b == null)
			{
				return null;
			}
			rtmpcfgPrx d = b as rtmpcfgPrx;
			if(d == null && b.ice_isA("::GARDENIA::rtmpcfg", ctx))
			{
				rtmpcfgPrxHelper h = new rtmpcfgPrxHelper();
				h.copyFrom__(b);
				d = h;
			}
			return d;
		}

		public static rtmpcfgPrx
		checkedCast(Ice.ObjectPrx b, string f)
		{
			if(b == null)
			{
				return null;
			}
			// The facet overloads skip the "as" shortcut and always ask the server via ice_isA on
			// the facet proxy, because a different facet may hold a different type.
			Ice.ObjectPrx bb = b.ice_facet(f);
			try
			{
				if(bb.ice_isA("::GARDENIA::rtmpcfg"))
				{
					rtmpcfgPrxHelper h = new rtmpcfgPrxHelper();
					h.copyFrom__(bb);
					return h;
				}
			}
			catch(Ice.FacetNotExistException)
			{
			}
			return null;
		}

		public static rtmpcfgPrx
		checkedCast(Ice.ObjectPrx b, string f, Dictionary<string, string> ctx)
		{
			if(b == null)
			{
				return null;
			}
			Ice.ObjectPrx bb = b.ice_facet(f);
			try
			{
				// Same as the facet overload above, with the context sent alongside the ice_isA
				// request.
				if(bb.ice_isA("::GARDENIA::rtmpcfg", ctx))
				{
					rtmpcfgPrxHelper h = new rtmpcfgPrxHelper();
					h.copyFrom__(bb);
					return h;
				}
			}
			catch(Ice.FacetNotExistException)
			{
			}
			return null;
		}

		/// <summary>
		/// No remote check: any non-null proxy is accepted, and a failing cast only shows up on the
		/// first operation call.
		/// </summary>
		public static rtmpcfgPrx
		uncheckedCast(Ice.ObjectPrx b)
		{
			if(b == null)
			{
				return null;
			}
			// If b already is an rtmpcfgPrx it is returned as the same object; otherwise a new
			// helper wraps a copy of it.
			rtmpcfgPrx d = b as rtmpcfgPrx;
			if(d == null)
			{
				rtmpcfgPrxHelper h = new rtmpcfgPrxHelper();
				h.copyFrom__(b);
				d = h;
			}
			return d;
		}

		/// <summary>
		/// Always builds a new helper on the facet proxy, even if b is already typed, and does not
		/// contact the server.
		/// </summary>
		public static rtmpcfgPrx
		uncheckedCast(Ice.ObjectPrx b, string f)
		{
			if(b == null)
			{
				return null;
			}
			Ice.ObjectPrx bb = b.ice_facet(f);
			rtmpcfgPrxHelper h = new rtmpcfgPrxHelper();
			h.copyFrom__(bb);
			return h;
		}

		/// <summary>
		/// Delegate factories overridden from the base; the operations above cast the delegate they
		/// obtain to rtmpcfgDel_, so these must keep returning objects of that interface.
		/// </summary>
		protected override Ice.ObjectDelM_
		createDelegateM__()
		{
			return new rtmpcfgDelM_();
		}
		protected override Ice.ObjectDelD_
		createDelegateD__()
		{
			return new rtmpcfgDelD_();
		}
		/// <summary>
		/// Writes only the proxy itself; a null v__ is passed straight to writeProxy.
		/// </summary>
		public static void
		write__(IceInternal.BasicStream os__, rtmpcfgPrx v__)
		{
		    os__.writeProxy(v__);
		}
		/// <summary>
		/// Reads a proxy back; a null proxy on the stream yields null, and any other value is
		/// wrapped without a type check, like uncheckedCast.
		/// </summary>
		public static rtmpcfgPrx
		read__(IceInternal.BasicStream is__)
		{
		    Ice.ObjectPrx proxy = is__.readProxy();
		    if(proxy != null)
		    {
		        rtmpcfgPrxHelper result = new rtmpcfgPrxHelper();
		        result.copyFrom__(proxy);
		        return result;
		    }
		    return null;
		}
	}
}
