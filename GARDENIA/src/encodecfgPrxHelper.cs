/*
 * Client-side proxy that forwards per-port get and set calls for audio and video encoding
 * settings, image size and offsets, a streaming protocol number and two yes/no flags to a target
 * object. Each public operation has a pair of overloads that funnel into one private method. That
 * method settles the request context, fetches a delegate from the Ice base class and calls the
 * matching delegate method inside a retry loop. The static cast methods wrap any base proxy in
 * this helper, checking the remote type first in the checked forms, and read__ and write__ move
 * such proxies through an Ice stream. The class declares no fields of its own; each helper takes
 * its target by copying it from the proxy it wraps.
 */
using System.Collections.Generic;

namespace GARDENIA
{

    /// <summary>
    /// Client proxy for the encodecfg interface: each operation forwards to the delegate chosen by
    /// the Ice runtime and retries through the base class handlers until it returns or a handler
    /// rethrows.
    /// </summary>
    public sealed class encodecfgPrxHelper : Ice.ObjectPrxHelperBase, encodecfgPrx
    {
        #region Synchronous operations

        /// <summary>
        /// The no-context overload passes null with the explicit flag off, so the delegate receives
        /// null and the context choice is left to the layers below; every operation in this region
        /// follows the same pattern.
        /// </summary>
        public void getAEncodeParam(int port, out AudioEncParam Aparam)
        {
            getAEncodeParam(port, out Aparam, null, false);
        }

        /// <summary>
        /// Passing true marks the context as the caller's own choice, even when the caller hands in
        /// null.
        /// </summary>
        public void getAEncodeParam(int port, out AudioEncParam Aparam, Dictionary<string, string> context__)
        {
            getAEncodeParam(port, out Aparam, context__, true);
        }

