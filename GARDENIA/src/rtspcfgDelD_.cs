/*
 * Serves four per-port RTSP settings (getting and setting the session name and the server IP) by
 * calling a servant in the same process instead of sending a request. Each public method puts its
 * arguments in a private box along with an Ice.Current that names the operation and marks it
 * Idempotent. It then wraps the box's Run__ in an IceInternal.Direct and lets the servant's
 * collocDispatch__ call Run__ back. Run__ casts the servant to rtspcfg and calls the matching
 * method, and the getters read their out value back from the box. Ice system exceptions pass
 * through unchanged, and all others go to LocalExceptionWrapper.
 */
namespace GARDENIA {
	public sealed class rtspcfgDelD_ : Ice.ObjectDelD_, rtspcfgDel_
	{
		public void getRtspSessionName(int port,out string sName, System.Collections.Generic.Dictionary<string, string> context__)
		{
			IceInternal.Direct.RunDelegate run__ = null;
			IceInternal.Direct direct__ = null;
			Ice.DispatchStatus status__;

			var holder__ = new GetRtspSessionNameBox__();
			holder__.current__ = new Ice.Current();
			holder__.port = port;
			// Fills the box's Current with the operation name, mode and caller context, so the
			// servant receives it and Run__ can use its id, facet and operation if the cast fails.
			initCurrent__(ref holder__.current__, "getRtspSessionName", Ice.OperationMode.Idempotent, context__);
			// Overwritten by the servant's out parameter inside Run__; it is read only after
			// dispatch returns.
			holder__.sName = null;
			// The delegate binds this box, which lets the servant-side call and this method share
			// port and sName.
			run__ = new IceInternal.Direct.RunDelegate(holder__.Run__);
			try
			{
				direct__ = new IceInternal.Direct(holder__.current__, run__);
				try
				{
					// collocDispatch__ invokes run__ with the target servant; Run__ only returns
					// DispatchOK, and the assert is checked in debug builds only.
					status__ = direct__.servant().collocDispatch__(direct__);
					System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
				}
				finally
				{
					// Runs whether dispatch returns or throws, so the Direct is released on every
					// path.
					direct__.destroy();
				}
			}
			catch(Ice.SystemException)
			{
				// Ice system exceptions propagate as is, keeping their type and stack.
				throw;
			}
			catch(System.Exception ex__)
			{
				// Any other exception, including ones raised by the servant or by Run__, is handed
				// to throwWrapper rather than rethrown here.
				IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
			}

			// Reached only when dispatch finished without an exception escaping the catch blocks.
			sName= holder__.sName;
		}

		public void getRtspSvrIP(int port,out string ipString, System.Collections.Generic.Dictionary<string, string> context__)
		{
			IceInternal.Direct.RunDelegate run__ = null;
			IceInternal.Direct direct__ = null;
			Ice.DispatchStatus status__;

			var holder__ = new GetRtspSvrIPBox__();
			holder__.current__ = new Ice.Current();
			holder__.port = port;
			initCurrent__(ref holder__.current__, "getRtspSvrIP", Ice.OperationMode.Idempotent, context__);
			holder__.ipString = null;
			run__ = new IceInternal.Direct.RunDelegate(holder__.Run__);
			try
			{
				direct__ = new IceInternal.Direct(holder__.current__, run__);
				try
				{
					status__ = direct__.servant().collocDispatch__(direct__);
					System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
				}
				finally
				{
					direct__.destroy();
				}
			}
			catch(Ice.SystemException)
			{
				throw;
			}
			catch(System.Exception ex__)
			{
				IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
			}

			// Same read-back as the session name getter: the value is whatever the servant
			// assigned to its out parameter.
			ipString= holder__.ipString;
		}

