/*
 * Runs the udpcfg operations against a servant in the same process by calling it directly, without
 * marshalling a request. Each method fills an Ice.Current through initCurrent__ with the operation
 * name, Idempotent mode and the caller's context, then wraps the servant call in a RunDelegate. It
 * hands that delegate to IceInternal.Direct, whose servant's collocDispatch__ runs it. Getter
 * results are caught in local holders and copied to the out parameters after dispatch, and Direct
 * is destroyed on every path. Ice.SystemException propagates unchanged, while every other
 * exception goes to LocalExceptionWrapper.throwWrapper.
 */
using System;
using System.Collections.Generic;

namespace GARDENIA {

/// <summary>
/// Collocated delegate for the udpcfg interface, with the same operations and modes as
/// udpcfgDelM_.
/// </summary>
public sealed class udpcfgDelD_ : Ice.ObjectDelD_, udpcfgDel_ {
    /// <summary>
    /// Sends port to the servant and returns the string the servant writes through its out
    /// argument.
    /// </summary>
    public void getUdpDestIp(int port, out string ipString, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getUdpDestIp", Ice.OperationMode.Idempotent, context__);
        // C# anonymous methods cannot capture out or ref parameters, so the delegate writes into
        // this captured local instead of ipString.
        string ipStringHolder__ = null;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            udpcfg servant__ = null;
            try {
                // The cast checks that the object dispatched to implements udpcfg; any other
                // servant type becomes an OperationNotExistException built from the Current's id,
                // facet and operation rather than an InvalidCastException.
                servant__ = (udpcfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            servant__.getUdpDestIp(port, out ipStringHolder__, current__);
            // On every path that does not throw, the delegate returns DispatchOK, which the assert
            // after dispatch expects.
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            // Direct is constructed inside the outer try, so an exception thrown while creating it
            // is sorted by the same catch clauses as one thrown by the servant.
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                // collocDispatch__ on the servant invokes run__ with that servant; the assert is
                // only checked in debug builds.
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // destroy sits in finally so Direct is released whether the servant returns
                // normally or throws.
                direct__.destroy();
            }
        } catch (Ice.SystemException) {
            // A bare throw rethrows Ice.SystemException unchanged and keeps its stack trace.
            throw;
        } catch (Exception ex) {
            // Every exception that is not an Ice.SystemException, including ones the servant
            // raises, goes to throwWrapper instead of propagating as is.
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Reached only when no exception left the try, so the holder now holds the servant's
        // value.
        ipString = ipStringHolder__;
        return;
    }
    /// <summary>
    /// Same pattern as getUdpDestIp, with an int result instead of a string.
    /// </summary>
    public void getUdpDestPort(int port, out int udpport, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getUdpDestPort", Ice.OperationMode.Idempotent, context__);
        // The 0 only makes the local definitely assigned before the delegate captures it; the
        // servant's out argument overwrites it.
        int udpportHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            udpcfg servant__ = null;
            try {
                servant__ = (udpcfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            servant__.getUdpDestPort(port, out udpportHolder__, current__);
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
        // Copies the servant's value out after Direct has been destroyed.
        udpport = udpportHolder__;
        return;
    }
    /// <summary>
    /// Takes no input and returns only the value the servant writes to MaxUnitSize.
    /// </summary>
    public void getUdpMTU(out int MaxUnitSize, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getUdpMTU", Ice.OperationMode.Idempotent, context__);
        // The same holder pattern as the other getters, because the out parameter cannot be
        // captured by the delegate.
        int MaxUnitSizeHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            udpcfg servant__ = null;
            try {
                servant__ = (udpcfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            servant__.getUdpMTU(out MaxUnitSizeHolder__, current__);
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
        MaxUnitSize = MaxUnitSizeHolder__;
        return;
    }
    /// <summary>
    /// Setters need no holders, because port and ipString are only read, so the delegate captures
    /// them directly and nothing is copied back.
    /// </summary>
    public void setUdpDestIp(int port, string ipString, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        // This setter is also marked Idempotent in the Current, as every operation in this class
        // is.
        initCurrent__(ref current__, "setUdpDestIp", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            udpcfg servant__ = null;
            try {
                servant__ = (udpcfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // Whatever the servant throws here leaves through the catch clauses below, not back to
            // this delegate's caller.
            servant__.setUdpDestIp(port, ipString, current__);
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
    /// <summary>
    /// Same setter pattern, forwarding both port and udpport unchanged to the servant.
    /// </summary>
    public void setUdpDestPort(int port, int udpport, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setUdpDestPort", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            udpcfg servant__ = null;
            try {
                servant__ = (udpcfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            // Neither int value is checked here; any range rule belongs to the servant.
            servant__.setUdpDestPort(port, udpport, current__);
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
    /// <summary>
    /// Forwards MaxUnitSize to the servant with no check or conversion.
    /// </summary>
    public void setUdpMTU(int MaxUnitSize, Dictionary<string, string> context__) {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setUdpMTU", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate (Ice.Object obj__) {
            udpcfg servant__ = null;
            try {
                servant__ = (udpcfg)obj__;
            } catch (InvalidCastException) {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            servant__.setUdpMTU(MaxUnitSize, current__);
            return Ice.DispatchStatus.DispatchOK;
        };
        IceInternal.Direct direct__ = null;
        try {
            direct__ = new IceInternal.Direct(current__, run__);
            try {
                Ice.DispatchStatus status__ = direct__.servant().collocDispatch__(direct__);
                System.Diagnostics.Debug.Assert(status__ == Ice.DispatchStatus.DispatchOK);
            } finally {
                // As in the other methods, Direct is destroyed before any exception reaches the
                // outer catch clauses.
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
