/*
 * Serves the encodecfg interface over Ice: subclasses supply the eighteen abstract get/set
 * operations, and this class turns incoming requests into calls on them. dispatch__ looks the
 * request's operation name up in a sorted name table and picks a static helper by its index. The
 * helper unmarshals the port and any input value from the request encapsulation, checks the call's
 * mode, invokes the servant, and writes any out value to the reply stream. The id table answers
 * type queries, and the marshaling overrides write the class as an empty slice over the Ice object
 * base.
 */
namespace GARDENIA
{
    /// <summary>
    /// Abstract servant base. A concrete class overrides only the Current-taking operations, and it
    /// inherits dispatch, type identity and marshaling from here.
    /// </summary>
    public abstract class encodecfgDisp_ : Ice.ObjectImpl, encodecfg
    {
        #region Slice operations

        /// <summary>
        /// The servant implements this. When it returns, the out value is sent back as the reply,
        /// and an exception thrown here leaves the reply unwritten and passes up through
        /// dispatch__.
        /// </summary>
        public abstract void getVBREnable(int port, out YorN VBRflag, Ice.Current current__);

        public abstract void setVBREnable(int port, YorN VBRflag, Ice.Current current__);

        public abstract void getStreamingProtocol(int port, out int SPtype, Ice.Current current__);

        public abstract void setStreamingProtocol(int port, int SPtype, Ice.Current current__);

        public abstract void getVEncodeParam(int port, out VideoEncParam Vparam, Ice.Current current__);

        public abstract void setVEncodeParam(int port, VideoEncParam Vparam, Ice.Current current__);

        public abstract void getAEncodeParam(int port, out AudioEncParam Aparam, Ice.Current current__);

        public abstract void setAEncodeParam(int port, AudioEncParam Aparam, Ice.Current current__);

        public abstract void getXOffset(int port, out int xOffset, Ice.Current current__);

        public abstract void setXOffset(int port, int xOffset, Ice.Current current__);

        public abstract void getYOffset(int port, out int yOffset, Ice.Current current__);

        public abstract void setYOffset(int port, int yOffset, Ice.Current current__);

        public abstract void getStretchingEnable(int port, out YorN stretchingEnableflag, Ice.Current current__);

        public abstract void setStretchingEnable(int port, YorN stretchingEnableflag, Ice.Current current__);

        public abstract void getImageWidth(int port, out int imageWidth, Ice.Current current__);

        public abstract void setImageWidth(int port, int imageWidth, Ice.Current current__);

        public abstract void getImageHeight(int port, out int imageHeight, Ice.Current current__);

        public abstract void setImageHeight(int port, int imageHeight, Ice.Current current__);

        /// <summary>
        /// Each Current-less overload forwards to the abstract overload with
        /// Ice.ObjectImpl.defaultCurrent, so local callers reach the same implementation without
        /// building a request context.
        /// </summary>
        public void getVBREnable(int port, out YorN VBRflag)
        {
            getVBREnable(port, out VBRflag, Ice.ObjectImpl.defaultCurrent);
        }

        public void setVBREnable(int port, YorN VBRflag)
        {
            setVBREnable(port, VBRflag, Ice.ObjectImpl.defaultCurrent);
        }

        public void getStreamingProtocol(int port, out int SPtype)
        {
            getStreamingProtocol(port, out SPtype, Ice.ObjectImpl.defaultCurrent);
        }

        public void setStreamingProtocol(int port, int SPtype)
        {
            setStreamingProtocol(port, SPtype, Ice.ObjectImpl.defaultCurrent);
        }

        public void getVEncodeParam(int port, out VideoEncParam Vparam)
        {
            getVEncodeParam(port, out Vparam, Ice.ObjectImpl.defaultCurrent);
        }

        public void setVEncodeParam(int port, VideoEncParam Vparam)
        {
            setVEncodeParam(port, Vparam, Ice.ObjectImpl.defaultCurrent);
        }

