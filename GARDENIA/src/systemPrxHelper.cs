/*
 * Forwards each operation of the "::GARDENIA::system" remote interface from a typed client proxy
 * to a delegate supplied by the Ice runtime, and turns plain Ice proxies into this typed proxy.
 * Every public operation ends in a private worker that settles the context, fetches a delegate
 * with getDelegate__, casts it to systemDel_ and calls the matching delegate method. If an Ice
 * exception handler returns instead of throwing, the worker loops and tries again. The per-call
 * counter cnt__ is the only state carried between passes; the target reference and the delegate
 * cache live in Ice.ObjectPrxHelperBase. checkedCast, uncheckedCast and read__ build new helpers
 * through copyFrom__, and createDelegateM__ and createDelegateD__ produce the delegates that the
 * workers cast.
 */
using System.Collections.Generic;

namespace GARDENIA
{
    /// <summary>
    /// Client proxy for the "::GARDENIA::system" interface. Each operation has a public overload
    /// without a context, a public overload taking a context, and a private worker that retries the
    /// remote call in a loop until it returns or the exception handlers rethrow.
    /// </summary>
    public sealed class systemPrxHelper : Ice.ObjectPrxHelperBase, systemPrx
    {
        /// <summary>
        /// Context-free entry point. It passes null with explicitContext__ false, so the worker
        /// keeps the context null and the lower Ice layers fall back to the proxy's own default
        /// context.
        /// </summary>
        public void getAudioInputLevel(out int level)
        {
            getAudioInputLevel(out level, null, false);
        }

        /// <summary>
        /// Passing true marks the dictionary as chosen by the caller even when it is null. The
        /// worker then sends an empty context rather than the proxy's default one.
        /// </summary>
        public void getAudioInputLevel(out int level, Dictionary<string, string> context__)
        {
            getAudioInputLevel(out level, context__, true);
        }

