/*
 * Runs each portmanage operation against a servant in the same process through Ice's direct
 * dispatch, so arguments and results are passed as ordinary C# values. Every public method follows
 * the same sequence. It fills an Ice.Current with the operation name, OperationMode.Idempotent and
 * the caller's context. It wraps the matching servant call in an IceInternal.Direct.RunDelegate,
 * gives that delegate to a new IceInternal.Direct, asks the Direct's servant to run
 * collocDispatch__, and destroys the Direct in a finally block. Getters pass results through local
 * holders that the delegate writes and the method copies into its out parameters after dispatch.
 * Ice.SystemException is rethrown unchanged, and any other exception goes to
 * LocalExceptionWrapper.throwWrapper.
 */
using System;
using System.Collections.Generic;

namespace GARDENIA {

/// <summary>
/// Sealed delegate for portmanageDel_ that declares no fields of its own, so each call keeps its
/// state in locals: the Current, the holders and the Direct. initCurrent__ is not declared here and
/// is reached through the Ice.ObjectDelD_ base.
/// </summary>
public sealed class portmanageDelD_ : Ice.ObjectDelD_, portmanageDel_ {
    /// <summary>
    /// Reads a port's PortStatus through the servant's getAPortState and returns it in status.
    /// </summary>
    public void getAPortState(int port, out PortStatus status, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        // The operation name given here is what current__.operation carries, so it is the name an
        // OperationNotExistException reports if the cast below fails.
        initCurrent__(ref current__, "getAPortState", Ice.OperationMode.Idempotent, context__);
        // PortStatus.SigON only satisfies definite assignment for a variable the anonymous method
        // captures. A servant method that returns normally must have assigned its out argument, so
        // a completed dispatch always replaces this value.
        PortStatus statusHolder__ = PortStatus.SigON;
        // C# does not allow an out parameter such as status inside an anonymous method, so the
        // delegate writes into statusHolder__ and the method copies that value out after dispatch.
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                // If the object handed to the delegate does not implement portmanage, the cast
                // fails and the caller receives OperationNotExistException built from current__'s
                // identity, facet and operation, not an InvalidCastException.
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // current__ is passed on so the servant sees the same operation name, mode and context
            // that initCurrent__ set up.
            servant__.getAPortState(port, out statusHolder__, current__);
            // DispatchOK is the only status the delegate returns. Servant failures leave the
            // delegate as exceptions.
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            // Construction stays outside the inner try. If the Direct constructor throws,
            // direct__ is never assigned and destroy is not called on null.
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                // The Direct was built around run__, and the servant's collocDispatch__ is the
                // step that runs that delegate against the servant. The returned status is checked
                // only by the assertion below.
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                // Debug.Assert is compiled only when DEBUG is defined, so a release build ignores
                // any status other than DispatchOK.
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // destroy runs whether dispatch returns or throws, and it runs before any
                // exception reaches the outer catch clauses.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            // A bare throw keeps the original stack trace. This clause must come before the
            // general Exception clause, because the compiler rejects a catch for a derived type
            // placed after one for its base.
            throw;
        } catch (Exception ex) {
            // Every exception that is not an Ice.SystemException, whether it comes from the
            // servant or from the Direct, is passed here instead of propagating as it is.
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // An exception leaving the method skips this copy. For example, if the servant assigned
        // PortStatus.SigON, the caller sees that same value.
        status = statusHolder__;
        return;
    }
    /// <summary>
    /// Reads the AudioType of a port from the servant's getAudioCfg and returns it in Aswch.
    /// </summary>
    public void getAudioCfg(int port, out AudioType Aswch, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getAudioCfg", Ice.OperationMode.Idempotent, context__);
        // AudioType.NONE is only the definite-assignment placeholder for the captured holder. A
        // servant that returns normally has overwritten it.
        AudioType AswchHolder__ = AudioType.NONE;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                // With the operation name set above, a servant that is not a portmanage makes the
                // caller see "getAudioCfg" as the operation that does not exist.
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            servant__.getAudioCfg(port, out AswchHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Because this sits in finally, an exception thrown by the servant's getAudioCfg
                // still releases the Direct before it is rethrown or wrapped.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Aswch receives the holder only on this path past the catch clauses. An exception that
        // escapes them leaves the method without reaching this line.
        Aswch = AswchHolder__;
        return;
    }
    /// <summary>
    /// Reads the int ImgNum for a port through the servant's getBurninImgNum.
    /// </summary>
    public void getBurninImgNum(int port, out int ImgNum, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getBurninImgNum", Ice.OperationMode.Idempotent, context__);
        // Starts at 0 only to satisfy definite assignment. If the servant writes 12, ImgNum
        // receives 12 after dispatch.
        int ImgNumHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // port is a plain value parameter, so the delegate can capture it directly. ImgNum is
            // an out parameter and has to go through ImgNumHolder__.
            servant__.getBurninImgNum(port, out ImgNumHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                // The assertion restates the delegate's only return value. It cannot detect
                // servant failures, which arrive as exceptions.
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // A servant-side range or validity rule for ImgNum is not checked here. The number is
        // forwarded exactly as the servant set it.
        ImgNum = ImgNumHolder__;
        return;
    }
    /// <summary>
    /// Reads a port's subtitle BurninParam through the servant's getBurninSubtitleCfg.
    /// </summary>
    public void getBurninSubtitleCfg(int port, out BurninParam BurninSubtitleCfg, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getBurninSubtitleCfg", Ice.OperationMode.Idempotent, context__);
        // default(BurninParam) works as the placeholder whether BurninParam is a class or a
        // struct, giving null or a default-initialised value.
        BurninParam BurninSubtitleCfgHolder__ = default(BurninParam);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The servant writes its BurninParam through the out argument straight into the
            // captured holder. The delegate's return value carries only the dispatch status.
            servant__.getBurninSubtitleCfg(port, out BurninSubtitleCfgHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Releases the Direct even when getBurninSubtitleCfg throws.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // The BurninParam is passed to the caller as the servant assigned it, and no check is made
        // on it here.
        BurninSubtitleCfg = BurninSubtitleCfgHolder__;
        return;
    }
    /// <summary>
    /// Counterpart of getBurninSubtitleCfg for the time setting. It uses the same BurninParam type
    /// but a different operation name and servant method.
    /// </summary>
    public void getBurninTimeCfg(int port, out BurninParam BurninTimeCfg, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        // The string here and the servant method called below must name the same operation.
        // Otherwise a failed cast would report an operation other than the one being run.
        initCurrent__(ref current__, "getBurninTimeCfg", Ice.OperationMode.Idempotent, context__);
        BurninParam BurninTimeCfgHolder__ = default(BurninParam);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The servant is reached only through this call inside the delegate. The method itself
            // never touches the servant directly.
            servant__.getBurninTimeCfg(port, out BurninTimeCfgHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Runs before the outer catch clauses see any exception, so wrapping or rethrowing
                // happens after the Direct is released.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Copied only after dispatch has fully finished, so the caller never observes a half-run
        // call through BurninTimeCfg.
        BurninTimeCfg = BurninTimeCfgHolder__;
        return;
    }
    /// <summary>
    /// Reads a port's string Unicode through the servant's getBurninUnicode.
    /// </summary>
    public void getBurninUnicode(int port, out string Unicode, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getBurninUnicode", Ice.OperationMode.Idempotent, context__);
        // null is the placeholder. The servant still has to assign Unicode before returning
        // normally, and the value it assigns may itself be null.
        string UnicodeHolder__ = null;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // Strings pass through the same holder pattern as value types, because the restriction
            // on out parameters in anonymous methods applies regardless of type.
            servant__.getBurninUnicode(port, out UnicodeHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // The Direct is destroyed here whether or not getBurninUnicode completed.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Unicode receives exactly the reference the servant assigned. No null or empty check is
        // made on this path.
        Unicode = UnicodeHolder__;
        return;
    }
    /// <summary>
    /// Reads whether local backup is enabled on a port, as a YorN.
    /// </summary>
    public void getLocalBackupEnable(int port, out YorN LBflag, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        // Marked Idempotent, as is every operation in this class, including the setters.
        initCurrent__(ref current__, "getLocalBackupEnable", Ice.OperationMode.Idempotent, context__);
        // YorN.NO is the definite-assignment placeholder, not a default the device reports.
        YorN LBflagHolder__ = YorN.NO;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // LBflagHolder__ must be assigned by the servant before it returns normally, which
            // guarantees the placeholder is replaced on success.
            servant__.getLocalBackupEnable(port, out LBflagHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Releases the Direct on both the normal and the exceptional path.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Skipped when an exception leaves the method, so the caller's LBflag variable then gets
        // no value from this call.
        LBflag = LBflagHolder__;
        return;
    }
    /// <summary>
    /// Reads the int CamId attached to a port through the servant's getPortCamId.
    /// </summary>
    public void getPortCamId(int port, out int CamId, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getPortCamId", Ice.OperationMode.Idempotent, context__);
        // 0 is a placeholder, not a camera identifier. The servant's out assignment decides what
        // CamId becomes.
        int CamIdHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // Runs inside the delegate, so any exception it throws passes through
            // collocDispatch__, the finally block and then the catch clauses below.
            servant__.getPortCamId(port, out CamIdHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Releases the Direct regardless of how getPortCamId ended.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // For example, a servant that assigns 7 produces CamId 7 here, with no conversion.
        CamId = CamIdHolder__;
        return;
    }
    /// <summary>
    /// Reads the on/off switch of a port as a YorN.
    /// </summary>
    public void getPortSwitch(int port, out YorN swch, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getPortSwitch", Ice.OperationMode.Idempotent, context__);
        // Same placeholder role as in getLocalBackupEnable. The servant's out assignment replaces
        // it.
        YorN swchHolder__ = YorN.NO;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The servant receives the port number as given. Nothing here checks its range.
            servant__.getPortSwitch(port, out swchHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Releases the Direct whether getPortSwitch returned or threw.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // swch is copied from the holder only after dispatch has finished without an exception
        // leaving the method.
        swch = swchHolder__;
        return;
    }
    /// <summary>
    /// Same shape as getAPortState, including PortStatus.SigON as the placeholder, but dispatches
    /// the getVPortState operation to the servant's getVPortState.
    /// </summary>
    public void getVPortState(int port, out PortStatus status, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        // Because a distinct operation name is used, cast failures here report getVPortState, not
        // getAPortState.
        initCurrent__(ref current__, "getVPortState", Ice.OperationMode.Idempotent, context__);
        PortStatus statusHolder__ = PortStatus.SigON;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The two port-state reads share no state in this class, so each call makes its own
            // dispatch.
            servant__.getVPortState(port, out statusHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // The Direct is released on every path out of the inner try.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // status receives the servant's PortStatus, which the caller cannot tell apart from the
        // placeholder if both are SigON.
        status = statusHolder__;
        return;
    }
    /// <summary>
    /// Reads an int brightness value for a port through the servant's getVinBrightness.
    /// </summary>
    public void getVinBrightness(int port, out int value, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getVinBrightness", Ice.OperationMode.Idempotent, context__);
        // 0 satisfies definite assignment only. The servant's value always replaces it on a normal
        // return.
        int valueHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // This is a separate operation from getVinPictureQuality. Nothing in this class ties
            // the value returned here to the br value returned there.
            servant__.getVinBrightness(port, out valueHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Releases the Direct before exceptions are handled by the outer catch clauses.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // If the servant writes 128, value is 128. No scaling or clamping happens here.
        value = valueHolder__;
        return;
    }
    /// <summary>
    /// Reads the int that the servant's getVinChoma returns for a port.
    /// </summary>
    public void getVinChoma(int port, out int value, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getVinChoma", Ice.OperationMode.Idempotent, context__);
        // The holder starts at 0 purely for definite assignment.
        int valueHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // port is captured by the delegate directly. Only the out value needs the holder.
            servant__.getVinChoma(port, out valueHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Releases the Direct on all paths.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // The servant's value is forwarded unchanged.
        value = valueHolder__;
        return;
    }
    /// <summary>
    /// Reads an int contrast value for a port through the servant's getVinContrast.
    /// </summary>
    public void getVinContrast(int port, out int value, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getVinContrast", Ice.OperationMode.Idempotent, context__);
        // Placeholder only. The out rule forces the servant to overwrite it before a normal
        // return.
        int valueHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The servant call is the only step inside the delegate after the cast, so any
            // exception here comes from the servant.
            servant__.getVinContrast(port, out valueHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // destroy runs even if getVinContrast throws.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // value is forwarded exactly as the servant set it, with no range check.
        value = valueHolder__;
        return;
    }
    /// <summary>
    /// Reads the int returned by the servant's getVinLocalBackupElapsed for a port.
    /// </summary>
    public void getVinLocalBackupElapsed(int port, out int value, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getVinLocalBackupElapsed", Ice.OperationMode.Idempotent, context__);
        // 0 here does not mean that nothing has elapsed. It only satisfies definite assignment.
        int valueHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // Dispatched as an Idempotent operation like the rest.
            servant__.getVinLocalBackupElapsed(port, out valueHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // The Direct is released before any exception reaches the handlers below.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // The servant's value is passed through without unit conversion.
        value = valueHolder__;
        return;
    }
    /// <summary>
    /// Reads the int returned by the servant's getVinLocalBackupLocation for a port.
    /// </summary>
    public void getVinLocalBackupLocation(int port, out int value, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getVinLocalBackupLocation", Ice.OperationMode.Idempotent, context__);
        // The holder starts at 0 purely so the compiler accepts its capture by the delegate.
        int valueHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The result reaches valueHolder__ through the out argument.
            servant__.getVinLocalBackupLocation(port, out valueHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Releases the Direct on every exit from the inner try.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // The integer is handed to the caller without interpretation.
        value = valueHolder__;
        return;
    }
    /// <summary>
    /// Reads a port's int vmode through the servant's getVinMode.
    /// </summary>
    public void getVinMode(int port, out int vmode, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getVinMode", Ice.OperationMode.Idempotent, context__);
        // 0 is a placeholder only. This method gives no meaning to any vmode value.
        int vmodeHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // vmode is an out parameter and cannot be used inside the delegate, hence
            // vmodeHolder__.
            servant__.getVinMode(port, out vmodeHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Releases the Direct whether or not getVinMode threw.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // The servant's mode number is forwarded unchanged.
        vmode = vmodeHolder__;
        return;
    }
    /// <summary>
    /// Reads four ints for a port in one dispatch: br, contrast, sat and choma, all from the
    /// servant's getVinPictureQuality.
    /// </summary>
    public void getVinPictureQuality(int port, out int br, out int contrast, out int sat, out int choma, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getVinPictureQuality", Ice.OperationMode.Idempotent, context__);
        // One holder per out parameter. Each starts at 0 for definite assignment, and the servant
        // must assign all four before returning normally.
        int brHolder__ = 0;
        int contrastHolder__ = 0;
        int satHolder__ = 0;
        int chomaHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The holders are matched to the servant's out parameters by position. Swapping two of
            // them here would silently swap the returned values.
            servant__.getVinPictureQuality(port, out brHolder__, out contrastHolder__, out satHolder__, out chomaHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Released once for the whole call, not once per value.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Copied in the same order as the parameters. For example, if the servant sets 50, 40, 60
        // and 30, the caller receives br 50, contrast 40, sat 60 and choma 30.
        br = brHolder__;
        contrast = contrastHolder__;
        sat = satHolder__;
        // All four assignments happen together after dispatch, so the caller never receives only
        // some of them from a completed call.
        choma = chomaHolder__;
        return;
    }
    /// <summary>
    /// Reads a port's YorN flag through the servant's getVinRedBlueSwapMode.
    /// </summary>
    public void getVinRedBlueSwapMode(int port, out YorN flag, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getVinRedBlueSwapMode", Ice.OperationMode.Idempotent, context__);
        // YorN.NO is only a placeholder, and the servant's out assignment replaces it.
        YorN flagHolder__ = YorN.NO;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // flagHolder__ is the only channel for the result, since the delegate's return value
            // carries only the dispatch status.
            servant__.getVinRedBlueSwapMode(port, out flagHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Releases the Direct on every path.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // flag is set only on the path that reaches past the catch clauses.
        flag = flagHolder__;
        return;
    }
    /// <summary>
    /// Reads an int saturation value for a port through the servant's getVinSaturation.
    /// </summary>
    public void getVinSaturation(int port, out int value, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getVinSaturation", Ice.OperationMode.Idempotent, context__);
        // The initial 0 is never what a normal return leaves here, because the servant must assign
        // its out argument.
        int valueHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // This is a separate operation from getVinPictureQuality's sat. This class does not
            // relate the two.
            servant__.getVinSaturation(port, out valueHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Releases the Direct even if the servant throws.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // The value is forwarded without clamping.
        value = valueHolder__;
        return;
    }
    /// <summary>
    /// Reads the sharpness mode of a port's input as a YorN flag.
    /// </summary>
    public void getVinSharpnessMode(int port, out YorN flag, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getVinSharpnessMode", Ice.OperationMode.Idempotent, context__);
        // A placeholder of the same kind as in getVinRedBlueSwapMode, replaced by the servant's
        // out assignment.
        YorN flagHolder__ = YorN.NO;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The servant receives current__ with the operation name "getVinSharpnessMode".
            servant__.getVinSharpnessMode(port, out flagHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Releases the Direct whether or not the call succeeded.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // The flag is returned exactly as the servant set it.
        flag = flagHolder__;
        return;
    }
    /// <summary>
    /// Reads a port's int subtitle font size through the servant's getVinSubtitleFontSize.
    /// </summary>
    public void getVinSubtitleFontSize(int port, out int value, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getVinSubtitleFontSize", Ice.OperationMode.Idempotent, context__);
        // The holder starts at 0 only for definite assignment.
        int valueHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The font size is written into valueHolder__ through the out argument.
            servant__.getVinSubtitleFontSize(port, out valueHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Releases the Direct on all paths.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // For example, a servant that assigns 24 gives value 24, with no unit conversion.
        value = valueHolder__;
        return;
    }
    /// <summary>
    /// Passes an AudioType for a port to the servant's setAudioCfg. No out parameters means no
    /// holders and no copy-back step.
    /// </summary>
    public void setAudioCfg(int port, AudioType Aswch, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        // Setters are registered as Idempotent too, matching the getters.
        initCurrent__(ref current__, "setAudioCfg", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // Aswch is a plain value parameter, so the delegate captures it directly.
            servant__.setAudioCfg(port, Aswch, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Released whether or not setAudioCfg threw.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            // A setter reports failure only through exceptions. Returning normally is its only
            // success signal.
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Passes an int ImgNum for a port to the servant's setBurninImgNum.
    /// </summary>
    public void setBurninImgNum(int port, int ImgNum, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setBurninImgNum", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // ImgNum reaches the servant unchanged. Any range rule belongs to the servant.
            servant__.setBurninImgNum(port, ImgNum, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Releases the Direct before the catch clauses run.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            // Non-system exceptions from setBurninImgNum go to the wrapper like everywhere else.
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Passes a BurninParam for the subtitle setting to the servant's setBurninSubtitleCfg.
    /// </summary>
    public void setBurninSubtitleCfg(int port, BurninParam BurninSubtitleCfg, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setBurninSubtitleCfg", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The BurninParam passed in is handed to the servant as the same reference or value,
            // with no check made here.
            servant__.setBurninSubtitleCfg(port, BurninSubtitleCfg, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Releases the Direct on every path.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Passes a BurninParam for the time setting to the servant's setBurninTimeCfg.
    /// </summary>
    public void setBurninTimeCfg(int port, BurninParam BurninTimeCfg, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setBurninTimeCfg", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The servant receives current__ with the operation name "setBurninTimeCfg" and the
            // caller's context.
            servant__.setBurninTimeCfg(port, BurninTimeCfg, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // The Direct is released before any exception handling.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Passes a string Unicode for a port to the servant's setBurninUnicode.
    /// </summary>
    public void setBurninUnicode(int port, string Unicode, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setBurninUnicode", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The string goes to the servant as given, with no null or length check here.
            servant__.setBurninUnicode(port, Unicode, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Releases the Direct whether or not the servant threw.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Enables or disables local backup on a port through a YorN flag.
    /// </summary>
    public void setLocalBackupEnable(int port, YorN LBflag, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        // Idempotent like the matching getLocalBackupEnable.
        initCurrent__(ref current__, "setLocalBackupEnable", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // LBflag is captured by value. Changing it after this call has no effect on what the
            // servant received.
            servant__.setLocalBackupEnable(port, LBflag, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Releases the Direct on every path.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Passes an int CamId for a port to the servant's setPortCamId.
    /// </summary>
    public void setPortCamId(int port, int CamId, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setPortCamId", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // Both ints are captured by the delegate and reach the servant in the order port then
            // CamId.
            servant__.setPortCamId(port, CamId, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Released whether setPortCamId returned or threw.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Switches a port on or off through a YorN value.
    /// </summary>
    public void setPortSwitch(int port, YorN swch, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        // Uses its own operation name, separate from getPortSwitch.
        initCurrent__(ref current__, "setPortSwitch", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // swch is forwarded exactly as given.
            servant__.setPortSwitch(port, swch, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Releases the Direct before the outer handlers see any exception.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Passes an int width for a port to the servant's setSubtitlesWidth. This class has no
    /// matching getter.
    /// </summary>
    public void setSubtitlesWidth(int port, int width, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setSubtitlesWidth", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // width goes through unchanged. Limits, if any, are the servant's concern.
            servant__.setSubtitlesWidth(port, width, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Releases the Direct on all paths.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Passes an int brightness value for a port to the servant's setVinBrightness.
    /// </summary>
    public void setVinBrightness(int port, int value, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setVinBrightness", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // A value of 128, for example, reaches the servant as 128, with no clamping here.
            servant__.setVinBrightness(port, value, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Releases the Direct whether or not the servant threw.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Passes an int to the servant's setVinChoma for a port.
    /// </summary>
    public void setVinChoma(int port, int value, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setVinChoma", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // value is captured directly by the delegate, since it is not an out parameter.
            servant__.setVinChoma(port, value, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Releases the Direct on every path.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Passes an int contrast value for a port to the servant's setVinContrast.
    /// </summary>
    public void setVinContrast(int port, int value, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setVinContrast", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The value is forwarded unchanged.
            servant__.setVinContrast(port, value, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Released before exception handling.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Passes an int to the servant's setVinLocalBackupAction. This class has no matching getter.
    /// </summary>
    public void setVinLocalBackupAction(int port, int value, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setVinLocalBackupAction", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The integer is forwarded without interpretation. The servant alone gives it meaning.
            servant__.setVinLocalBackupAction(port, value, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Releases the Direct on all paths.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Passes an int to the servant's setVinLocalBackupElapsed for a port.
    /// </summary>
    public void setVinLocalBackupElapsed(int port, int value, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setVinLocalBackupElapsed", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The value reaches the servant unchanged.
            servant__.setVinLocalBackupElapsed(port, value, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Releases the Direct whether or not the call succeeded.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Passes an int to the servant's setVinLocalBackupLocation for a port.
    /// </summary>
    public void setVinLocalBackupLocation(int port, int value, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setVinLocalBackupLocation", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // value is forwarded as given.
            servant__.setVinLocalBackupLocation(port, value, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Released before any exception is handled.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Passes an int vmode for a port to the servant's setVinMode.
    /// </summary>
    public void setVinMode(int port, int vmode, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setVinMode", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // vmode is not checked here, so any int reaches the servant.
            servant__.setVinMode(port, vmode, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Releases the Direct on every path.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Passes four ints, br, contrast, sat and choma, for a port to the servant in a single
    /// dispatch.
    /// </summary>
    public void setVinPictureQuality(int port, int br, int contrast, int sat, int choma, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setVinPictureQuality", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The arguments are positional. Calling with 50, 40, 60 and 30 gives the servant br
            // 50, contrast 40, sat 60 and choma 30, and swapping two here would swap them at the
            // servant.
            servant__.setVinPictureQuality(port, br, contrast, sat, choma, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // A single Direct is released for the combined call.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Passes a YorN flag for a port to the servant's setVinRedBlueSwapMode.
    /// </summary>
    public void setVinRedBlueSwapMode(int port, YorN flag, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setVinRedBlueSwapMode", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // flag is forwarded as given.
            servant__.setVinRedBlueSwapMode(port, flag, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Releases the Direct whether or not the servant threw.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Passes an int saturation value for a port to the servant's setVinSaturation.
    /// </summary>
    public void setVinSaturation(int port, int value, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setVinSaturation", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The value reaches the servant unchanged.
            servant__.setVinSaturation(port, value, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Released on every path.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Sets the sharpness mode of a port's input through a YorN flag.
    /// </summary>
    public void setVinSharpnessMode(int port, YorN flag, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        // Uses the "setVinSharpnessMode" operation name, the write counterpart of
        // getVinSharpnessMode.
        initCurrent__(ref current__, "setVinSharpnessMode", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // flag is captured by value when the delegate is created.
            servant__.setVinSharpnessMode(port, flag, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Releases the Direct before the outer handlers run.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Passes an int to the servant's setVinStreamAction for a port. This class has no matching
    /// getter.
    /// </summary>
    public void setVinStreamAction(int port, int value, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setVinStreamAction", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The integer is forwarded without interpretation.
            servant__.setVinStreamAction(port, value, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Releases the Direct on all paths.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Passes an int font size for a port to the servant's setVinSubtitleFontSize, the write
    /// counterpart of getVinSubtitleFontSize.
    /// </summary>
    public void setVinSubtitleFontSize(int port, int value, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setVinSubtitleFontSize", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            portmanage servant__ = null;
            try {
                servant__ = (portmanage)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // For example, 24 reaches the servant as 24.
            servant__.setVinSubtitleFontSize(port, value, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Releases the Direct whether or not the servant threw.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            // As in every method here, exceptions other than Ice.SystemException are passed to the
            // wrapper.
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
}
}