        public void getAEncodeParam(int port, out AudioEncParam Aparam)
        {
            getAEncodeParam(port, out Aparam, Ice.ObjectImpl.defaultCurrent);
        }

        public void setAEncodeParam(int port, AudioEncParam Aparam)
        {
            setAEncodeParam(port, Aparam, Ice.ObjectImpl.defaultCurrent);
        }

        public void getXOffset(int port, out int xOffset)
        {
            getXOffset(port, out xOffset, Ice.ObjectImpl.defaultCurrent);
        }

        public void setXOffset(int port, int xOffset)
        {
            setXOffset(port, xOffset, Ice.ObjectImpl.defaultCurrent);
        }

        public void getYOffset(int port, out int yOffset)
        {
            getYOffset(port, out yOffset, Ice.ObjectImpl.defaultCurrent);
        }

        public void setYOffset(int port, int yOffset)
        {
            setYOffset(port, yOffset, Ice.ObjectImpl.defaultCurrent);
        }

        public void getStretchingEnable(int port, out YorN stretchingEnableflag)
        {
            getStretchingEnable(port, out stretchingEnableflag, Ice.ObjectImpl.defaultCurrent);
        }

        public void setStretchingEnable(int port, YorN stretchingEnableflag)
        {
            setStretchingEnable(port, stretchingEnableflag, Ice.ObjectImpl.defaultCurrent);
        }

        public void getImageWidth(int port, out int imageWidth)
        {
            getImageWidth(port, out imageWidth, Ice.ObjectImpl.defaultCurrent);
        }

        public void setImageWidth(int port, int imageWidth)
        {
            setImageWidth(port, imageWidth, Ice.ObjectImpl.defaultCurrent);
        }

        public void getImageHeight(int port, out int imageHeight)
        {
            getImageHeight(port, out imageHeight, Ice.ObjectImpl.defaultCurrent);
        }

        public void setImageHeight(int port, int imageHeight)
        {
            setImageHeight(port, imageHeight, Ice.ObjectImpl.defaultCurrent);
        }
        #endregion

        #region Slice type-related members

        /// <summary>
        /// Holds the type ids in ordinal order, because ice_isA binary-searches this array;
        /// "::GARDENIA::encodecfg" sorts before "::Ice::Object" since 'G' precedes 'I'. That order
        /// is also why index 0 is this type's own id, so any new id must keep the order.
        /// </summary>
        public static new string[] ids__ =
        {
            "::GARDENIA::encodecfg",
            "::Ice::Object"
        };

        /// <summary>
        /// Reports whether the object supports the given type id by an ordinal, case-sensitive
        /// binary search of ids__. For example, "::Ice::Object" is found at index 1 and returns
        /// true, while a differently cased spelling returns false.
        /// </summary>
        public override bool ice_isA(string s)
        {
            return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
        }

        public override bool ice_isA(string s, Ice.Current current__)
        {
            return System.Array.BinarySearch(ids__, s, IceUtilInternal.StringUtil.OrdinalStringComparer) >= 0;
        }

        public override string[] ice_ids()
        {
            return ids__;
        }

        public override string[] ice_ids(Ice.Current current__)
        {
            return ids__;
        }

        /// <summary>
        /// Returns ids__[0], which is this interface's id only while the ordinal sort keeps it
        /// first.
        /// </summary>
        public override string ice_id()
        {
            return ids__[0];
        }

        public override string ice_id(Ice.Current current__)
        {
            return ids__[0];
        }

        /// <summary>
        /// Static form of the same id, so a caller can get it without an instance; write__ uses it
        /// to tag the marshaled slice.
        /// </summary>
        public static new string ice_staticId()
        {
            return ids__[0];
        }
        #endregion

        #region Operation dispatch