        private void getAEncodeParam(int port, out AudioEncParam Aparam, Dictionary<string, string> context__, bool explicitContext__)
        {
            // Only a null from the context overload is replaced: for getAEncodeParam(1, out p,
            // null) the delegate gets emptyContext_, while getAEncodeParam(1, out p) sends null on
            // unchanged.
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // Retry counter owned by this one call; it is passed by reference to both handlers, so
            // the count they keep carries from one loop pass to the next.
            int cnt = 0;
            // The loop ends only by the return after a successful delegate call or by an exception
            // that a handler throws; a handler that returns normally sends control back for
            // another attempt.
            while (true)
            {
                // Reset on every pass, so if getDelegate__ itself throws, the handler receives
                // null rather than the delegate from an earlier attempt.
                Ice.ObjectDel_ del_ = null;
                try
                {
                    // Checked before any delegate is obtained, so a proxy that is not twoway fails
                    // before a request is started; the string is the operation name used for that
                    // check.
                    checkTwowayOnly__("getAEncodeParam");
                    // The delegate is either the marshaling or the direct kind built by the create
                    // methods near the end of this class, and it is requested again on every pass
                    // after a failed attempt.
                    del_ = getDelegate__(false);
                    // The cast holds because both create methods return encodecfg delegate types.
                    encodecfgDel_ del = (encodecfgDel_)del_;
                    // Aparam is assigned only by this call; if it throws, the method cannot return
                    // normally, so a caller never sees the out value unset.
                    del.getAEncodeParam(port, out Aparam, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    // Wrapped local exceptions go to the relaxed handler, the Ice variant for
                    // calls that may be sent again; it either returns to allow another pass or
                    // throws to end the call.
                    handleExceptionWrapperRelaxed__(del_, ex__, null, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    // Other Ice local exceptions go to the standard handler with the same counter;
                    // an exception that is not an Ice.LocalException is not caught and leaves the
                    // loop at once.
                    handleException__(del_, ex__, null, ref cnt);
                }
            }
        }

        public void getImageHeight(int port, out int imageHeight)
        {
            getImageHeight(port, out imageHeight, null, false);
        }

        public void getImageHeight(int port, out int imageHeight, Dictionary<string, string> context__)
        {
            getImageHeight(port, out imageHeight, context__, true);
        }

        /// <summary>
        /// Same flow as getAEncodeParam: the context is settled once before the loop, then the
        /// check, delegate fetch, call and retry repeat; only the operation name and the int out
        /// value differ.
        /// </summary>
        private void getImageHeight(int port, out int imageHeight, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // Starts at 0 for every call, so retries within one getImageHeight call never share a
            // count with any other call.
            int cnt = 0;
            while (true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__("getImageHeight");
                    del_ = getDelegate__(false);
                    encodecfgDel_ del = (encodecfgDel_)del_;
                    // The height comes straight from the delegate; this method neither checks nor
                    // adjusts the value.
                    del.getImageHeight(port, out imageHeight, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, null, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, null, ref cnt);
                }
            }
        }

        public void getImageWidth(int port, out int imageWidth)
        {
            getImageWidth(port, out imageWidth, null, false);
        }

        public void getImageWidth(int port, out int imageWidth, Dictionary<string, string> context__)
        {
            getImageWidth(port, out imageWidth, context__, true);
        }

        /// <summary>
        /// For getImageWidth(2, out w, ctx) with a non-null ctx, that same dictionary reaches the
        /// delegate; this method does not copy or merge it.
        /// </summary>
        private void getImageWidth(int port, out int imageWidth, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while (true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__("getImageWidth");
                    del_ = getDelegate__(false);
                    encodecfgDel_ del = (encodecfgDel_)del_;
                    del.getImageWidth(port, out imageWidth, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    // A handler that returns here leads to a new getDelegate__ call on the next
                    // pass, not to reuse of the delegate that just failed.
                    handleExceptionWrapperRelaxed__(del_, ex__, null, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, null, ref cnt);
                }
            }
        }

        public void getStreamingProtocol(int port, out int SPtype)
        {
            getStreamingProtocol(port, out SPtype, null, false);
        }

        public void getStreamingProtocol(int port, out int SPtype, Dictionary<string, string> context__)
        {
            getStreamingProtocol(port, out SPtype, context__, true);
        }

        /// <summary>
        /// SPtype is returned as a plain int from the delegate; this method does not map or check
        /// its value.
        /// </summary>
        private void getStreamingProtocol(int port, out int SPtype, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while (true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__("getStreamingProtocol");
                    del_ = getDelegate__(false);
                    encodecfgDel_ del = (encodecfgDel_)del_;
                    del.getStreamingProtocol(port, out SPtype, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    // Both catch blocks share cnt, so a failure caught by one handler counts
                    // toward the attempts seen by the other.
                    handleExceptionWrapperRelaxed__(del_, ex__, null, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, null, ref cnt);
                }
            }
        }

        public void getStretchingEnable(int port, out YorN stretchingEnableflag)
        {
            getStretchingEnable(port, out stretchingEnableflag, null, false);
        }

        public void getStretchingEnable(int port, out YorN stretchingEnableflag, Dictionary<string, string> context__)
        {
            getStretchingEnable(port, out stretchingEnableflag, context__, true);
        }

        /// <summary>
        /// The flag comes back as a YorN value from the delegate and is handed to the caller
        /// unchanged.
        /// </summary>
        private void getStretchingEnable(int port, out YorN stretchingEnableflag, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while (true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    // Each getter runs this check on every pass of its loop, not just once before
                    // the loop.
                    checkTwowayOnly__("getStretchingEnable");
                    del_ = getDelegate__(false);
                    encodecfgDel_ del = (encodecfgDel_)del_;
                    del.getStretchingEnable(port, out stretchingEnableflag, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, null, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, null, ref cnt);
                }
            }
        }

        public void getVBREnable(int port, out YorN VBRflag)
        {
            getVBREnable(port, out VBRflag, null, false);
        }

        public void getVBREnable(int port, out YorN VBRflag, Dictionary<string, string> context__)
        {
            getVBREnable(port, out VBRflag, context__, true);
        }

        /// <summary>
        /// Getters need a twoway proxy, since the result comes back in the reply.
        /// </summary>
        private void getVBREnable(int port, out YorN VBRflag, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while (true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__("getVBREnable");
                    del_ = getDelegate__(false);
                    encodecfgDel_ del = (encodecfgDel_)del_;
                    del.getVBREnable(port, out VBRflag, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, null, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, null, ref cnt);
                }
            }
        }

        public void getVEncodeParam(int port, out VideoEncParam Vparam)
        {
            getVEncodeParam(port, out Vparam, null, false);
        }

        public void getVEncodeParam(int port, out VideoEncParam Vparam, Dictionary<string, string> context__)
        {
            getVEncodeParam(port, out Vparam, context__, true);
        }

