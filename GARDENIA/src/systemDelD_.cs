/*
 * Dispatches the operations of the system interface straight to a collocated servant instead of
 * sending them over a connection. Each public method builds a fresh Ice.Current carrying the
 * operation name, mode and caller context. It wraps a delegate that checks the target is a system
 * servant and calls its method of the same name, then lets IceInternal.Direct locate the servant
 * and run that delegate. Getters collect the servant's out value in a captured local and copy it
 * to their own out parameter once dispatch returns. Each Direct is destroyed in a finally;
 * Ice.SystemException passes through unchanged, and other exceptions go to
 * LocalExceptionWrapper.throwWrapper.
 */
using System.Diagnostics;

namespace GARDENIA
{

/// <summary>
/// Implements systemDel_ on top of Ice.ObjectDelD_, which supplies initCurrent__. The class
/// declares no fields, so calls share no state here: each method works only on the Current,
/// delegate and Direct it creates for itself.
/// </summary>
public sealed class systemDelD_ : Ice.ObjectDelD_, systemDel_
{
    /// <summary>
    /// Reads the audio input level from the servant. The servant writes into a captured holder
    /// during dispatch, and that holder is copied into level once dispatch has finished without an
    /// exception. If anything throws, the exception propagates and level is never assigned.
    /// </summary>
    public void
    getAudioInputLevel(out int level, System.Collections.Generic.Dictionary<string, string> context__)
    {
        // A new Current is built on every call, so the context and operation name of one request
        // cannot carry over into another.
        Ice.Current current__ = new Ice.Current();
        // Marks the request Idempotent and attaches the caller's context. The operation name given
        // here is what an OperationNotExistException reports, so it has to match the servant
        // method the delegate calls.
        initCurrent__(ref current__, "getAudioInputLevel", Ice.OperationMode.Idempotent, context__);
        // C# forbids an anonymous method from capturing an out parameter, so the servant's result
        // lands in this local instead. The 0 only satisfies definite assignment; a C#
        // implementation of an out parameter must assign it, so the 0 is replaced whenever the
        // servant returns normally.
        int levelHolder__ = 0;
        // The delegate is not run here. Direct invokes it with the servant it located, during the
        // collocDispatch__ call further down.
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            // Guards against an object that does not implement system. Instead of an invalid cast,
            // the call fails with OperationNotExistException naming the identity, facet and
            // operation taken from current__.
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // Passes the same current__ to the servant, so it sees the context and operation name
            // set above. An exception thrown here unwinds through collocDispatch__ into the catch
            // clauses below.
            servant.getAudioInputLevel(out levelHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        // Declared outside the try so the finally can reach it; it stays null if the constructor
        // throws.
        IceInternal.Direct direct = null;
        try
        {
            // Construction sits inside the outer try, so failures while setting up the servant go
            // to the same catch clauses as failures inside the servant. It sits before the inner
            // try, so destroy is never called on a Direct that was not created.
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                // Runs run__ on the located servant. When this returns, levelHolder__ holds the
                // servant's value.
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                // Debug.Assert is compiled only when DEBUG is defined, so a release build does not
                // check the returned status here.
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                // Runs on success and on failure, letting the Direct release what it acquired for
                // the servant before any exception reaches the catch clauses.
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            // A bare throw keeps an Ice.SystemException's type and stack trace instead of wrapping
            // it.
            throw;
        }
        catch(System.Exception ex)
        {
            // Every other exception, including a user exception raised by the servant, goes to
            // LocalExceptionWrapper.throwWrapper, which throws it again in wrapped form.
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Reached only when no exception escaped, so level is assigned exactly once. Example: the
        // servant writes 7, the holder becomes 7 during dispatch, and the caller receives 7.
        level = levelHolder__;
    }

    /// <summary>
    /// Same dispatch path as getAudioInputLevel, but it invokes the operation named
    /// getAudioInputMode. Its out parameter is also named level.
    /// </summary>
    public void
    getAudioInputMode(out int level, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        // The string is the operation name carried in the request. If it disagreed with the
        // servant method called below, error reports would name the wrong operation.
        initCurrent__(ref current__, "getAudioInputMode", Ice.OperationMode.Idempotent, context__);
        // Example: if the servant sets 2, the delegate writes 2 into this local while
        // collocDispatch__ runs, and the assignment after the finally passes 2 back to the caller.
        int levelHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // Calls the servant's mode getter, not its level getter, even though the holder shares
            // the level name.
            servant.getAudioInputMode(out levelHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            // Anything the mode getter throws, other than an Ice.SystemException, reaches the
            // caller wrapped, not in its original form.
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        level = levelHolder__;
    }

    /// <summary>
    /// Reads the audio output level. Nothing here limits or scales the int the servant reports;
    /// whatever value it writes, including a negative one, reaches the caller unchanged.
    /// </summary>
    public void
    getAudioOutputLevel(out int level, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getAudioOutputLevel", Ice.OperationMode.Idempotent, context__);
        // Starts at 0 only for definite assignment. The servant's out parameter overwrites it
        // before dispatch returns normally.
        int levelHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            servant.getAudioOutputLevel(out levelHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                // The servant is located by Direct from current__, not passed in by the caller;
                // this method never holds a servant reference itself.
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // The copy happens after the finally, so the Direct is already destroyed when the caller's
        // level is set.
        level = levelHolder__;
    }

    /// <summary>
    /// Reads the audio output mode through the same collocated path; like its input counterpart,
    /// the out parameter is named level.
    /// </summary>
    public void
    getAudioOutputMode(out int level, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getAudioOutputMode", Ice.OperationMode.Idempotent, context__);
        int levelHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // If this servant call throws, levelHolder__ keeps 0, but that 0 never reaches the
            // caller because the exception skips the final assignment.
            servant.getAudioOutputMode(out levelHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                // Called even when the servant threw, so a failing mode read still releases the
                // Direct.
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        level = levelHolder__;
    }

    /// <summary>
    /// Returns the servant's YorN setting for autobootMgapp.
    /// </summary>
    public void
    getAutobootMgapp(out YorN autobootMgapp, System.Collections.Generic.Dictionary<string, string> context__)
    {
        // Built per call like the others; the Idempotent mode set below applies to this read.
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getAutobootMgapp", Ice.OperationMode.Idempotent, context__);
        // YorN.NO is only a placeholder for definite assignment. A caller never receives it
        // unless the servant itself assigns it.
        YorN autobootMgappHolder__ = YorN.NO;
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // The servant's out argument is the captured holder, so its write is visible here
            // after collocDispatch__ returns.
            servant.getAutobootMgapp(out autobootMgappHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                // Destroyed before the holder is copied out, so the servant call has fully
                // completed by then.
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Skipped when any exception escapes, so autobootMgapp is set only from a completed
        // servant call.
        autobootMgapp = autobootMgappHolder__;
    }

    /// <summary>
    /// Returns the servant's YorN setting for autoconfigVga.
    /// </summary>
    public void
    getAutoconfigVga(out YorN autoconfigVga, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getAutoconfigVga", Ice.OperationMode.Idempotent, context__);
        // Holds the servant's answer between the delegate and the caller's out parameter, because
        // the delegate cannot write to autoconfigVga directly.
        YorN autoconfigVgaHolder__ = YorN.NO;
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                // Raised from inside the delegate, so it leaves through the same outer catch
                // clauses as the servant's own exceptions.
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            servant.getAutoconfigVga(out autoconfigVgaHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Copies the servant's YorN without mapping or checking it against the enum's named
        // values.
        autoconfigVga = autoconfigVgaHolder__;
    }

    /// <summary>
    /// Reads a checksum from the servant. The int is passed through as is, so comparing it with
    /// another value is the caller's job.
    /// </summary>
    public void
    getCfgCheckSum(out int checkSum, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getCfgCheckSum", Ice.OperationMode.Idempotent, context__);
        // Definite-assignment placeholder; a caller never sees this 0 unless the servant itself
        // reports 0.
        int checkSumHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // The servant computes the checksum; this method only moves the result from the
            // delegate to the caller.
            servant.getCfgCheckSum(out checkSumHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Assigned only after a dispatch with no exception.
        checkSum = checkSumHolder__;
    }

    /// <summary>
    /// Fetches device information as a DevInfo produced by the servant.
    /// </summary>
    public void
    getDevInfo(out DevInfo dev, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getDevInfo", Ice.OperationMode.Idempotent, context__);
        // A DevInfo is constructed only to satisfy definite assignment. The servant's out
        // parameter replaces it when the call completes, so this instance is discarded.
        DevInfo devHolder__ = new DevInfo();
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // The caller receives whatever DevInfo the servant assigns, not the instance created
            // above.
            servant.getDevInfo(out devHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Assigned once, after the Direct has been destroyed, and only on success.
        dev = devHolder__;
    }

    /// <summary>
    /// Fetches version information from the servant through the same collocated dispatch.
    /// </summary>
    public void
    getDeviceVer(out VersionInfo ver, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getDeviceVer", Ice.OperationMode.Idempotent, context__);
        // Like the DevInfo placeholder, this VersionInfo is replaced by the servant's out value on
        // every successful call.
        VersionInfo verHolder__ = new VersionInfo();
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // An exception from the servant here means ver is never assigned; the caller gets the
            // exception instead.
            servant.getDeviceVer(out verHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Hands the servant's VersionInfo to the caller after dispatch has finished.
        ver = verHolder__;
    }

    /// <summary>
    /// Reads the encode profile as an int; the method places no range on it.
    /// </summary>
    public void
    getEncodeProfile(out int profile, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getEncodeProfile", Ice.OperationMode.Idempotent, context__);
        // Zero only for definite assignment; it is overwritten by the servant on success.
        int profileHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // The profile number is whatever the servant writes; this layer does not map it to any
            // named value.
            servant.getEncodeProfile(out profileHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Reached only if no exception was thrown anywhere in the dispatch.
        profile = profileHolder__;
    }

    /// <summary>
    /// Reads the encode QP level from the servant, following the same holder-and-copy pattern as
    /// the other int getters.
    /// </summary>
    public void
    getEncodeQPLevel(out int level, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getEncodeQPLevel", Ice.OperationMode.Idempotent, context__);
        // Captured by the delegate; the servant's write to it is what the caller finally receives.
        int levelHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // Current is passed along so the servant can read the caller's context for this
            // request.
            servant.getEncodeQPLevel(out levelHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Example: a servant value of 28 is written to levelHolder__ during dispatch and copied
        // here to level.
        level = levelHolder__;
    }

    /// <summary>
    /// Reads the format setting named fmsFormat as a plain int.
    /// </summary>
    public void
    getFmsFormat(out int fmsFormat, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getFmsFormat", Ice.OperationMode.Idempotent, context__);
        // Placeholder value required before the delegate captures the local.
        int fmsFormatHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // The servant chooses the value; no validation or conversion happens on the way back.
            servant.getFmsFormat(out fmsFormatHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Copies the servant's int to the caller's out parameter after a successful dispatch.
        fmsFormat = fmsFormatHolder__;
    }

    /// <summary>
    /// Fetches network settings as an IPInfo supplied by the servant.
    /// </summary>
    public void
    getIPInfo(out IPInfo ip, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getIPInfo", Ice.OperationMode.Idempotent, context__);
        // Created only for definite assignment; the servant's IPInfo takes its place when the call
        // succeeds.
        IPInfo ipHolder__ = new IPInfo();
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // The caller receives the servant's IPInfo as assigned; no fields are inspected or
            // checked here.
            servant.getIPInfo(out ipHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Not reached if dispatch threw, so ip is never left holding the placeholder from a failed
        // call.
        ip = ipHolder__;
    }

    /// <summary>
    /// Reads the image font size as an int through collocated dispatch.
    /// </summary>
    public void
    getImgFontsize(out int fontSize, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getImgFontsize", Ice.OperationMode.Idempotent, context__);
        // Zero is a placeholder, overwritten by the servant's out value.
        int fontSizeHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // The servant's method receives the same Current that initCurrent__ filled, with the
            // Idempotent mode.
            servant.getImgFontsize(out fontSizeHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Assigned only after a dispatch that threw nothing.
        fontSize = fontSizeHolder__;
    }

    /// <summary>
    /// Reads the log switch as a single byte, so any value the servant returns lies between 0 and
    /// 255.
    /// </summary>
    public void
    getLogSwitch(out byte mask, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getLogSwitch", Ice.OperationMode.Idempotent, context__);
        // Zero for definite assignment only; the servant's out byte replaces it.
        byte maskHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // The byte is passed back as is; no bits are interpreted or masked here.
            servant.getLogSwitch(out maskHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Example: if the servant writes 5, maskHolder__ becomes 5 during dispatch and mask
        // receives 5 here.
        mask = maskHolder__;
    }

    /// <summary>
    /// Reads the NTP sync cycle setting as an int from the servant.
    /// </summary>
    public void
    getNtpSyncCycle(out int ntpSyncCycle, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getNtpSyncCycle", Ice.OperationMode.Idempotent, context__);
        // Placeholder for definite assignment, replaced by the servant on a normal return.
        int ntpSyncCycleHolder__ = 0;
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // No unit or range is enforced for the cycle at this layer; the servant's value passes
            // through.
            servant.getNtpSyncCycle(out ntpSyncCycleHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Set only when dispatch completed without an exception.
        ntpSyncCycle = ntpSyncCycleHolder__;
    }

    /// <summary>
    /// Returns the playback flag as a YorN.
    /// </summary>
    public void
    getPlaybackEnable(out YorN PBflag, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getPlaybackEnable", Ice.OperationMode.Idempotent, context__);
        // The delegate writes the servant's flag here, since PBflag as an out parameter cannot be
        // captured.
        YorN PBflagHolder__ = YorN.NO;
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // Completes before collocDispatch__ returns, so PBflagHolder__ is final by the time
            // the finally runs.
            servant.getPlaybackEnable(out PBflagHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Copies the flag to the caller after the Direct has been destroyed.
        PBflag = PBflagHolder__;
    }

    /// <summary>
    /// Reads the update state as an UpdateState value reported by the servant.
    /// </summary>
    public void
    getUpdateState(out UpdateState Ustate, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "getUpdateState", Ice.OperationMode.Idempotent, context__);
        // NORMAL is used only to satisfy definite assignment. The servant's out parameter
        // overwrites it on success, so a caller sees NORMAL only when the servant reports it.
        UpdateState UstateHolder__ = UpdateState.NORMAL;
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // The state comes straight from the servant; this method adds no polling or waiting.
            servant.getUpdateState(out UstateHolder__, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
        // Assigned only after a successful dispatch, never from the placeholder of a failed one.
        Ustate = UstateHolder__;
    }

    /// <summary>
    /// Asks the servant to reboot. With no out value there is no holder, and the method only
    /// dispatches and propagates exceptions.
    /// </summary>
    public void
    reboot(System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        // Declared Idempotent, which lets the Ice runtime treat the request as safe to repeat
        // after certain failures.
        initCurrent__(ref current__, "reboot", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // Returns DispatchOK as soon as the servant's reboot method returns; what that method
            // does afterwards is up to the servant.
            servant.reboot(current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                // Destroyed whether the servant's reboot completed or threw.
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }

    /// <summary>
    /// Asks the servant to save its settings; like reboot, it returns nothing and only propagates
    /// failures.
    /// </summary>
    public void
    save(System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        // Also marked Idempotent, so repeating the request is treated as harmless by the runtime.
        initCurrent__(ref current__, "save", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // Completion of the servant call is the only success signal the caller gets, since
            // save has no result.
            servant.save(current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            // A failure inside the servant's save reaches the caller wrapped, unless it is an
            // Ice.SystemException.
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }

    /// <summary>
    /// Sends a new audio input level to the servant. The argument is captured by the delegate and
    /// read only when Direct runs it, during collocDispatch__.
    /// </summary>
    public void
    setAudioInputLevel(int level, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        // Setters are marked Idempotent too; sending the same level twice is treated as safe to
        // repeat.
        initCurrent__(ref current__, "setAudioInputLevel", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // The int goes to the servant unchecked; any range limit is the servant's job.
            servant.setAudioInputLevel(level, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            // Exceptions the servant raises for a rejected level reach the caller through this
            // wrapper.
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }

    /// <summary>
    /// Sends a new audio input mode; the parameter is named level, as in the matching getter.
    /// </summary>
    public void
    setAudioInputMode(int level, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setAudioInputMode", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // The captured level is the value the caller passed, since the delegate runs within
            // this same call.
            servant.setAudioInputMode(level, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }

    /// <summary>
    /// Sends a new audio output level to the servant through the same collocated path.
    /// </summary>
    public void
    setAudioOutputLevel(int level, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setAudioOutputLevel", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // No clamping happens here. Example: passing 150 hands exactly 150 to the servant.
            servant.setAudioOutputLevel(level, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }

    /// <summary>
    /// Sends a new audio output mode; the int is forwarded unchanged.
    /// </summary>
    public void
    setAudioOutputMode(int level, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setAudioOutputMode", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // Dispatches to setAudioOutputMode on the servant, matching the operation name
            // recorded in current__.
            servant.setAudioOutputMode(level, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }

    /// <summary>
    /// The YorN value goes to the servant as is.
    /// </summary>
    public void
    setAutobootMgapp(YorN autobootMgapp, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setAutobootMgapp", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // The delegate reads the captured autobootMgapp when Direct runs it, within this call.
            servant.setAutobootMgapp(autobootMgapp, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                // Released even if the servant rejects the new setting by throwing.
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }

    /// <summary>
    /// The YorN value goes to the servant as is.
    /// </summary>
    public void
    setAutoconfigVga(YorN autoconfigVga, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setAutoconfigVga", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // Passes the caller's YorN and the request's Current to the servant in one call.
            servant.setAutoconfigVga(autoconfigVga, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            // Rethrown unchanged, as in every method of this class.
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }

    /// <summary>
    /// Sends a new encode profile number to the servant.
    /// </summary>
    public void
    setEncodeProfile(int profile, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setEncodeProfile", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // The profile is not checked against any set of known values before it reaches the
            // servant.
            servant.setEncodeProfile(profile, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }

    /// <summary>
    /// Sends a new encode QP level to the servant.
    /// </summary>
    public void
    setEncodeQPLevel(int level, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setEncodeQPLevel", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // Any int, including 0 or a negative value, is forwarded; validation belongs to the
            // servant.
            servant.setEncodeQPLevel(level, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }

    /// <summary>
    /// Sends a new value for the format setting named fmsFormat.
    /// </summary>
    public void
    setFmsFormat(int fmsFormat, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setFmsFormat", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // The delegate forwards the captured fmsFormat exactly as the caller passed it.
            servant.setFmsFormat(fmsFormat, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }

    /// <summary>
    /// Sends network settings to the servant as an IPInfo.
    /// </summary>
    public void
    setIPInfo(IPInfo ip, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setIPInfo", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // The caller's IPInfo is handed over without any field check; a null argument is not
            // caught here either.
            servant.setIPInfo(ip, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }

    /// <summary>
    /// Sends a new image font size to the servant.
    /// </summary>
    public void
    setImgFontsize(int fontSize, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setImgFontsize", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // Forwarded unchanged; this layer sets no minimum or maximum size.
            servant.setImgFontsize(fontSize, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }

    /// <summary>
    /// Sends a new log switch byte. Callers can only pass 0 to 255 because of the parameter type.
    /// </summary>
    public void
    setLogSwitch(byte mask, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setLogSwitch", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // The byte is passed through without interpreting individual bits.
            servant.setLogSwitch(mask, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }

    /// <summary>
    /// Sends a new NTP sync cycle to the servant.
    /// </summary>
    public void
    setNtpSyncCycle(int ntpSyncCycle, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setNtpSyncCycle", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // No unit conversion or range check is done before the servant receives the value.
            servant.setNtpSyncCycle(ntpSyncCycle, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }

    /// <summary>
    /// Sends the playback flag as a YorN to the servant.
    /// </summary>
    public void
    setPlaybackEnable(YorN PBflag, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setPlaybackEnable", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // The flag reaches the servant as captured, together with the request's Current.
            servant.setPlaybackEnable(PBflag, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }

    /// <summary>
    /// Sends a time string to the servant. The string is not parsed here, so its format is whatever
    /// the servant expects.
    /// </summary>
    public void
    setSystemTime(string timestr, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        initCurrent__(ref current__, "setSystemTime", Ice.OperationMode.Idempotent, context__);
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // A null or malformed timestr is passed on as is; any rejection comes from the servant
            // as an exception.
            servant.setSystemTime(timestr, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }

    /// <summary>
    /// Asks the servant to run an update using a server address and a file name, both passed on as
    /// plain strings.
    /// </summary>
    public void
    update(string ftpIP, string ftpFile, System.Collections.Generic.Dictionary<string, string> context__)
    {
        Ice.Current current__ = new Ice.Current();
        // The only operation in this class marked Normal instead of Idempotent, so the runtime
        // does not treat it as safe to repeat.
        initCurrent__(ref current__, "update", Ice.OperationMode.Normal, context__);
        IceInternal.Direct.RunDelegate run__ = delegate(Ice.Object obj__)
        {
            system servant = null;
            if(!(obj__ is system))
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }
            else
            {
                servant = (system)obj__;
            }
            // Both strings reach the servant unchecked; null or empty values are not caught in
            // this method.
            servant.update(ftpIP, ftpFile, current__);
            return Ice.DispatchStatus.DispatchOK;
        };

        IceInternal.Direct direct = null;
        try
        {
            direct = new IceInternal.Direct(current__, run__);
            try
            {
                Ice.DispatchStatus status = direct.servant().collocDispatch__(direct);
                Debug.Assert(status == Ice.DispatchStatus.DispatchOK);
            }
            finally
            {
                // Destroyed even if the update fails, before the exception is rethrown or wrapped.
                direct.destroy();
            }
        }
        catch(Ice.SystemException)
        {
            throw;
        }
        catch(System.Exception ex)
        {
            // Failures other than Ice.SystemException reach the caller through the wrapper, as in
            // the other methods.
            IceInternal.LocalExceptionWrapper.throwWrapper(ex);
        }
    }
}

}