        /// <summary>
        /// Shared worker for both public getAudioInputLevel overloads. level is assigned only by
        /// the delegate call that completes; every other way out of the loop is an exception, which
        /// satisfies the compiler's definite-assignment rule for the out parameter.
        /// </summary>
        private void getAudioInputLevel(out int level, Dictionary<string, string> context__, bool explicitContext__)
        {
            // An explicit null becomes the shared empty dictionary, so no context entries are
            // sent. The implicit path keeps null, so the proxy's default context still applies.
            // Example: getAudioInputLevel(out x, null) sends an empty context, while
            // getAudioInputLevel(out x) sends whatever default context the proxy carries.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // Retry counter passed by ref to handleException__ and
            // handleExceptionWrapperRelaxed__, which advance it on each retry. It starts at 0 on
            // every call, so one invocation's retries never count against another's.
            int cnt__ = 0;
            // A handler that returns normally means the runtime chose to retry, and control comes
            // back here. The loop is left only by the return after a successful delegate call or
            // by an exception escaping a catch block.
            while(true)
            {
                // Reset on every pass. If checkTwowayOnly__ or getDelegate__ throws, the handlers
                // then receive null rather than the delegate from an earlier failed attempt.
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // The result travels back through an out parameter, so the call needs a reply.
                    // This check throws for proxies that cannot carry one, before any delegate is
                    // requested. The string names the operation in that error and must match it if
                    // the operation is renamed.
                    checkTwowayOnly__("getAudioInputLevel");
                    // The delegate is fetched afresh on each pass, because the exception handlers
                    // may drop the cached delegate of the connection that just failed.
                    delBase__ = getDelegate__(false);
                    // The cast depends on the delegate coming from createDelegateM__ or
                    // createDelegateD__ at the end of this class.
                    systemDel_ del__ = (systemDel_)delBase__;
                    // This is either a marshaled request to the server or a direct call into a
                    // collocated servant, depending on which delegate getDelegate__ returned. Ice
                    // local failures raised here reach the catch blocks below.
                    del__.getAudioInputLevel(out level, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    // A LocalExceptionWrapper reports a failure where the request may or may not
                    // have reached the server. The relaxed handler allows a retry in that case as
                    // well, counting it in cnt__, or throws the wrapped exception when retries are
                    // exhausted or not allowed.
                    handleExceptionWrapperRelaxed__(delBase__, ex__, null, ref cnt__);
                }
                catch(Ice.LocalException ex__)
                {
                    // Any other Ice local exception goes to handleException__, which either
                    // rethrows it or returns so the loop runs again. User exceptions and non-Ice
                    // exceptions are not caught here and leave the method at once.
                    handleException__(delBase__, ex__, null, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Same context and retry handling as getAudioInputLevel. The int result comes back through
        /// an out parameter named level.
        /// </summary>
        public void getAudioInputMode(out int level)
        {
            getAudioInputMode(out level, null, false);
        }

        /// <summary>
        /// The caller's dictionary, or the empty context if it is null, is sent instead of the
        /// proxy's default context.
        /// </summary>
        public void getAudioInputMode(out int level, Dictionary<string, string> context__)
        {
            getAudioInputMode(out level, context__, true);
        }

        /// <summary>
        /// Worker for getAudioInputMode. Apart from the operation name in the twoway check and the
        /// delegate method called, it is identical to the input-level worker, so any change to
        /// context or retry handling must be repeated in every worker.
        /// </summary>
        private void getAudioInputMode(out int level, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // This runs inside the try, so if it throws an Ice local exception, that
                    // exception takes the same handler path as a failed remote call.
                    checkTwowayOnly__("getAudioInputMode");
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    // level keeps whatever value the delegate produced; the proxy neither checks
                    // nor converts it.
                    del__.getAudioInputMode(out level, context__);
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

        /// <summary>
        /// Context-free overload. It relies on the proxy's default context, exactly as the other
        /// no-context overloads do.
        /// </summary>
        public void getAudioOutputLevel(out int level)
        {
            getAudioOutputLevel(out level, null, false);
        }

        public void getAudioOutputLevel(out int level, Dictionary<string, string> context__)
        {
            getAudioOutputLevel(out level, context__, true);
        }

        /// <summary>
        /// Worker for getAudioOutputLevel. The twoway check comes before the delegate lookup, so a
        /// oneway proxy fails before any delegate is requested.
        /// </summary>
        private void getAudioOutputLevel(out int level, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // The name string must match the operation, because it only labels the error
                    // raised for a proxy that cannot receive replies.
                    checkTwowayOnly__("getAudioOutputLevel");
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    // If this call throws, the caller never sees level, because the exception
                    // propagates out of the out-parameter method.
                    del__.getAudioOutputLevel(out level, context__);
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

        /// <summary>
        /// Same pattern as the other int getters, with the value returned through an out parameter
        /// named level.
        /// </summary>
        public void getAudioOutputMode(out int level)
        {
            getAudioOutputMode(out level, null, false);
        }

        public void getAudioOutputMode(out int level, Dictionary<string, string> context__)
        {
            getAudioOutputMode(out level, context__, true);
        }

        /// <summary>
        /// Worker for getAudioOutputMode. cnt__ starts from zero here for each call, independent of
        /// any earlier call on the same proxy.
        /// </summary>
        private void getAudioOutputMode(out int level, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                // Assigned only after checkTwowayOnly__ succeeds, so a twoway-check failure
                // reaches the handlers with null.
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__("getAudioOutputMode");
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    del__.getAudioOutputMode(out level, context__);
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

        /// <summary>
        /// Returns a YorN through the out parameter. The no-context overload passes false, so the
        /// proxy's default context is sent.
        /// </summary>
        public void getAutobootMgapp(out YorN autobootMgapp)
        {
            getAutobootMgapp(out autobootMgapp, null, false);
        }

        public void getAutobootMgapp(out YorN autobootMgapp, Dictionary<string, string> context__)
        {
            getAutobootMgapp(out autobootMgapp, context__, true);
        }

        /// <summary>
        /// Worker for getAutobootMgapp. Only the out type differs from the int getters, and since
        /// the delegate always assigns it before a normal return, no default value is set before
        /// the loop.
        /// </summary>
        private void getAutobootMgapp(out YorN autobootMgapp, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // A YorN result still needs a reply, so this getter is restricted to proxies
                    // that can receive one.
                    checkTwowayOnly__("getAutobootMgapp");
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    del__.getAutobootMgapp(out autobootMgapp, context__);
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

        /// <summary>
        /// Public no-context overload for getAutoconfigVga, forwarding with explicitContext__
        /// false.
        /// </summary>
        public void getAutoconfigVga(out YorN autoconfigVga)
        {
            getAutoconfigVga(out autoconfigVga, null, false);
        }

        public void getAutoconfigVga(out YorN autoconfigVga, Dictionary<string, string> context__)
        {
            getAutoconfigVga(out autoconfigVga, context__, true);
        }

        /// <summary>
        /// Worker for getAutoconfigVga. An Ice.LocalException from checkTwowayOnly__ or
        /// getDelegate__ reaches the same handlers as one raised by the remote call, with delBase__
        /// still null in the first two cases.
        /// </summary>
        private void getAutoconfigVga(out YorN autoconfigVga, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__("getAutoconfigVga");
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    // Only a normal return from this call lets the method return. The out value is
                    // always the delegate's.
                    del__.getAutoconfigVga(out autoconfigVga, context__);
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

        /// <summary>
        /// Returns an int through checkSum. The proxy only relays it and computes nothing.
        /// </summary>
        public void getCfgCheckSum(out int checkSum)
        {
            getCfgCheckSum(out checkSum, null, false);
        }

        public void getCfgCheckSum(out int checkSum, Dictionary<string, string> context__)
        {
            getCfgCheckSum(out checkSum, context__, true);
        }

        /// <summary>
        /// Worker for getCfgCheckSum. The value from the delegate goes to the caller unchanged,
        /// with no range check or transform in the proxy.
        /// </summary>
        private void getCfgCheckSum(out int checkSum, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // A checksum can only come back in a reply, so oneway proxies are rejected
                    // here.
                    checkTwowayOnly__("getCfgCheckSum");
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    del__.getCfgCheckSum(out checkSum, context__);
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

        /// <summary>
        /// Returns a DevInfo produced by the delegate, using the proxy's default context.
        /// </summary>
        public void getDevInfo(out DevInfo dev)
        {
            getDevInfo(out dev, null, false);
        }

        public void getDevInfo(out DevInfo dev, Dictionary<string, string> context__)
        {
            getDevInfo(out dev, context__, true);
        }

        /// <summary>
        /// Worker for getDevInfo. Unlike the scalar getters, the result is a DevInfo built by the
        /// delegate, and whatever it yields is passed to the caller as is.
        /// </summary>
        private void getDevInfo(out DevInfo dev, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__("getDevInfo");
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    // On a retry after a failure, this call is made again from scratch, so only
                    // the DevInfo from the pass that finally succeeds is returned.
                    del__.getDevInfo(out dev, context__);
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

        /// <summary>
        /// Returns a VersionInfo built by the delegate, using the proxy's default context.
        /// </summary>
        public void getDeviceVer(out VersionInfo ver)
        {
            getDeviceVer(out ver, null, false);
        }

        public void getDeviceVer(out VersionInfo ver, Dictionary<string, string> context__)
        {
            getDeviceVer(out ver, context__, true);
        }

        /// <summary>
        /// Worker for getDeviceVer. It has the same structure as getDevInfo's worker and differs
        /// only in the out type and the delegate method.
        /// </summary>
        private void getDeviceVer(out VersionInfo ver, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__("getDeviceVer");
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    // The VersionInfo object comes from the delegate and is not inspected by the
                    // proxy.
                    del__.getDeviceVer(out ver, context__);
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

        /// <summary>
        /// Returns the encode profile as a plain int through the out parameter profile.
        /// </summary>
        public void getEncodeProfile(out int profile)
        {
            getEncodeProfile(out profile, null, false);
        }

        public void getEncodeProfile(out int profile, Dictionary<string, string> context__)
        {
            getEncodeProfile(out profile, context__, true);
        }

        /// <summary>
        /// Worker for getEncodeProfile. The proxy does not check the int from the delegate against
        /// any range.
        /// </summary>
        private void getEncodeProfile(out int profile, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // The operation name given to the twoway check must stay in step with the
                    // delegate method called below.
                    checkTwowayOnly__("getEncodeProfile");
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    del__.getEncodeProfile(out profile, context__);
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

        /// <summary>
        /// Returns an int through the out parameter level, using the proxy's default context.
        /// </summary>
        public void getEncodeQPLevel(out int level)
        {
            getEncodeQPLevel(out level, null, false);
        }

        public void getEncodeQPLevel(out int level, Dictionary<string, string> context__)
        {
            getEncodeQPLevel(out level, context__, true);
        }

        /// <summary>
        /// Worker for getEncodeQPLevel. It uses the same relaxed wrapper handling as the other
        /// getters, so a read whose delivery is uncertain may be sent again.
        /// </summary>
        private void getEncodeQPLevel(out int level, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__("getEncodeQPLevel");
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    // On success the loop ends here. On failure, level is never observed by the
                    // caller.
                    del__.getEncodeQPLevel(out level, context__);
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

        /// <summary>
        /// Returns an int through fmsFormat. The no-context overload lets the proxy's default
        /// context apply.
        /// </summary>
        public void getFmsFormat(out int fmsFormat)
        {
            getFmsFormat(out fmsFormat, null, false);
        }

        public void getFmsFormat(out int fmsFormat, Dictionary<string, string> context__)
        {
            getFmsFormat(out fmsFormat, context__, true);
        }

        /// <summary>
        /// Worker for getFmsFormat. The retry counter and the context rules are the same as in
        /// every other getter.
        /// </summary>
        private void getFmsFormat(out int fmsFormat, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__("getFmsFormat");
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    // The delegate alone assigns fmsFormat; the proxy adds no default or
                    // translation.
                    del__.getFmsFormat(out fmsFormat, context__);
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

        /// <summary>
        /// Returns an IPInfo object through the out parameter ip.
        /// </summary>
        public void getIPInfo(out IPInfo ip)
        {
            getIPInfo(out ip, null, false);
        }

        public void getIPInfo(out IPInfo ip, Dictionary<string, string> context__)
        {
            getIPInfo(out ip, context__, true);
        }

        /// <summary>
        /// Worker for getIPInfo. Its structure mirrors setIPInfo's worker, except that this one
        /// requires a twoway proxy because a result must come back.
        /// </summary>
        private void getIPInfo(out IPInfo ip, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__("getIPInfo");
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    // The IPInfo from the delegate is returned as given, without any validation in
                    // the proxy.
                    del__.getIPInfo(out ip, context__);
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

        /// <summary>
        /// Returns the font size as an int through fontSize.
        /// </summary>
        public void getImgFontsize(out int fontSize)
        {
            getImgFontsize(out fontSize, null, false);
        }

        public void getImgFontsize(out int fontSize, Dictionary<string, string> context__)
        {
            getImgFontsize(out fontSize, context__, true);
        }

        /// <summary>
        /// Worker for getImgFontsize. The proxy does not check the value against any range.
        /// </summary>
        private void getImgFontsize(out int fontSize, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__("getImgFontsize");
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    // fontSize is set only when this delegate call returns normally.
                    del__.getImgFontsize(out fontSize, context__);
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

        /// <summary>
        /// Returns a byte through mask. The byte type limits the value to 0 to 255.
        /// </summary>
        public void getLogSwitch(out byte mask)
        {
            getLogSwitch(out mask, null, false);
        }

        public void getLogSwitch(out byte mask, Dictionary<string, string> context__)
        {
            getLogSwitch(out mask, context__, true);
        }

        /// <summary>
        /// Worker for getLogSwitch. It has the same loop as the int getters, with a byte as the out
        /// type.
        /// </summary>
        private void getLogSwitch(out byte mask, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__("getLogSwitch");
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    // The proxy does not interpret the individual bits of mask; they are passed
                    // through unchanged.
                    del__.getLogSwitch(out mask, context__);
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

        /// <summary>
        /// Returns an int through ntpSyncCycle, using the proxy's default context.
        /// </summary>
        public void getNtpSyncCycle(out int ntpSyncCycle)
        {
            getNtpSyncCycle(out ntpSyncCycle, null, false);
        }

        public void getNtpSyncCycle(out int ntpSyncCycle, Dictionary<string, string> context__)
        {
            getNtpSyncCycle(out ntpSyncCycle, context__, true);
        }

        /// <summary>
        /// Worker for getNtpSyncCycle. The proxy applies no unit conversion or bounds to the
        /// returned int.
        /// </summary>
        private void getNtpSyncCycle(out int ntpSyncCycle, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__("getNtpSyncCycle");
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    // Only the successful pass assigns ntpSyncCycle. A handler that rethrows ends
                    // the call with no value.
                    del__.getNtpSyncCycle(out ntpSyncCycle, context__);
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

        /// <summary>
        /// Returns a YorN through PBflag, using the proxy's default context.
        /// </summary>
        public void getPlaybackEnable(out YorN PBflag)
        {
            getPlaybackEnable(out PBflag, null, false);
        }

        public void getPlaybackEnable(out YorN PBflag, Dictionary<string, string> context__)
        {
            getPlaybackEnable(out PBflag, context__, true);
        }

        /// <summary>
        /// Worker for getPlaybackEnable. It has the same shape as the other YorN getters,
        /// getAutobootMgapp and getAutoconfigVga.
        /// </summary>
        private void getPlaybackEnable(out YorN PBflag, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__("getPlaybackEnable");
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    // PBflag is whatever YorN the delegate yields; the proxy adds no default.
                    del__.getPlaybackEnable(out PBflag, context__);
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

        /// <summary>
        /// Returns an UpdateState through Ustate, for example to follow progress after update has
        /// been called.
        /// </summary>
        public void getUpdateState(out UpdateState Ustate)
        {
            getUpdateState(out Ustate, null, false);
        }

        public void getUpdateState(out UpdateState Ustate, Dictionary<string, string> context__)
        {
            getUpdateState(out Ustate, context__, true);
        }

        /// <summary>
        /// Worker for getUpdateState. It is a twoway read with relaxed retry, like every other
        /// getter.
        /// </summary>
        private void getUpdateState(out UpdateState Ustate, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    checkTwowayOnly__("getUpdateState");
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    // The returned UpdateState comes directly from the delegate, with no caching
                    // in the proxy, so each call asks again.
                    del__.getUpdateState(out Ustate, context__);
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

        /// <summary>
        /// Reboot with the proxy's default context.
        /// </summary>
        public void reboot()
        {
            reboot(null, false);
        }

        public void reboot(Dictionary<string, string> context__)
        {
            reboot(context__, true);
        }

        /// <summary>
        /// Worker for reboot. It makes no checkTwowayOnly__ call, because nothing is returned, so
        /// it also works through a oneway proxy. It still uses the relaxed wrapper handler, so a
        /// request whose delivery was uncertain may be sent again.
        /// </summary>
        private void reboot(Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // Reached immediately after the context step: with no twoway check, the first
                    // thing that can fail is obtaining the delegate.
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    // With a twoway proxy this waits for the reply. With a oneway proxy it returns
                    // once the request is handed off.
                    del__.reboot(context__);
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

        /// <summary>
        /// Save with the proxy's default context.
        /// </summary>
        public void save()
        {
            save(null, false);
        }

        public void save(Dictionary<string, string> context__)
        {
            save(context__, true);
        }

        /// <summary>
        /// Worker for save. It has the same structure as reboot: no twoway check, relaxed retry,
        /// and one context rule for both overloads.
        /// </summary>
        private void save(Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    // The return below follows only a normal completion of this call. Failures go
                    // through the handlers and may lead to another attempt.
                    del__.save(context__);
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

        /// <summary>
        /// Sends level with the proxy's default context. Setters return nothing to the caller.
        /// </summary>
        public void setAudioInputLevel(int level)
        {
            setAudioInputLevel(level, null, false);
        }

        public void setAudioInputLevel(int level, Dictionary<string, string> context__)
        {
            setAudioInputLevel(level, context__, true);
        }

        /// <summary>
        /// Worker for setAudioInputLevel. Setters omit the twoway check, so they can also be used
        /// through oneway proxies.
        /// </summary>
        private void setAudioInputLevel(int level, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    // level is passed to the delegate as given; the proxy enforces no range.
                    del__.setAudioInputLevel(level, context__);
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

        /// <summary>
        /// Sends an int named level with the proxy's default context.
        /// </summary>
        public void setAudioInputMode(int level)
        {
            setAudioInputMode(level, null, false);
        }

        public void setAudioInputMode(int level, Dictionary<string, string> context__)
        {
            setAudioInputMode(level, context__, true);
        }

        /// <summary>
        /// Worker for setAudioInputMode. The relaxed handler may resend the value after an
        /// uncertain failure, so the same setting can reach the server twice.
        /// </summary>
        private void setAudioInputMode(int level, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    // The int is forwarded unchanged. Any validation is left to the receiving
                    // side.
                    del__.setAudioInputMode(level, context__);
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

        /// <summary>
        /// Sends level with the proxy's default context.
        /// </summary>
        public void setAudioOutputLevel(int level)
        {
            setAudioOutputLevel(level, null, false);
        }

        public void setAudioOutputLevel(int level, Dictionary<string, string> context__)
        {
            setAudioOutputLevel(level, context__, true);
        }

        /// <summary>
        /// Worker for setAudioOutputLevel. It matches setAudioInputLevel's worker apart from the
        /// delegate method called.
        /// </summary>
        private void setAudioOutputLevel(int level, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    // level is not clamped or checked in the proxy.
                    del__.setAudioOutputLevel(level, context__);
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

        /// <summary>
        /// Sends an int named level with the proxy's default context.
        /// </summary>
        public void setAudioOutputMode(int level)
        {
            setAudioOutputMode(level, null, false);
        }

        public void setAudioOutputMode(int level, Dictionary<string, string> context__)
        {
            setAudioOutputMode(level, context__, true);
        }

        /// <summary>
        /// Worker for setAudioOutputMode. It has the same retry and context rules as every other
        /// setter.
        /// </summary>
        private void setAudioOutputMode(int level, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    del__.setAudioOutputMode(level, context__);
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

        /// <summary>
        /// Sends a YorN with the proxy's default context.
        /// </summary>
        public void setAutobootMgapp(YorN autobootMgapp)
        {
            setAutobootMgapp(autobootMgapp, null, false);
        }

        public void setAutobootMgapp(YorN autobootMgapp, Dictionary<string, string> context__)
        {
            setAutobootMgapp(autobootMgapp, context__, true);
        }

        /// <summary>
        /// Worker for setAutobootMgapp. With no reply value, it needs no twoway check, unlike
        /// getAutobootMgapp.
        /// </summary>
        private void setAutobootMgapp(YorN autobootMgapp, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    // The YorN value is forwarded unchanged to the delegate.
                    del__.setAutobootMgapp(autobootMgapp, context__);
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

        /// <summary>
        /// Sends a YorN with the proxy's default context.
        /// </summary>
        public void setAutoconfigVga(YorN autoconfigVga)
        {
            setAutoconfigVga(autoconfigVga, null, false);
        }

        public void setAutoconfigVga(YorN autoconfigVga, Dictionary<string, string> context__)
        {
            setAutoconfigVga(autoconfigVga, context__, true);
        }

        /// <summary>
        /// Worker for setAutoconfigVga. It is structurally identical to setAutobootMgapp's worker.
        /// </summary>
        private void setAutoconfigVga(YorN autoconfigVga, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    del__.setAutoconfigVga(autoconfigVga, context__);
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

        /// <summary>
        /// Sends profile with the proxy's default context.
        /// </summary>
        public void setEncodeProfile(int profile)
        {
            setEncodeProfile(profile, null, false);
        }

        public void setEncodeProfile(int profile, Dictionary<string, string> context__)
        {
            setEncodeProfile(profile, context__, true);
        }

        /// <summary>
        /// Worker for setEncodeProfile. The proxy does not check profile against the values
        /// getEncodeProfile reports.
        /// </summary>
        private void setEncodeProfile(int profile, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    del__.setEncodeProfile(profile, context__);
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

        /// <summary>
        /// Sends level with the proxy's default context.
        /// </summary>
        public void setEncodeQPLevel(int level)
        {
            setEncodeQPLevel(level, null, false);
        }

        public void setEncodeQPLevel(int level, Dictionary<string, string> context__)
        {
            setEncodeQPLevel(level, context__, true);
        }

        /// <summary>
        /// Worker for setEncodeQPLevel. level reaches the delegate as given, and a retry resends
        /// the same value.
        /// </summary>
        private void setEncodeQPLevel(int level, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    del__.setEncodeQPLevel(level, context__);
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

        /// <summary>
        /// Sends fmsFormat with the proxy's default context.
        /// </summary>
        public void setFmsFormat(int fmsFormat)
        {
            setFmsFormat(fmsFormat, null, false);
        }

        public void setFmsFormat(int fmsFormat, Dictionary<string, string> context__)
        {
            setFmsFormat(fmsFormat, context__, true);
        }

        /// <summary>
        /// Worker for setFmsFormat. It has the same loop and handlers as the other setters.
        /// </summary>
        private void setFmsFormat(int fmsFormat, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    del__.setFmsFormat(fmsFormat, context__);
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

        /// <summary>
        /// Sends an IPInfo with the proxy's default context.
        /// </summary>
        public void setIPInfo(IPInfo ip)
        {
            setIPInfo(ip, null, false);
        }

        public void setIPInfo(IPInfo ip, Dictionary<string, string> context__)
        {
            setIPInfo(ip, context__, true);
        }

        /// <summary>
        /// Worker for setIPInfo. The ip object is handed to the delegate as given, and the proxy
        /// does not validate its contents.
        /// </summary>
        private void setIPInfo(IPInfo ip, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    // On a retry, the same ip object is passed again, so later changes to it by
                    // another thread would be sent on the next attempt.
                    del__.setIPInfo(ip, context__);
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

        /// <summary>
        /// Sends fontSize with the proxy's default context.
        /// </summary>
        public void setImgFontsize(int fontSize)
        {
            setImgFontsize(fontSize, null, false);
        }

        public void setImgFontsize(int fontSize, Dictionary<string, string> context__)
        {
            setImgFontsize(fontSize, context__, true);
        }

        /// <summary>
        /// Worker for setImgFontsize. The proxy does not check fontSize.
        /// </summary>
        private void setImgFontsize(int fontSize, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    del__.setImgFontsize(fontSize, context__);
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

        /// <summary>
        /// Sends a byte mask with the proxy's default context. The type limits it to 0 to 255.
        /// </summary>
        public void setLogSwitch(byte mask)
        {
            setLogSwitch(mask, null, false);
        }

        public void setLogSwitch(byte mask, Dictionary<string, string> context__)
        {
            setLogSwitch(mask, context__, true);
        }

        /// <summary>
        /// Worker for setLogSwitch. The mask byte is forwarded without interpretation.
        /// </summary>
        private void setLogSwitch(byte mask, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    del__.setLogSwitch(mask, context__);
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

        /// <summary>
        /// Sends ntpSyncCycle with the proxy's default context.
        /// </summary>
        public void setNtpSyncCycle(int ntpSyncCycle)
        {
            setNtpSyncCycle(ntpSyncCycle, null, false);
        }

        public void setNtpSyncCycle(int ntpSyncCycle, Dictionary<string, string> context__)
        {
            setNtpSyncCycle(ntpSyncCycle, context__, true);
        }

        /// <summary>
        /// Worker for setNtpSyncCycle. The int is neither converted nor bounded in the proxy.
        /// </summary>
        private void setNtpSyncCycle(int ntpSyncCycle, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    del__.setNtpSyncCycle(ntpSyncCycle, context__);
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

        /// <summary>
        /// Sends a YorN with the proxy's default context.
        /// </summary>
        public void setPlaybackEnable(YorN PBflag)
        {
            setPlaybackEnable(PBflag, null, false);
        }

        public void setPlaybackEnable(YorN PBflag, Dictionary<string, string> context__)
        {
            setPlaybackEnable(PBflag, context__, true);
        }

        /// <summary>
        /// Worker for setPlaybackEnable. It has the same structure as the other YorN setters.
        /// </summary>
        private void setPlaybackEnable(YorN PBflag, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    del__.setPlaybackEnable(PBflag, context__);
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

        /// <summary>
        /// Sends timestr with the proxy's default context.
        /// </summary>
        public void setSystemTime(string timestr)
        {
            setSystemTime(timestr, null, false);
        }

        public void setSystemTime(string timestr, Dictionary<string, string> context__)
        {
            setSystemTime(timestr, context__, true);
        }

        /// <summary>
        /// Worker for setSystemTime. The proxy does not parse or check timestr; the string is
        /// forwarded as is.
        /// </summary>
        private void setSystemTime(string timestr, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    // timestr, including an empty string, reaches the delegate unchanged.
                    del__.setSystemTime(timestr, context__);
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

        /// <summary>
        /// Sends ftpIP and ftpFile with the proxy's default context.
        /// </summary>
        public void update(string ftpIP, string ftpFile)
        {
            update(ftpIP, ftpFile, null, false);
        }

        public void update(string ftpIP, string ftpFile, Dictionary<string, string> context__)
        {
            update(ftpIP, ftpFile, context__, true);
        }

        /// <summary>
        /// Worker for update. It is the only worker that passes a LocalExceptionWrapper to
        /// handleExceptionWrapper__ instead of the relaxed variant. That call takes no cnt__, so
        /// the counter advances only through handleException__ in the second catch.
        /// </summary>
        private void update(string ftpIP, string ftpFile, Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    delBase__ = getDelegate__(false);
                    systemDel_ del__ = (systemDel_)delBase__;
                    // Both strings are forwarded unchanged. The proxy does not check that either
                    // is non-empty.
                    del__.update(ftpIP, ftpFile, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    // In Ice, the non-relaxed handler allows a retry only when the wrapper reports
                    // that the request was not sent, and otherwise rethrows. As a result, an
                    // update whose delivery is uncertain is not sent a second time.
                    handleExceptionWrapper__(delBase__, ex__, null);
                }
                catch(Ice.LocalException ex__)
                {
                    // Failures known to have happened before sending still go through
                    // handleException__, which may retry and counts in cnt__.
                    handleException__(delBase__, ex__, null, ref cnt__);
                }
            }
        }
        
        /// <summary>
        /// Returns b itself when it already implements systemPrx, with no network call. Otherwise
        /// it asks the target with ice_isA and wraps it in a new helper only if the answer is yes.
        /// A null result therefore means either null input or a target that does not implement the
        /// interface. Exceptions from ice_isA propagate.
        /// </summary>
        public static systemPrx checkedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            systemPrx r = b as systemPrx;
            // The && order matters: ice_isA is a remote call and is skipped entirely when the
            // as-cast already succeeded.
            if((r == null) && b.ice_isA("::GARDENIA::system"))
            {
                systemPrxHelper h = new systemPrxHelper();
                // copyFrom__ gives the new helper b's reference, so the typed proxy addresses the
                // same object as b.
                h.copyFrom__(b);
                r = h;
            }
            return r;
        }

        /// <summary>
        /// Same as the one-argument form, but ctx is sent with the ice_isA request. It has no
        /// effect when b is already a systemPrx.
        /// </summary>
        public static systemPrx checkedCast(Ice.ObjectPrx b, Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            systemPrx r = b as systemPrx;
            if((r == null) && b.ice_isA("::GARDENIA::system", ctx))
            {
                systemPrxHelper h = new systemPrxHelper();
                h.copyFrom__(b);
                r = h;
            }
            return r;
        }

        /// <summary>
        /// Facet form. It always goes through ice_facet and ice_isA, even when b is already a
        /// systemPrx, because the facet proxy names a different target than b.
        /// </summary>
        public static systemPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            // bb targets facet f of the same object; b itself is left unchanged.
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                // If the facet does not exist, the FacetNotExistException is swallowed below and
                // null results. Any other failure of ice_isA propagates to the caller.
                if(bb.ice_isA("::GARDENIA::system"))
                {
                    systemPrxHelper h = new systemPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException)
            {
            }
            // Reached both when ice_isA answers false and when the facet does not exist.
            return null;
        }

        /// <summary>
        /// Facet form with ctx sent on the ice_isA request. It behaves the same way as the previous
        /// overload.
        /// </summary>
        public static systemPrx checkedCast(Ice.ObjectPrx b, string f, Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            // The context applies only to the ice_isA check, not to later calls made through the
            // returned proxy.
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if(bb.ice_isA("::GARDENIA::system", ctx))
                {
                    systemPrxHelper h = new systemPrxHelper();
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
        /// Never contacts the target. Any non-null proxy that is not already a systemPrx is wrapped
        /// without checking, so a wrong type only shows up when an operation is later invoked.
        /// </summary>
        public static systemPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            systemPrx r = b as systemPrx;
            // A proxy that already implements systemPrx is returned as the same object, with no
            // new helper created.
            if(r == null)
            {
                systemPrxHelper h = new systemPrxHelper();
                h.copyFrom__(b);
                r = h;
            }
            return r;
        }

        /// <summary>
        /// Unlike the one-argument form, this always builds a new helper, because the facet proxy
        /// bb differs from b. It makes no check that facet f exists.
        /// </summary>
        public static systemPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            systemPrxHelper h = new systemPrxHelper();
            h.copyFrom__(bb);
            return h;
        }

        /// <summary>
        /// Creates the delegate used when calls are marshaled and sent over a connection. The
        /// workers' cast to systemDel_ depends on the type returned here.
        /// </summary>
        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            return new systemDelM_();
        }

        /// <summary>
        /// Creates the delegate used for direct calls to a collocated servant. The workers' cast to
        /// systemDel_ depends on it in the same way.
        /// </summary>
        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            return new systemDelD_();
        }

        /// <summary>
        /// Marshals v__ as an ordinary proxy; read__ is the matching reader.
        /// </summary>
        public static void write__(IceInternal.BasicStream os__, systemPrx v__)
        {
            os__.writeProxy(v__);
        }

        /// <summary>
        /// Reads a proxy and wraps it without an ice_isA check, as uncheckedCast does. A null proxy
        /// on the stream stays null.
        /// </summary>
        public static systemPrx read__(IceInternal.BasicStream is__)
        {
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                systemPrxHelper result = new systemPrxHelper();
                // The helper takes the reference of the proxy just read, so it addresses whatever
                // object the sender wrote.
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }
    }
}