        /// <summary>
        /// Reply path shared by every getter helper below: read the port, close the input
        /// encapsulation, call the servant, then marshal the out value into the reply stream.
        /// </summary>
        public static Ice.DispatchStatus getVBREnable___(encodecfg obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            // Every operation here is declared Idempotent, so a request whose mode doesn't match
            // that declaration is rejected here before any argument is read.
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            // The port has to be read between startReadEncaps and endReadEncaps. Closing the
            // encapsulation too early, or reading past it, makes the stream fail to unmarshal.
            is__.startReadEncaps();
            int port;
            port = is__.readInt();
            // The input is closed before the servant runs, so the implementation never sees a
            // half-read request stream.
            is__.endReadEncaps();
            YorN VBRflag;
            IceInternal.BasicStream os__ = inS__.ostr();
            // The servant runs only after the reply stream is fetched, but nothing is written
            // until it returns, so a throwing servant leaves the reply empty.
            obj__.getVBREnable(port, out VBRflag, current__);
            // YorN travels as one byte. The second argument, 2, is the enumerator bound, so the
            // stream refuses to write a value outside 0 and 1.
            os__.writeByte((byte)VBRflag, 2);
            return Ice.DispatchStatus.DispatchOK;
        }

        /// <summary>
        /// Setter helper pattern: read the port and then the new value, in the same order the
        /// client wrote them, close the encapsulation, and only then call the servant. No reply
        /// data is written.
        /// </summary>
        public static Ice.DispatchStatus setVBREnable___(encodecfg obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int port;
            port = is__.readInt();
            YorN VBRflag;
            // Reads the flag as one byte with bound 2, so a value of 2 or higher on the wire fails
            // during unmarshaling instead of reaching the servant as an undefined YorN.
            VBRflag = (YorN)is__.readByte(2);
            // endReadEncaps comes after both parameters, because both travel in one encapsulation.
            // Reading the value after closing it would break the stream position.
            is__.endReadEncaps();
            obj__.setVBREnable(port, VBRflag, current__);
            return Ice.DispatchStatus.DispatchOK;
        }

        /// <summary>
        /// Returns the protocol as a plain int. No range is checked here, so whatever the servant
        /// sets goes out unchanged.
        /// </summary>
        public static Ice.DispatchStatus getStreamingProtocol___(encodecfg obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int port;
            port = is__.readInt();
            is__.endReadEncaps();
            int SPtype;
            IceInternal.BasicStream os__ = inS__.ostr();
            obj__.getStreamingProtocol(port, out SPtype, current__);
            os__.writeInt(SPtype);
            return Ice.DispatchStatus.DispatchOK;
        }

        public static Ice.DispatchStatus setStreamingProtocol___(encodecfg obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int port;
            port = is__.readInt();
            int SPtype;
            SPtype = is__.readInt();
            is__.endReadEncaps();
            obj__.setStreamingProtocol(port, SPtype, current__);
            return Ice.DispatchStatus.DispatchOK;
        }

        /// <summary>
        /// Same as the other getters, except that the reply is a VideoEncParam record that marshals
        /// itself.
        /// </summary>
        public static Ice.DispatchStatus getVEncodeParam___(encodecfg obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int port;
            port = is__.readInt();
            is__.endReadEncaps();
            VideoEncParam Vparam;
            IceInternal.BasicStream os__ = inS__.ostr();
            obj__.getVEncodeParam(port, out Vparam, current__);
            // The record writes its own fields to the reply through write__, so the wire layout is
            // defined by VideoEncParam and not by this helper.
            Vparam.write__(os__);
            return Ice.DispatchStatus.DispatchOK;
        }

        /// <summary>
        /// The record is unmarshaled before the encapsulation closes, just like the scalar values
        /// in the other setters.
        /// </summary>
        public static Ice.DispatchStatus setVEncodeParam___(encodecfg obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int port;
            port = is__.readInt();
            VideoEncParam Vparam;
            // A fresh instance is built first because read__ fills an existing object from the
            // stream.
            Vparam = new VideoEncParam();
            Vparam.read__(is__);
            is__.endReadEncaps();
            obj__.setVEncodeParam(port, Vparam, current__);
            return Ice.DispatchStatus.DispatchOK;
        }

