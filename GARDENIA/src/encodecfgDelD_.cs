/*
 * Names the three serial line standards a port can use.
 */
using System;
using System.Collections.Generic;

namespace GARDENIA {

/// <summary>
/// Collocated delegate for the encodecfg interface: each call runs on a servant in the same
/// communicator. The servant writes into a local holder that is copied to the out parameter once
/// dispatch has returned.
/// </summary>
public sealed class encodecfgDelD_ : Ice.ObjectDelD_, encodecfgDel_ {
    /// <summary>
    /// Reads a port's audio encoder settings. The port number and context go to the servant
    /// untouched, and Aparam is set only after the dispatch below has finished without an exception
    /// escaping.
    /// </summary>
    public void getAEncodeParam(int port, out AudioEncParam Aparam, Dictionary<string, string> context__) {
        // A new Current per call, so operation name and context from one call never carry into the
        // next.
        Ice.Current current__ = new Ice.Current();
        // initCurrent__ stores the operation name, which must match the servant operation invoked
        // below, because the same name is reported if the servant cast fails.
        initCurrent__(ref current__, "getAEncodeParam", Ice.OperationMode.Idempotent, context__);
        // C# forbids an anonymous method from capturing an out parameter, so the servant writes
        // into this captured local instead; default(AudioEncParam) only makes it definitely
        // assigned.
        AudioEncParam AparamHolder__ = default(AudioEncParam);
        // The delegate is not run here: collocDispatch__ calls it later with the servant object,
        // after the Direct has been set up.
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            encodecfg servant__ = null;
            try {
                // A servant of another type cannot run this call, so the cast failure becomes
                // OperationNotExistException with the target's id, facet and the name
                // "getAEncodeParam".
                servant__ = (encodecfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The servant receives the same current__, so it sees the caller's context entries and
            // the operation name.
            servant__.getAEncodeParam(port, out AparamHolder__, current__);
            // The delegate has no other outcome than DispatchOK; a servant failure reaches the
            // caller only as an exception thrown out of this delegate.
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            // Built inside the outer try, so an exception from the constructor goes through the
            // same two catch clauses as one from the servant.
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                // servant() yields the object the Direct targets, and its collocDispatch__ is what
                // finally invokes run__.
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                // Debug.Assert is compiled only into debug builds; a release build ignores the
                // returned status.
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // In finally, so the Direct is destroyed whether the servant returned or threw,
                // and before the exception reaches the outer catches.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            // Ice system exceptions propagate unchanged, ahead of the general catch below.
            throw;
        } catch (Exception ex) {
            // Any other exception, including servant user exceptions, is handed to
            // LocalExceptionWrapper.throwWrapper.
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Reached after the dispatch has completed, so the caller sees the holder's final value.
        Aparam = AparamHolder__;
        return;
    }
    /// <summary>
    /// Same dispatch pattern as getAEncodeParam, returning an int. If the servant sets the height
    /// to 1080, imageHeightHolder__ goes from 0 to 1080 and imageHeight receives 1080.
    /// </summary>
    public void getImageHeight(int port, out int imageHeight, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getImageHeight", Ice.OperationMode.Idempotent, context__);
        // The 0 is a placeholder for definite assignment; a C# servant must assign its out
        // argument before returning normally.
        int imageHeightHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            encodecfg servant__ = null;
            try {
                servant__ = (encodecfg)obj__;
            } catch (InvalidCastException) {
                // The reported operation name here is "getImageHeight", taken from current__.
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // Port and out target are forwarded; the out argument is the captured holder, never
            // imageHeight itself.
            servant__.getImageHeight(port, out imageHeightHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                // Status is checked only in debug builds.
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Runs before the catch clauses below, whatever the servant did.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            // Non-system exceptions are not rethrown directly but passed to the wrapper.
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Copy out the value the servant stored.
        imageHeight = imageHeightHolder__;
        return;
    }
    /// <summary>
    /// Reads a port's image width by the same steps; only the operation name and the servant method
    /// differ from getImageHeight.
    /// </summary>
    public void getImageWidth(int port, out int imageWidth, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getImageWidth", Ice.OperationMode.Idempotent, context__);
        // Captured holder standing in for the out parameter imageWidth.
        int imageWidthHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            encodecfg servant__ = null;
            try {
                servant__ = (encodecfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The servant's getImageWidth fills imageWidthHolder__ through its own out parameter.
            servant__.getImageWidth(port, out imageWidthHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                // Release builds skip this check.
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Destroy the Direct even on failure.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // imageWidth takes the servant's value once dispatch is over.
        imageWidth = imageWidthHolder__;
        return;
    }
    /// <summary>
    /// Reads a port's streaming protocol as a plain int; the value is passed on as the servant
    /// gives it, without any checking here.
    /// </summary>
    public void getStreamingProtocol(int port, out int SPtype, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getStreamingProtocol", Ice.OperationMode.Idempotent, context__);
        int SPtypeHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            encodecfg servant__ = null;
            try {
                servant__ = (encodecfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // Whatever int the servant stores becomes SPtype.
            servant__.getStreamingProtocol(port, out SPtypeHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Destroyed before any exception leaves this method.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Hand the servant's int to the caller.
        SPtype = SPtypeHolder__;
        return;
    }
    /// <summary>
    /// Reads a port's stretching switch as a YorN value instead of an int.
    /// </summary>
    public void getStretchingEnable(int port, out YorN stretchingEnableflag, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getStretchingEnable", Ice.OperationMode.Idempotent, context__);
        // YorN.NO is only the initial value of the holder; the servant's out argument replaces it.
        YorN stretchingEnableflagHolder__ = YorN.NO;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            encodecfg servant__ = null;
            try {
                servant__ = (encodecfg)obj__;
            } catch (InvalidCastException) {
                // The reported operation name is "getStretchingEnable".
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The servant decides the flag; nothing here reinterprets it.
            servant__.getStretchingEnable(port, out stretchingEnableflagHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Cleanup runs whether or not the servant threw.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // If the servant set YorN.YES, the caller receives YES here.
        stretchingEnableflag = stretchingEnableflagHolder__;
        return;
    }
    /// <summary>
    /// Reads a port's VBR switch, built like getStretchingEnable with a YorN holder.
    /// </summary>
    public void getVBREnable(int port, out YorN VBRflag, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getVBREnable", Ice.OperationMode.Idempotent, context__);
        // Holder the anonymous method can capture, since VBRflag cannot be.
        YorN VBRflagHolder__ = YorN.NO;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            encodecfg servant__ = null;
            try {
                servant__ = (encodecfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // Servant writes the flag into VBRflagHolder__.
            servant__.getVBREnable(port, out VBRflagHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                // Ignored outside debug builds.
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Copy the flag to the caller's out parameter.
        VBRflag = VBRflagHolder__;
        return;
    }
    /// <summary>
    /// Reads the video encoder parameters of a port from the servant.
    /// </summary>
    public void getVEncodeParam(int port, out VideoEncParam Vparam, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getVEncodeParam", Ice.OperationMode.Idempotent, context__);
        // Holder for the video settings, starting at default(VideoEncParam).
        VideoEncParam VparamHolder__ = default(VideoEncParam);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            encodecfg servant__ = null;
            try {
                servant__ = (encodecfg)obj__;
            } catch (InvalidCastException) {
                // Reported as a missing "getVEncodeParam" on the target's id and facet.
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The servant's result lands in VparamHolder__, not in Vparam directly.
            servant__.getVEncodeParam(port, out VparamHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Destroy the Direct before leaving this block.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            // Wrapped rather than rethrown as is.
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Vparam receives whatever the servant stored.
        Vparam = VparamHolder__;
        return;
    }
    /// <summary>
    /// Reads a port's horizontal offset as an int by the same holder and dispatch steps.
    /// </summary>
    public void getXOffset(int port, out int xOffset, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getXOffset", Ice.OperationMode.Idempotent, context__);
        // Starts at 0; the servant's out argument overwrites it.
        int xOffsetHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            encodecfg servant__ = null;
            try {
                servant__ = (encodecfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // For example, a servant offset of 16 makes xOffsetHolder__ 16 and then xOffset 16.
            servant__.getXOffset(port, out xOffsetHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Cleanup in finally, as in every method here.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Copy the servant's offset out.
        xOffset = xOffsetHolder__;
        return;
    }
    /// <summary>
    /// Vertical counterpart of getXOffset, differing only in the operation name and servant method.
    /// </summary>
    public void getYOffset(int port, out int yOffset, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getYOffset", Ice.OperationMode.Idempotent, context__);
        int yOffsetHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            encodecfg servant__ = null;
            try {
                servant__ = (encodecfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // Servant stores the vertical offset into the holder.
            servant__.getYOffset(port, out yOffsetHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Direct is destroyed before any exception is sorted.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Hand the vertical offset back.
        yOffset = yOffsetHolder__;
        return;
    }
    /// <summary>
    /// Writes a port's audio encoder settings. Value parameters may be captured by an anonymous
    /// method, so port and Aparam go straight into the delegate and no holder or copy-back is
    /// needed.
    /// </summary>
    public void setAEncodeParam(int port, AudioEncParam Aparam, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        // Setters are marked Idempotent too, like every operation in this class.
        initCurrent__(ref current__, "setAEncodeParam", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            encodecfg servant__ = null;
            try {
                servant__ = (encodecfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // Aparam is passed to the servant as received, with no checking here.
            servant__.setAEncodeParam(port, Aparam, current__);
            // Success means only that the servant returned; nothing is sent back to the caller.
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Destroy the Direct on both paths.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            // System exceptions reach the caller unchanged.
            throw;
        } catch (Exception ex) {
            // Other failures, such as a servant rejecting the value, go to the wrapper.
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Writes a port's image height; the same steps as setAEncodeParam with an int argument.
    /// </summary>
    public void setImageHeight(int port, int imageHeight, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setImageHeight", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            encodecfg servant__ = null;
            try {
                servant__ = (encodecfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // Height passes through without range checks in this method.
            servant__.setImageHeight(port, imageHeight, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                // Debug-only status check.
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            // Rethrown unchanged.
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Writes a port's image width by the same steps as setImageHeight.
    /// </summary>
    public void setImageWidth(int port, int imageWidth, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setImageWidth", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            encodecfg servant__ = null;
            try {
                servant__ = (encodecfg)obj__;
            } catch (InvalidCastException) {
                // A wrong servant type is reported as a missing "setImageWidth" operation.
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // Forwards the width as given.
            servant__.setImageWidth(port, imageWidth, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Cleanup before the exception handling.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Writes a port's streaming protocol number; the int is passed on as the caller gives it.
    /// </summary>
    public void setStreamingProtocol(int port, int SPtype, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setStreamingProtocol", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            encodecfg servant__ = null;
            try {
                servant__ = (encodecfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The servant alone decides what SPtype values it accepts.
            servant__.setStreamingProtocol(port, SPtype, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Destroy the Direct after the call.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            // Non-system exceptions are handed to the wrapper.
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Writes a port's stretching switch.
    /// </summary>
    public void setStretchingEnable(int port, YorN stretchingEnableflag, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setStretchingEnable", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            encodecfg servant__ = null;
            try {
                servant__ = (encodecfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The YorN value goes through unchanged.
            servant__.setStretchingEnable(port, stretchingEnableflag, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Runs even when the servant throws.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Writes a port's VBR switch.
    /// </summary>
    public void setVBREnable(int port, YorN VBRflag, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setVBREnable", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            encodecfg servant__ = null;
            try {
                servant__ = (encodecfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The servant receives VBRflag as given.
            servant__.setVBREnable(port, VBRflag, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Cleanup on every path.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Writes a port's video encoder settings, the counterpart of getVEncodeParam.
    /// </summary>
    public void setVEncodeParam(int port, VideoEncParam Vparam, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setVEncodeParam", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            encodecfg servant__ = null;
            try {
                servant__ = (encodecfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // Vparam goes to the servant as received.
            servant__.setVEncodeParam(port, Vparam, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Destroy the Direct after dispatch.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Writes a port's horizontal offset.
    /// </summary>
    public void setXOffset(int port, int xOffset, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setXOffset", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            encodecfg servant__ = null;
            try {
                servant__ = (encodecfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The servant receives the offset unchecked.
            servant__.setXOffset(port, xOffset, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Cleanup before the catches.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
    /// <summary>
    /// Writes a port's vertical offset, the last setter, built like setXOffset.
    /// </summary>
    public void setYOffset(int port, int yOffset, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setYOffset", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            encodecfg servant__ = null;
            try {
                servant__ = (encodecfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // Forwards yOffset with the caller's port and context.
            servant__.setYOffset(port, yOffset, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // Destroy the Direct whether or not the servant threw.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            // Failures other than Ice system exceptions go through LocalExceptionWrapper.
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
}
}
