/*
 * Runs the four sync operations on a servant in the same process, without marshaling any data.
 * Each public method fills a private box class with an Ice.Current and its argument, wraps the
 * box's Run__ in a RunDelegate, and has IceInternal.Direct dispatch that delegate to the servant.
 * Run__ casts the servant to sync and calls it. Any out value is stored in the box, and the public
 * method copies it to its caller once dispatch returns. Each Direct that gets built is destroyed
 * in a finally block.
 */
namespace GARDENIA {
	public sealed class syncDelD_ : Ice.ObjectDelD_, syncDel_
	{
		public void getSlaveIP(out string ipString, System.Collections.Generic.Dictionary<string, string> context__)
		{
			IceInternal.Direct.RunDelegate run__ = null;
			IceInternal.Direct direct__ = null;
			Ice.DispatchStatus status__;

			// The box carries data in both directions for one call: Run__ writes the servant's
			// ipString into it, and the value is read back out after dispatch returns.
			var holder__ = new GetSlaveIPBox__();
			holder__.current__ = new Ice.Current();
			// initCurrent__ fills the Current by reference with the operation name, Idempotent
			// mode and the caller's context__. Run__ later hands that same Current to the servant.
			initCurrent__(ref holder__.current__, "getSlaveIP", Ice.OperationMode.Idempotent, context__);
			// Preset to null so the box field has a known value before the servant assigns its out
			// parameter.
			holder__.ipString = null;
			run__ = new IceInternal.Direct.RunDelegate(holder__.Run__);
			try
			{
				direct__ = new IceInternal.Direct(holder__.current__, run__);
				try
				{
					// collocDispatch__ runs the delegate built above against the target servant.
					// When it returns normally, the box holds the servant's result.
					status__ = direct__.servant().collocDispatch__(direct__);
					// Debug.Assert calls exist only in DEBUG builds, so a release build does not
					// check this status at all.
					System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
				}
				finally
				{
					// destroy sits in finally so the Direct is released whether dispatch returned
					// or threw.
					direct__.destroy();
				}
			}
			catch(Ice.SystemException)
			{
				// Placed before the general handler so an Ice.SystemException passes through
				// unchanged instead of reaching throwWrapper.
				throw;
			}
			catch(System.Exception ex__)
			{
				// Every other exception is handed to LocalExceptionWrapper.throwWrapper, including
				// the one Run__ raises when the servant is not a sync.
				IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
			}

			ipString= holder__.ipString;
		}

		public void getSlaveflag(out GARDENIA.YorN Slaveflag, System.Collections.Generic.Dictionary<string, string> context__)
		{
			IceInternal.Direct.RunDelegate run__ = null;
			IceInternal.Direct direct__ = null;
			Ice.DispatchStatus status__;

			var holder__ = new GetSlaveflagBox__();
			holder__.current__ = new Ice.Current();
			initCurrent__(ref holder__.current__, "getSlaveflag", Ice.OperationMode.Idempotent, context__);
			// Preset to YorN.NO so the box field holds a defined enum value until the servant's
			// out assignment overwrites it.
			holder__.Slaveflag = YorN.NO;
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

			// The flag reaches the caller only through this copy from the box, made after the
			// Direct has been destroyed.
			Slaveflag= holder__.Slaveflag;
		}

		public void setSlaveIP(string ipString, System.Collections.Generic.Dictionary<string, string> context__)
		{
			IceInternal.Direct.RunDelegate run__ = null;
			IceInternal.Direct direct__ = null;
			Ice.DispatchStatus status__;

			var holder__ = new SetSlaveIPBox__();
			holder__.current__ = new Ice.Current();
			// The argument must be in the box before dispatch, because Run__ receives only the
			// servant and reads ipString from its own field.
			holder__.ipString = ipString;
			initCurrent__(ref holder__.current__, "setSlaveIP", Ice.OperationMode.Idempotent, context__);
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

		public void setSlaveflag(GARDENIA.YorN Slaveflag, System.Collections.Generic.Dictionary<string, string> context__)
		{
			IceInternal.Direct.RunDelegate run__ = null;
			IceInternal.Direct direct__ = null;
			Ice.DispatchStatus status__;

			var holder__ = new SetSlaveflagBox__();
			holder__.current__ = new Ice.Current();
			// Same as setSlaveIP: the enum argument is parked in the box for Run__ to pass on.
			holder__.Slaveflag = Slaveflag;
			initCurrent__(ref holder__.current__, "setSlaveflag", Ice.OperationMode.Idempotent, context__);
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
		/// Holds the Current and the ipString result for one getSlaveIP call. Its Run__ has the
		/// signature IceInternal.Direct.RunDelegate requires.
		/// </summary>
		private sealed class GetSlaveIPBox__
		{
			public Ice.Current current__;
			public string ipString;

			public Ice.DispatchStatus Run__(Ice.Object obj__)
			{
				sync servant__ = null;
				try
				{
					servant__ = (sync)obj__;
				}
				catch(System.InvalidCastException)
				{
					// A servant that is not a sync produces OperationNotExistException built from
					// the Current's identity, facet and operation. The caller therefore sees a
					// missing operation, not an InvalidCastException.
					throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
				}
				// The out argument writes straight into the box field, which is how the result
				// reaches the enclosing getSlaveIP.
				servant__.getSlaveIP(out ipString, current__);
				return Ice.DispatchStatus.DispatchOK;
			}
		}

		private sealed class GetSlaveflagBox__
		{
			public Ice.Current current__;
			public YorN Slaveflag;

			public Ice.DispatchStatus Run__(Ice.Object obj__)
			{
				sync servant__ = null;
				try
				{
					servant__ = (sync)obj__;
				}
				catch(System.InvalidCastException)
				{
					throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
				}
				// Same route as getSlaveIP: the servant's out Slaveflag lands in this box field.
				servant__.getSlaveflag(out Slaveflag, current__);
				return Ice.DispatchStatus.DispatchOK;
			}
		}

		private sealed class SetSlaveIPBox__
		{
			public Ice.Current current__;
			public string ipString;

			public Ice.DispatchStatus Run__(Ice.Object obj__)
			{
				sync servant__ = null;
				try
				{
					servant__ = (sync)obj__;
				}
				catch(System.InvalidCastException)
				{
					throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
				}
				// The Current is passed along, so the servant sees the operation name, mode and
				// context set by initCurrent__.
				servant__.setSlaveIP(ipString, current__);
				return Ice.DispatchStatus.DispatchOK;
			}
		}

		private sealed class SetSlaveflagBox__
		{
			public Ice.Current current__;
			public YorN Slaveflag;

			public Ice.DispatchStatus Run__(Ice.Object obj__)
			{
				sync servant__ = null;
				try
				{
					servant__ = (sync)obj__;
				}
				catch(System.InvalidCastException)
				{
					throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
				}
				// The flag read from the box was stored there by setSlaveflag before dispatch.
				servant__.setSlaveflag(Slaveflag, current__);
				return Ice.DispatchStatus.DispatchOK;
			}
		}
	}
}