        /// <summary>
        /// Audio counterpart of getVEncodeParam___, marshaling an AudioEncParam record into the
        /// reply.
        /// </summary>
        public static Ice.DispatchStatus getAEncodeParam___(encodecfg obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int port;
            port = is__.readInt();
            is__.endReadEncaps();
            AudioEncParam Aparam;
            IceInternal.BasicStream os__ = inS__.ostr();
            obj__.getAEncodeParam(port, out Aparam, current__);
            // AudioEncParam writes its own fields, so its layout is defined by that type.
            Aparam.write__(os__);
            return Ice.DispatchStatus.DispatchOK;
        }

        /// <summary>
        /// Reads the port, then a new AudioEncParam filled by its own read__, before closing the
        /// encapsulation and calling the servant.
        /// </summary>
        public static Ice.DispatchStatus setAEncodeParam___(encodecfg obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int port;
            port = is__.readInt();
            AudioEncParam Aparam;
            Aparam = new AudioEncParam();
            Aparam.read__(is__);
            is__.endReadEncaps();
            obj__.setAEncodeParam(port, Aparam, current__);
            return Ice.DispatchStatus.DispatchOK;
        }

        /// <summary>
        /// Replies with the x offset as a signed int. Negative values pass through, because nothing
        /// here checks a range.
        /// </summary>
        public static Ice.DispatchStatus getXOffset___(encodecfg obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int port;
            port = is__.readInt();
            is__.endReadEncaps();
            int xOffset;
            IceInternal.BasicStream os__ = inS__.ostr();
            obj__.getXOffset(port, out xOffset, current__);
            os__.writeInt(xOffset);
            return Ice.DispatchStatus.DispatchOK;
        }

        /// <summary>
        /// Reads the port and the offset as two ints in that order, then hands them to the servant.
        /// </summary>
        public static Ice.DispatchStatus setXOffset___(encodecfg obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int port;
            port = is__.readInt();
            int xOffset;
            xOffset = is__.readInt();
            is__.endReadEncaps();
            obj__.setXOffset(port, xOffset, current__);
            return Ice.DispatchStatus.DispatchOK;
        }

        /// <summary>
        /// Same shape as getXOffset___, for the vertical offset.
        /// </summary>
        public static Ice.DispatchStatus getYOffset___(encodecfg obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int port;
            port = is__.readInt();
            is__.endReadEncaps();
            int yOffset;
            IceInternal.BasicStream os__ = inS__.ostr();
            obj__.getYOffset(port, out yOffset, current__);
            os__.writeInt(yOffset);
            return Ice.DispatchStatus.DispatchOK;
        }

        /// <summary>
        /// Same shape as setXOffset___, for the vertical offset.
        /// </summary>
        public static Ice.DispatchStatus setYOffset___(encodecfg obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int port;
            port = is__.readInt();
            int yOffset;
            yOffset = is__.readInt();
            is__.endReadEncaps();
            obj__.setYOffset(port, yOffset, current__);
            return Ice.DispatchStatus.DispatchOK;
        }

        /// <summary>
        /// Replies with the stretching flag, marshaled like the VBR flag as one bounded byte.
        /// </summary>
        public static Ice.DispatchStatus getStretchingEnable___(encodecfg obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int port;
            port = is__.readInt();
            is__.endReadEncaps();
            YorN stretchingEnableflag;
            IceInternal.BasicStream os__ = inS__.ostr();
            obj__.getStretchingEnable(port, out stretchingEnableflag, current__);
            // Bound 2 again, so only the two YorN enumerators can be sent.
            os__.writeByte((byte)stretchingEnableflag, 2);
            return Ice.DispatchStatus.DispatchOK;
        }

        /// <summary>
        /// Reads the port and then a one-byte YorN with bound 2, so an out-of-range byte fails
        /// during unmarshaling.
        /// </summary>
        public static Ice.DispatchStatus setStretchingEnable___(encodecfg obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int port;
            port = is__.readInt();
            YorN stretchingEnableflag;
            stretchingEnableflag = (YorN)is__.readByte(2);
            is__.endReadEncaps();
            obj__.setStretchingEnable(port, stretchingEnableflag, current__);
            return Ice.DispatchStatus.DispatchOK;
        }

