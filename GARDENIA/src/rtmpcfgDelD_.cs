/*
 * Serves the nine rtmpcfg operations when the servant is in the same process, dispatching through
 * IceInternal.Direct rather than a marshalled request. Each method fills an Ice.Current with its
 * operation name, the Idempotent mode and the caller's context. It then builds a RunDelegate that
 * casts the target to rtmpcfg and calls the matching servant method, runs it with
 * collocDispatch__, and destroys the Direct in a finally block. The five getters pass results
 * through captured holder locals that are copied to their out parameters after dispatch, and six
 * operations forward an int port unchanged. Ice.SystemException is rethrown as it is, and other
 * exceptions go to LocalExceptionWrapper.throwWrapper.
 */
using System;
using System.Collections.Generic;

namespace GARDENIA {

/// <summary>
/// Collocated delegate for the rtmpcfg interface, with the same operations and modes as
/// rtmpcfgDelM_.
/// </summary>
public sealed class rtmpcfgDelD_ : Ice.ObjectDelD_, rtmpcfgDel_ {
    /// <summary>
    /// Reads the connection state; ConState.CONNECTED is only the definite-assignment
    /// placeholder.
    /// </summary>
    public void getConState(out ConState state, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        // Every operation here, getters and setters alike, is marked Idempotent. current__ also
        // supplies id, facet and operation if the servant cast fails.
        initCurrent__(ref current__, "getConState", Ice.OperationMode.Idempotent, context__);
        ConState stateHolder__ = ConState.CONNECTED;
        // The anonymous method captures stateHolder__ and current__, so a value the servant writes
        // is visible here after dispatch.
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            rtmpcfg servant__ = null;
            try {
                // A target that does not implement rtmpcfg is reported as
                // Ice.OperationNotExistException for this operation, not as an
                // InvalidCastException.
                servant__ = (rtmpcfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            servant__.getConState(out stateHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                // This is checked only in debug builds, and a release build never looks at the
                // status.
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // The holder's value becomes the out parameter only after the finally block has destroyed
        // the Direct.
        state = stateHolder__;
        return;
    }
    public void getRtmpAppName(int port, out string appname, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getRtmpAppName", Ice.OperationMode.Idempotent, context__);
        // The holder starts as null because a captured local must be definitely assigned. The
        // servant's out argument replaces it when the delegate runs.
        string appnameHolder__ = null;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            rtmpcfg servant__ = null;
            try {
                servant__ = (rtmpcfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // port is a by-value parameter, so the delegate captures it directly and passes it to
            // the servant unchanged, with no range check here.
            servant__.getRtmpAppName(port, out appnameHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // The Direct is destroyed in finally, so it is released even when the servant
                // throws.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            // System exceptions pass through as they are, and only other exceptions are routed
            // through throwWrapper.
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        appname = appnameHolder__;
        return;
    }
    public void getRtmpPlayURL(out string urlString, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getRtmpPlayURL", Ice.OperationMode.Idempotent, context__);
        // Unlike the other string getters, this one forwards no port to the servant.
        string urlStringHolder__ = null;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            rtmpcfg servant__ = null;
            try {
                servant__ = (rtmpcfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The out argument targets the captured holder rather than urlString, because an out
            // parameter cannot be used inside an anonymous method.
            servant__.getRtmpPlayURL(out urlStringHolder__, current__);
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
        urlString = urlStringHolder__;
        return;
    }
    public void getRtmpStreamName(int port, out string streamname, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getRtmpStreamName", Ice.OperationMode.Idempotent, context__);
        string streamnameHolder__ = null;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            rtmpcfg servant__ = null;
            try {
                servant__ = (rtmpcfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // This is the same holder and port pattern as getRtmpAppName, and streamnameHolder__
            // is copied to streamname after dispatch.
            servant__.getRtmpStreamName(port, out streamnameHolder__, current__);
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
        streamname = streamnameHolder__;
        return;
    }
    public void getRtmpSvrIP(int port, out string ipString, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getRtmpSvrIP", Ice.OperationMode.Idempotent, context__);
        string ipStringHolder__ = null;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            rtmpcfg servant__ = null;
            try {
                servant__ = (rtmpcfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // The address string comes back through ipStringHolder__, and this delegate does not
            // parse or validate it.
            servant__.getRtmpSvrIP(port, out ipStringHolder__, current__);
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
        ipString = ipStringHolder__;
        return;
    }
    public void setRtmpAppName(int port, string appname, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setRtmpAppName", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            rtmpcfg servant__ = null;
            try {
                servant__ = (rtmpcfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // Setters capture their arguments directly and copy nothing back to the caller.
            servant__.setRtmpAppName(port, appname, current__);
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
    public void setRtmpPlayURL(string urlString, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setRtmpPlayURL", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            rtmpcfg servant__ = null;
            try {
                servant__ = (rtmpcfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // No port is forwarded, because setRtmpPlayURL takes only the URL string.
            servant__.setRtmpPlayURL(urlString, current__);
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
    public void setRtmpStreamName(int port, string streamname, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setRtmpStreamName", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            rtmpcfg servant__ = null;
            try {
                servant__ = (rtmpcfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // This has the same shape as setRtmpAppName, with port and streamname passed straight
            // to the servant.
            servant__.setRtmpStreamName(port, streamname, current__);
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
    public void setRtmpSvrIP(int port, string ipString, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setRtmpSvrIP", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            rtmpcfg servant__ = null;
            try {
                servant__ = (rtmpcfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // Like the other setters, this one is dispatched as Idempotent and returns nothing
            // once dispatch succeeds.
            servant__.setRtmpSvrIP(port, ipString, current__);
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
            // A system exception is rethrown unchanged, so it keeps its type for the caller.
            throw;
        } catch (Exception ex) {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
}
}
