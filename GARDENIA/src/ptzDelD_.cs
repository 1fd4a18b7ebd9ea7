using System;
using System.Collections.Generic;

namespace GARDENIA {

/// <summary>
/// Collocated delegate for the ptz interface. None of its operations takes a port.
/// </summary>
public sealed class ptzDelD_ : Ice.ObjectDelD_, ptzDel_ {
    public void getPTZCfg(out PTZParam ptzparameter, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getPTZCfg", Ice.OperationMode.Idempotent, context__);
        PTZParam ptzparameterHolder__ = default(PTZParam);
        IceInternal.Direct.RunDelegate direct__ = delegate (Ice.Object obj__) {
            ptz servant__ = null;
            try {
                servant__ = (ptz)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            servant__.getPTZCfg(out ptzparameterHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__2 = null;
        try {
            direct__2 = new IceInternal.Direct(current__, direct__);
            try {
                Ice.DispatchStatus status__ = direct__2.servant().collocDispatch__(direct__2);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                direct__2.destroy();
            }
        } catch (Ice.SystemException) {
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
        PTZFlipCfg ptzflipsettingHolder__ = default(PTZFlipCfg);
        IceInternal.Direct.RunDelegate direct__ = delegate (Ice.Object obj__) {
            ptz servant__ = null;
            try {
                servant__ = (ptz)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            servant__.getPTZFlipCfg(out ptzflipsettingHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__2 = null;
        try {
            direct__2 = new IceInternal.Direct(current__, direct__);
            try {
                Ice.DispatchStatus status__ = direct__2.servant().collocDispatch__(direct__2);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                direct__2.destroy();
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
        IceInternal.Direct.RunDelegate direct__ = delegate (Ice.Object obj__) {
            ptz servant__ = null;
            try {
                servant__ = (ptz)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            servant__.setPTZCfg(ptzparameter, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__2 = null;
        try {
            direct__2 = new IceInternal.Direct(current__, direct__);
            try {
                Ice.DispatchStatus status__ = direct__2.servant().collocDispatch__(direct__2);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                direct__2.destroy();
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
        IceInternal.Direct.RunDelegate direct__ = delegate (Ice.Object obj__) {
            ptz servant__ = null;
            try {
                servant__ = (ptz)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            servant__.setPTZFlipCfg(ptzflipsetting, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__2 = null;
        try {
            direct__2 = new IceInternal.Direct(current__, direct__);
            try {
                Ice.DispatchStatus status__ = direct__2.servant().collocDispatch__(direct__2);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                direct__2.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
}
}