        /// <summary>
        /// Replies with the width as a signed int. Zero or negative values are whatever the servant
        /// returns.
        /// </summary>
        public static Ice.DispatchStatus getImageWidth___(encodecfg obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int port;
            port = is__.readInt();
            is__.endReadEncaps();
            int imageWidth;
            IceInternal.BasicStream os__ = inS__.ostr();
            obj__.getImageWidth(port, out imageWidth, current__);
            os__.writeInt(imageWidth);
            return Ice.DispatchStatus.DispatchOK;
        }

        /// <summary>
        /// Reads the port and the new width, then passes them on without checking them.
        /// </summary>
        public static Ice.DispatchStatus setImageWidth___(encodecfg obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int port;
            port = is__.readInt();
            int imageWidth;
            imageWidth = is__.readInt();
            is__.endReadEncaps();
            obj__.setImageWidth(port, imageWidth, current__);
            return Ice.DispatchStatus.DispatchOK;
        }

        /// <summary>
        /// Same shape as getImageWidth___, for height.
        /// </summary>
        public static Ice.DispatchStatus getImageHeight___(encodecfg obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int port;
            port = is__.readInt();
            is__.endReadEncaps();
            int imageHeight;
            IceInternal.BasicStream os__ = inS__.ostr();
            obj__.getImageHeight(port, out imageHeight, current__);
            os__.writeInt(imageHeight);
            return Ice.DispatchStatus.DispatchOK;
        }

        /// <summary>
        /// Same shape as setImageWidth___, for height.
        /// </summary>
        public static Ice.DispatchStatus setImageHeight___(encodecfg obj__, IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int port;
            port = is__.readInt();
            int imageHeight;
            imageHeight = is__.readInt();
            is__.endReadEncaps();
            obj__.setImageHeight(port, imageHeight, current__);
            return Ice.DispatchStatus.DispatchOK;
        }

        /// <summary>
        /// Holds every dispatchable operation name in ordinal order, because dispatch__
        /// binary-searches it and maps each index to a switch case. Adding an operation means
        /// placing it in order and renumbering every case after it; for example,
        /// "getStretchingEnable" follows "getStreamingProtocol" because 'a' sorts before 't'.
        /// </summary>
        static string[] all__ =
        {
            "getAEncodeParam",
            "getImageHeight",
            "getImageWidth",
            "getStreamingProtocol",
            "getStretchingEnable",
            "getVBREnable",
            "getVEncodeParam",
            "getXOffset",
            "getYOffset",
            "ice_id",
            "ice_ids",
            "ice_isA",
            "ice_ping",
            "setAEncodeParam",
            "setImageHeight",
            "setImageWidth",
            "setStreamingProtocol",
            "setStretchingEnable",
            "setVBREnable",
            "setVEncodeParam",
            "setXOffset",
            "setYOffset"
        };

        /// <summary>
        /// Entry point for each request on this servant. The operation name alone chooses the
        /// helper, so matching is exact and case-sensitive.
        /// </summary>
        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            // With an ordinal binary search, "setXOffset" lands at index 20 and is routed by case
            // 20, while a name that isn't in all__ yields a negative index.
            int pos = System.Array.BinarySearch(all__, current__.operation, IceUtilInternal.StringUtil.OrdinalStringComparer);
            // A negative index means the name isn't listed, and the client then receives
            // OperationNotExistException naming the identity, facet and operation.
            if(pos < 0)
            {
                throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
            }