        /// <summary>
        /// Same retry flow as getAEncodeParam, carrying a VideoEncParam out of the delegate instead
        /// of the audio parameters.
        /// </summary>
        private void getVEncodeParam(int port, out VideoEncParam Vparam, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while (true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__("getVEncodeParam");
                    del_ = getDelegate__(false);
                    encodecfgDel_ del = (encodecfgDel_)del_;
                    // Vparam is filled by the delegate; on success the method returns at once, so
                    // no later pass can overwrite it.
                    del.getVEncodeParam(port, out Vparam, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, null, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, null, ref cnt);
                }
            }
        }

        public void getXOffset(int port, out int xOffset)
        {
            getXOffset(port, out xOffset, null, false);
        }

        public void getXOffset(int port, out int xOffset, Dictionary<string, string> context__)
        {
            getXOffset(port, out xOffset, context__, true);
        }

        /// <summary>
        /// The horizontal offset is fetched by its own call, so reading both offsets takes two
        /// separate calls through the delegate, each with its own retry counter.
        /// </summary>
        private void getXOffset(int port, out int xOffset, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while (true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__("getXOffset");
                    del_ = getDelegate__(false);
                    encodecfgDel_ del = (encodecfgDel_)del_;
                    del.getXOffset(port, out xOffset, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, null, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, null, ref cnt);
                }
            }
        }

        public void getYOffset(int port, out int yOffset)
        {
            getYOffset(port, out yOffset, null, false);
        }

        public void getYOffset(int port, out int yOffset, Dictionary<string, string> context__)
        {
            getYOffset(port, out yOffset, context__, true);
        }

        /// <summary>
        /// Counterpart of getXOffset for the vertical offset; the two values are not read together,
        /// so they come from two distinct requests.
        /// </summary>
        private void getYOffset(int port, out int yOffset, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while (true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    checkTwowayOnly__("getYOffset");
                    del_ = getDelegate__(false);
                    encodecfgDel_ del = (encodecfgDel_)del_;
                    del.getYOffset(port, out yOffset, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, null, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, null, ref cnt);
                }
            }
        }

        /// <summary>
        /// Setter overloads follow the getter pattern: null context with the flag off, or the
        /// caller's context with the flag on.
        /// </summary>
        public void setAEncodeParam(int port, AudioEncParam Aparam)
        {
            setAEncodeParam(port, Aparam, null, false);
        }

        public void setAEncodeParam(int port, AudioEncParam Aparam, Dictionary<string, string> context__)
        {
            setAEncodeParam(port, Aparam, context__, true);
        }

        /// <summary>
        /// Each pass hands the same Aparam object to the delegate; nothing here copies or resets it
        /// between attempts.
        /// </summary>
        private void setAEncodeParam(int port, AudioEncParam Aparam, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while (true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    // Fetching the delegate is the first step of each setter attempt; if it fails,
                    // the handler receives del_ still null.
                    del_ = getDelegate__(false);
                    encodecfgDel_ del = (encodecfgDel_)del_;
                    del.setAEncodeParam(port, Aparam, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, null, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, null, ref cnt);
                }
            }
        }

        public void setImageHeight(int port, int imageHeight)
        {
            setImageHeight(port, imageHeight, null, false);
        }

        public void setImageHeight(int port, int imageHeight, Dictionary<string, string> context__)
        {
            setImageHeight(port, imageHeight, context__, true);
        }

        /// <summary>
        /// imageHeight is forwarded as given; this method applies no bound to it before the call.
        /// </summary>
        private void setImageHeight(int port, int imageHeight, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while (true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    del_ = getDelegate__(false);
                    encodecfgDel_ del = (encodecfgDel_)del_;
                    del.setImageHeight(port, imageHeight, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, null, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, null, ref cnt);
                }
            }
        }

        public void setImageWidth(int port, int imageWidth)
        {
            setImageWidth(port, imageWidth, null, false);
        }

        public void setImageWidth(int port, int imageWidth, Dictionary<string, string> context__)
        {
            setImageWidth(port, imageWidth, context__, true);
        }

        /// <summary>
        /// Width and height are set by separate calls, so a caller changing both makes two requests
        /// and may see one succeed while the other throws.
        /// </summary>
        private void setImageWidth(int port, int imageWidth, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while (true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    del_ = getDelegate__(false);
                    encodecfgDel_ del = (encodecfgDel_)del_;
                    del.setImageWidth(port, imageWidth, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, null, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, null, ref cnt);
                }
            }
        }

        public void setStreamingProtocol(int port, int SPtype)
        {
            setStreamingProtocol(port, SPtype, null, false);
        }

        public void setStreamingProtocol(int port, int SPtype, Dictionary<string, string> context__)
        {
            setStreamingProtocol(port, SPtype, context__, true);
        }

        /// <summary>
        /// SPtype is sent as a raw int; this method does not map or check the value before handing
        /// it to the delegate.
        /// </summary>
        private void setStreamingProtocol(int port, int SPtype, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while (true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    del_ = getDelegate__(false);
                    encodecfgDel_ del = (encodecfgDel_)del_;
                    del.setStreamingProtocol(port, SPtype, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, null, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, null, ref cnt);
                }
            }
        }

        public void setStretchingEnable(int port, YorN stretchingEnableflag)
        {
            setStretchingEnable(port, stretchingEnableflag, null, false);
        }

        public void setStretchingEnable(int port, YorN stretchingEnableflag, Dictionary<string, string> context__)
        {
            setStretchingEnable(port, stretchingEnableflag, context__, true);
        }

        /// <summary>
        /// Counterpart of getStretchingEnable: the YorN flag goes to the delegate unchanged, under
        /// the same context handling and retry loop.
        /// </summary>
        private void setStretchingEnable(int port, YorN stretchingEnableflag, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while (true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    del_ = getDelegate__(false);
                    encodecfgDel_ del = (encodecfgDel_)del_;
                    del.setStretchingEnable(port, stretchingEnableflag, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, null, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, null, ref cnt);
                }
            }
        }

        public void setVBREnable(int port, YorN VBRflag)
        {
            setVBREnable(port, VBRflag, null, false);
        }

        public void setVBREnable(int port, YorN VBRflag, Dictionary<string, string> context__)
        {
            setVBREnable(port, VBRflag, context__, true);
        }

        /// <summary>
        /// No twoway check for setters. All encodecfg operations are idempotent, so the relaxed
        /// handler may resend the call.
        /// </summary>
        private void setVBREnable(int port, YorN VBRflag, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // As in every operation here, cnt belongs to this single call and is discarded once it
            // returns or throws.
            int cnt = 0;
            while (true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    del_ = getDelegate__(false);
                    encodecfgDel_ del = (encodecfgDel_)del_;
                    del.setVBREnable(port, VBRflag, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, null, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, null, ref cnt);
                }
            }
        }

        public void setVEncodeParam(int port, VideoEncParam Vparam)
        {
            setVEncodeParam(port, Vparam, null, false);
        }

        public void setVEncodeParam(int port, VideoEncParam Vparam, Dictionary<string, string> context__)
        {
            setVEncodeParam(port, Vparam, context__, true);
        }

        /// <summary>
        /// Counterpart of getVEncodeParam: the VideoEncParam object goes to the delegate as is, and
        /// the call returns nothing.
        /// </summary>
        private void setVEncodeParam(int port, VideoEncParam Vparam, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while (true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    del_ = getDelegate__(false);
                    encodecfgDel_ del = (encodecfgDel_)del_;
                    del.setVEncodeParam(port, Vparam, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, null, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, null, ref cnt);
                }
            }
        }

        public void setXOffset(int port, int xOffset)
        {
            setXOffset(port, xOffset, null, false);
        }

        public void setXOffset(int port, int xOffset, Dictionary<string, string> context__)
        {
            setXOffset(port, xOffset, context__, true);
        }

        /// <summary>
        /// The horizontal offset is sent on its own; setting both offsets needs this call and
        /// setYOffset, each retried on its own.
        /// </summary>
        private void setXOffset(int port, int xOffset, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while (true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    del_ = getDelegate__(false);
                    encodecfgDel_ del = (encodecfgDel_)del_;
                    del.setXOffset(port, xOffset, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, null, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, null, ref cnt);
                }
            }
        }

        public void setYOffset(int port, int yOffset)
        {
            setYOffset(port, yOffset, null, false);
        }

        public void setYOffset(int port, int yOffset, Dictionary<string, string> context__)
        {
            setYOffset(port, yOffset, context__, true);
        }

        /// <summary>
        /// Counterpart of setXOffset for the vertical offset, with the same context handling and
        /// retry loop.
        /// </summary>
        private void setYOffset(int port, int yOffset, Dictionary<string, string> context__, bool explicitContext__)
        {
            if (explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt = 0;
            while (true)
            {
                Ice.ObjectDel_ del_ = null;
                try
                {
                    del_ = getDelegate__(false);
                    encodecfgDel_ del = (encodecfgDel_)del_;
                    del.setYOffset(port, yOffset, context__);
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del_, ex__, null, ref cnt);
                }
                catch(Ice.LocalException ex__)
                {
                    handleException__(del_, ex__, null, ref cnt);
                }
            }
        }

        #endregion
        #region Checked and unchecked cast operations

        /// <summary>
        /// Returns null for a null proxy or when the remote object is not an encodecfg; a proxy that
        /// already is an encodecfgPrx is returned as is, without a remote call.
        /// </summary>
        public static encodecfgPrx checkedCast(Ice.ObjectPrx b)
        {
            // A null proxy gives null without any remote call.
            if(b == null)
            {
                return null;
            }
            // If b already implements encodecfgPrx, it is returned as is: the same object comes
            // back and no type check is made.
            encodecfgPrx d = b as encodecfgPrx;
            // Otherwise ice_isA asks the target whether it supports this type id; a false answer
            // leaves d null, so the method returns null.
            if(d == null && b.ice_isA("::GARDENIA::encodecfg"))
            {
                // The new helper takes b's target through copyFrom__, so it addresses the same
                // object as b but exposes this class's typed operations.
                encodecfgPrxHelper h = new encodecfgPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static encodecfgPrx checkedCast(Ice.ObjectPrx b, Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            encodecfgPrx d = b as encodecfgPrx;
            // Same as the overload above, except that ctx travels with the ice_isA request; ctx is
            // not stored in the returned proxy.
            if(d == null && b.ice_isA("::GARDENIA::encodecfg", ctx))
            {
                encodecfgPrxHelper h = new encodecfgPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        /// <summary>
        /// Checks the facet proxy remotely; a missing facet gives null like a type mismatch.
        /// </summary>
        public static encodecfgPrx checkedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            // ice_facet yields a proxy for facet f of the same object; there is no as-cast
            // shortcut in this form, so the remote check always runs.
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                if(bb.ice_isA("::GARDENIA::encodecfg"))
                {
                    encodecfgPrxHelper h = new encodecfgPrxHelper();
                    // The helper copies the facet proxy, not b, so its calls go to facet f.
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException ex)
            {
            }
            // Reached when ice_isA answers false or the facet does not exist; any other exception
            // from ice_isA propagates to the caller.
            return null;
        }

        public static encodecfgPrx checkedCast(Ice.ObjectPrx b, string f, Dictionary<string, string> ctx)
        {
            if(b == null)
            {
                return null;
            }
            Ice.ObjectPrx bb = b.ice_facet(f);
            try
            {
                // Same as the facet overload above, with ctx sent only on the ice_isA request.
                if(bb.ice_isA("::GARDENIA::encodecfg", ctx))
                {
                    encodecfgPrxHelper h = new encodecfgPrxHelper();
                    h.copyFrom__(bb);
                    return h;
                }
            }
            catch(Ice.FacetNotExistException ex)
            {
            }
            return null;
        }

        /// <summary>
        /// No remote call: a target of the wrong type only shows up when an operation fails.
        /// </summary>
        public static encodecfgPrx uncheckedCast(Ice.ObjectPrx b)
        {
            if(b == null)
            {
                return null;
            }
            // An existing encodecfgPrx is reused as is; any other proxy is wrapped without asking
            // the target, so a target of the wrong type is only found out when a call fails.
            encodecfgPrx d = b as encodecfgPrx;
            if(d == null)
            {
                encodecfgPrxHelper h = new encodecfgPrxHelper();
                h.copyFrom__(b);
                d = h;
            }
            return d;
        }

        public static encodecfgPrx uncheckedCast(Ice.ObjectPrx b, string f)
        {
            if(b == null)
            {
                return null;
            }
            // With a facet, a new helper is always made, even when b is already an encodecfgPrx,
            // because the facet proxy differs from b.
            Ice.ObjectPrx bb = b.ice_facet(f);
            encodecfgPrxHelper h = new encodecfgPrxHelper();
            h.copyFrom__(bb);
            return h;
        }

        #endregion
        #region Marshaling support

        protected override Ice.ObjectDelM_ createDelegateM__()
        {
            // Marshaling delegate, which sends calls through the Ice protocol; getDelegate__ in
            // the operations above yields either this or the direct one.
            return new encodecfgDelM_();
        }

        protected override Ice.ObjectDelD_ createDelegateD__()
        {
            // Direct delegate for collocated calls, which dispatches to the servant without
            // marshaling.
            return new encodecfgDelD_();
        }

        public static void write__(IceInternal.BasicStream os__, encodecfgPrx v__)
        {
            // The proxy is written as an ordinary object proxy; the typed wrapper adds nothing to
            // the encoded form, and read__ restores the type when reading.
            os__.writeProxy(v__);
        }

        public static encodecfgPrx read__(IceInternal.BasicStream is__)
        {
            // A null proxy read from the stream gives null; otherwise it is wrapped, with no
            // remote type check, in the same way uncheckedCast does.
            Ice.ObjectPrx proxy = is__.readProxy();
            if(proxy != null)
            {
                encodecfgPrxHelper result = new encodecfgPrxHelper();
                result.copyFrom__(proxy);
                return result;
            }
            return null;
        }

        #endregion
    }

}