		public void setRtspSessionName(int port,string sName, System.Collections.Generic.Dictionary<string, string> context__)
		{
			IceInternal.Direct.RunDelegate run__ = null;
			IceInternal.Direct direct__ = null;
			Ice.DispatchStatus status__;

			var holder__ = new SetRtspSessionNameBox__();
			holder__.current__ = new Ice.Current();
			holder__.port = port;
			// Setters copy both inputs into the box before dispatch and read nothing back
			// afterwards.
			holder__.sName = sName;
			initCurrent__(ref holder__.current__, "setRtspSessionName", Ice.OperationMode.Idempotent, context__);
			run__ = new IceInternal.Direct.RunDelegate(holder__.Run__);
			try
			{
				direct__ = new IceInternal.Direct(holder__.current__, run__);
				try
				{
					status__ = direct__.servant().collocDispatch__(direct__);
					System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
				}
				finally
				{
					direct__.destroy();
				}
			}
			catch(Ice.SystemException)
			{
				throw;
			}
			catch(System.Exception ex__)
			{
				IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
			}

		}

		public void setRtspSvrIP(int port,string ipString, System.Collections.Generic.Dictionary<string, string> context__)
		{
			IceInternal.Direct.RunDelegate run__ = null;
			IceInternal.Direct direct__ = null;
			Ice.DispatchStatus status__;

			var holder__ = new SetRtspSvrIPBox__();
			holder__.current__ = new Ice.Current();
			holder__.port = port;
			holder__.ipString = ipString;
			initCurrent__(ref holder__.current__, "setRtspSvrIP", Ice.OperationMode.Idempotent, context__);
			run__ = new IceInternal.Direct.RunDelegate(holder__.Run__);
			try
			{
				direct__ = new IceInternal.Direct(holder__.current__, run__);
				try
				{
					status__ = direct__.servant().collocDispatch__(direct__);
					System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
				}
				finally
				{
					direct__.destroy();
				}
			}
			catch(Ice.SystemException)
			{
				throw;
			}
			catch(System.Exception ex__)
			{
				IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
			}

		}

		/// <summary>
		/// Carries inputs, the Current and the out value across the delegate call, since Run__
		/// receives only the servant object.
		/// </summary>
		private sealed class GetRtspSessionNameBox__
		{
			public Ice.Current current__;
			public string sName;
			public int port;

			public Ice.DispatchStatus Run__(Ice.Object obj__)
			{
				rtspcfg servant__ = null;
				try
				{
					servant__ = (rtspcfg)obj__;
				}
				catch(System.InvalidCastException)
				{
					// A servant that is not an rtspcfg is reported as a missing operation for this
					// identity, facet and operation.
					throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
				}
				// The out argument writes straight into the box field that the caller copies
				// afterwards.
				servant__.getRtspSessionName(port, out sName, current__);
				return Ice.DispatchStatus.DispatchOK;
			}
		}

		private sealed class GetRtspSvrIPBox__
		{
			public Ice.Current current__;
			public string ipString;
			public int port;

			public Ice.DispatchStatus Run__(Ice.Object obj__)
			{
				rtspcfg servant__ = null;
				try
				{
					servant__ = (rtspcfg)obj__;
				}
				catch(System.InvalidCastException)
				{
					throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
				}
				// Fills ipString in the box for the caller to copy after dispatch.
				servant__.getRtspSvrIP(port, out ipString, current__);
				return Ice.DispatchStatus.DispatchOK;
			}
		}

		private sealed class SetRtspSessionNameBox__
		{
			public Ice.Current current__;
			public int port;
			public string sName;

			public Ice.DispatchStatus Run__(Ice.Object obj__)
			{
				rtspcfg servant__ = null;
				try
				{
					servant__ = (rtspcfg)obj__;
				}
				catch(System.InvalidCastException)
				{
					throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
				}
				// The Current is passed along, so the servant sees the same operation, mode and
				// context set by the caller.
				servant__.setRtspSessionName(port, sName, current__);
				return Ice.DispatchStatus.DispatchOK;
			}
		}

		private sealed class SetRtspSvrIPBox__
		{
			public Ice.Current current__;
			public int port;
			public string ipString;

			public Ice.DispatchStatus Run__(Ice.Object obj__)
			{
				rtspcfg servant__ = null;
				try
				{
					servant__ = (rtspcfg)obj__;
				}
				catch(System.InvalidCastException)
				{
					throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
				}
				// Any exception from the servant leaves Run__ and reaches the caller's catch
				// blocks.
				servant__.setRtspSvrIP(port, ipString, current__);
				return Ice.DispatchStatus.DispatchOK;
			}
		}
	}
}
