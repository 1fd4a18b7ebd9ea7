/*
 * Serves the four ptz operations when the servant lives in the same process. Each method builds an
 * Ice.Current, wraps the servant call in a RunDelegate, and runs it through IceInternal.Direct and
 * the servant's collocDispatch__ instead of marshalling a request. Getter results travel through a
 * local holder that the delegate captures, and are copied to the out parameter after dispatch.
 * Each Direct is destroyed in a finally block. Exceptions other than Ice.SystemException are
 * handed to LocalExceptionWrapper.throwWrapper, and the proxy helper's retry loop catches that
 * wrapper type before plain local exceptions.
 */
using System;
using System.Collections.Generic;

namespace GARDENIA {

/// <summary>
/// Collocated delegate for the ptz interface. None of its operations takes a port.
/// </summary>
public sealed class ptzDelD_ : Ice.ObjectDelD_, ptzDel_ {
    public void getPTZCfg(out PTZParam ptzparameter, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        // initCurrent__ fills current__ from the operation name, the Idempotent mode and the
        // caller's context. The setters below use the same mode, and current__ also supplies id,
        // facet and operation for the not-exist error.
        initCurrent__(ref current__, "getPTZCfg", Ice.OperationMode.Idempotent, context__);
        // A C# anonymous method cannot capture an out parameter, so the servant writes into this
        // captured local, which is copied to ptzparameter only after dispatch.
        PTZParam ptzparameterHolder__ = default(PTZParam);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            ptz servant__ = null;
            try {
                // The cast fails when the dispatched object does not implement ptz. That case is
                // reported as Ice.OperationNotExistException built from current__, not as a cast
                // error.
                servant__ = (ptz)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            servant__.getPTZCfg(out ptzparameterHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                // Debug.Assert is compiled only into debug builds, so a release build ignores the
                // returned status.
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // This runs whether or not dispatch throws, so the Direct is destroyed before any
                // exception propagates.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            // Ice.SystemException is rethrown unchanged. Everything else, including exceptions the
            // servant throws, goes through throwWrapper.
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        ptzparameter = ptzparameterHolder__;
        return;
    }
    public void getPTZFlipCfg(out PTZFlipCfg ptzflipsetting, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getPTZFlipCfg", Ice.OperationMode.Idempotent, context__);
        // This is the same holder pattern as getPTZCfg, for the flip settings.
        PTZFlipCfg ptzflipsettingHolder__ = default(PTZFlipCfg);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            ptz servant__ = null;
            try {
                servant__ = (ptz)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            servant__.getPTZFlipCfg(out ptzflipsettingHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        ptzflipsetting = ptzflipsettingHolder__;
        return;
    }
    public void setPTZCfg(PTZParam ptzparameter, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setPTZCfg", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            ptz servant__ = null;
            try {
                servant__ = (ptz)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // ptzparameter is an ordinary by-value parameter, so the delegate captures it
            // directly, no holder is needed and nothing is copied back.
            servant__.setPTZCfg(ptzparameter, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    public void setPTZFlipCfg(PTZFlipCfg ptzflipsetting, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setPTZFlipCfg", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            ptz servant__ = null;
            try {
                servant__ = (ptz)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // As in setPTZCfg, the argument is handed to the servant as it is and there is no
            // result to copy.
            servant__.setPTZFlipCfg(ptzflipsetting, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
}
}