            // Each case number must equal the name's position in all__. If the two drift apart, a
            // request silently runs the wrong operation.
            switch(pos)
            {
                case 0:
                {
                    return getAEncodeParam___(this, inS__, current__);
                }
                case 1:
                {
                    return getImageHeight___(this, inS__, current__);
                }
                case 2:
                {
                    return getImageWidth___(this, inS__, current__);
                }
                case 3:
                {
                    return getStreamingProtocol___(this, inS__, current__);
                }
                case 4:
                {
                    return getStretchingEnable___(this, inS__, current__);
                }
                case 5:
                {
                    return getVBREnable___(this, inS__, current__);
                }
                case 6:
                {
                    return getVEncodeParam___(this, inS__, current__);
                }
                case 7:
                {
                    return getXOffset___(this, inS__, current__);
                }
                case 8:
                {
                    return getYOffset___(this, inS__, current__);
                }
                // Indices 9 to 12 are the standard Ice object operations, which are handled by
                // helpers inherited from Ice.ObjectImpl and not defined in this class.
                case 9:
                {
                    return ice_id___(this, inS__, current__);
                }
                case 10:
                {
                    return ice_ids___(this, inS__, current__);
                }
                case 11:
                {
                    return ice_isA___(this, inS__, current__);
                }
                case 12:
                {
                    return ice_ping___(this, inS__, current__);
                }
                case 13:
                {
                    return setAEncodeParam___(this, inS__, current__);
                }
                case 14:
                {
                    return setImageHeight___(this, inS__, current__);
                }
                case 15:
                {
                    return setImageWidth___(this, inS__, current__);
                }
                case 16:
                {
                    return setStreamingProtocol___(this, inS__, current__);
                }
                case 17:
                {
                    return setStretchingEnable___(this, inS__, current__);
                }
                case 18:
                {
                    return setVBREnable___(this, inS__, current__);
                }
                case 19:
                {
                    return setVEncodeParam___(this, inS__, current__);
                }
                case 20:
                {
                    return setXOffset___(this, inS__, current__);
                }
                case 21:
                {
                    return setYOffset___(this, inS__, current__);
                }
            }

            // All 22 indices have a case, so this point is reached only if all__ and the switch
            // disagree; in release builds the throw below still rejects the request.
            System.Diagnostics.Debug.Assert(false);
            throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }
        #endregion

        #region Marshaling support

        /// <summary>
        /// Marshals the class as a type id followed by an empty slice, since it has no data members
        /// of its own, and then lets the base write its part.
        /// </summary>
        public override void write__(IceInternal.BasicStream os__)
        {
            // The type id comes first, so a reader can tell which slice follows.
            os__.writeTypeId(ice_staticId());
            // The start and end calls with nothing between them still produce a slice boundary, so
            // readers that skip slices stay in step.
            os__.startWriteSlice();
            os__.endWriteSlice();
            // The base part goes last, so the slices run from the most derived class to the base,
            // and read__ must consume them in that same order.
            base.write__(os__);
        }

        /// <summary>
        /// rid__ says whether this slice's type id still has to be read, because the caller may
        /// already have consumed it to pick the type.
        /// </summary>
        public override void read__(IceInternal.BasicStream is__, bool rid__)
        {
            // The type id is skipped only when the caller has already read it, which keeps the
            // stream aligned with what write__ produced.
            if(rid__)
            {
                is__.readTypeId();
            }
            is__.startReadSlice();
            is__.endReadSlice();
            // Passes true because the base slice's type id is always on the stream here, written
            // by base.write__.
            base.read__(is__, true);
        }

        /// <summary>
        /// The Ice.OutputStream overloads aren't supported for this type. Any attempt throws a
        /// MarshalException with the reason text below.
        /// </summary>
        public override void write__(Ice.OutputStream outS__)
        {
            Ice.MarshalException ex = new Ice.MarshalException();
            ex.reason = "type GARDENIA::encodecfg was not generated with stream support";
            throw ex;
        }

        /// <summary>
        /// Same as the OutputStream overload: reading through Ice.InputStream always throws a
        /// MarshalException.
        /// </summary>
        public override void read__(Ice.InputStream inS__, bool rid__)
        {
            Ice.MarshalException ex = new Ice.MarshalException();
            ex.reason = "type GARDENIA::encodecfg was not generated with stream support";
            throw ex;
        }
        #endregion
    }
}
