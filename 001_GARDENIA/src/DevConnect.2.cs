namespace GARDENIA
{
    /// <summary>
    /// Marshals the PTZ and image-flip calls through handler__. Each method is one blocking round
    /// trip with its own Outgoing.
    /// </summary>
    public sealed class ptzDelM_ : Ice.ObjectDelM_, ptzDel_
    {
        /// <summary>
        /// Fetches the PTZ parameters. It returns only after the reply is decoded, or throws a
        /// wrapped local exception.
        /// </summary>
        public void
        getPTZCfg(out PTZParam ptzparameter,
                  System.Collections.Generic.Dictionary<string, string> context__)
        {    
            // Every operation in this class and the ones below is marked Idempotent, setters
            // included. That lets the Ice runtime resend a request after a connection failure even
            // when the server may already have run it. A setter stays correct under a resend only
            // because writing the same value twice leaves the device in the same state. An
            // operation that toggles, appends or counts must not use this mode.
            IceInternal.Outgoing __og = handler__.getOutgoing("getPTZCfg", Ice.OperationMode.Idempotent, context__);
            try
            {
                // invoke sends the request and blocks for the reply. A false result means the
                // server answered with a user exception instead of results.
                bool __ok = __og.invoke();
                try
                {
                    if(!__ok)
                    {
                        try
                        {
                            __og.throwUserException();
                        }
                        catch(Ice.UserException __ex)
                        {
                            // None of these operations declares user exceptions. Any user
                            // exception the server raises is rethrown as UnknownUserException,
                            // carrying the server's type id and the original as inner exception.
                            throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                        }
                    }
                    // istr holds the reply only after invoke has returned. It is read here and
                    // nowhere before.
                    IceInternal.BasicStream __is = __og.istr();
                    // The reply parameters sit inside an encapsulation. Every read must fall
                    // between this call and endReadEncaps.
                    __is.startReadEncaps();
                    ptzparameter = new PTZParam();
                    // Each call decodes into a fresh instance, so a caller never shares the result
                    // with an earlier call. read__ must consume exactly what the server wrote, or
                    // endReadEncaps will not line up.
                    ptzparameter.read__(__is);
                    __is.endReadEncaps();
                }
                catch(Ice.LocalException __ex)
                {
                    // The false flag marks this as a failure while reading the reply, after the
                    // request went out. The proxy layer therefore does not treat it as an unsent
                    // request that can always be retried; whether the call is resent is left to
                    // the Idempotent mode above.
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                // Runs on every path, including thrown exceptions, and gives __og back to
                // handler__. __og must not be used after this.
                handler__.reclaimOutgoing(__og);
            }
        
        }

        /// <summary>
        /// Fetches the image-flip setting. The reply is handled the same way as in getPTZCfg.
        /// </summary>
        public void
        getPTZFlipCfg(out PTZFlipCfg ptzflipsetting,
                      System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("getPTZFlipCfg", Ice.OperationMode.Idempotent, context__);
            try
            {
                bool __ok = __og.invoke();
                try
                {
                    if(!__ok)
                    {
                        try
                        {
                            __og.throwUserException();
                        }
                        catch(Ice.UserException __ex)
                        {
                            throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                        }
                    }
                    IceInternal.BasicStream __is = __og.istr();
                    __is.startReadEncaps();
                    ptzflipsetting = new PTZFlipCfg();
                    ptzflipsetting.read__(__is);
                    __is.endReadEncaps();
                }
                catch(Ice.LocalException __ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }

        /// <summary>
        /// Sends a whole PTZParam. The reply holds no results, only a possible exception.
        /// </summary>
        public void
        setPTZCfg(PTZParam ptzparameter,
                  System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("setPTZCfg", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    // ptzparameter must not be null. Calling write__ on a null reference throws
                    // NullReferenceException, which the LocalException handler does not catch, so
                    // abort is skipped.
                    ptzparameter.write__(__os);
                }
                catch(Ice.LocalException __ex)
                {
                    // Reached only before invoke, while nothing has been sent. A marshalling
                    // failure here therefore never reaches the server.
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                // A reply with no body carries neither results nor an exception. So __ok is only
                // examined when bytes came back, and an empty reply counts as success.
                if(!__og.istr().isEmpty())
                {
                    try
                    {
                        if(!__ok)
                        {
                            try
                            {
                                __og.throwUserException();
                            }
                            catch(Ice.UserException __ex)
                            {
                                throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                            }
                        }
                    // Even a void reply is wrapped in an encapsulation. It is skipped so the reply
                    // stream ends fully consumed.
                    __og.istr().skipEmptyEncaps();
                    }
                    catch(Ice.LocalException __ex)
                    {
                        throw new IceInternal.LocalExceptionWrapper(__ex, false);
                    }
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }

        /// <summary>
        /// Sends the flip setting. The reply is handled the same way as in setPTZCfg.
        /// </summary>
        public void
        setPTZFlipCfg(PTZFlipCfg ptzflipsetting,
                      System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("setPTZFlipCfg", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    ptzflipsetting.write__(__os);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                if(!__og.istr().isEmpty())
                {
                    try
                    {
                        if(!__ok)
                        {
                            try
                            {
                                __og.throwUserException();
                            }
                            catch(Ice.UserException __ex)
                            {
                                throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                            }
                        }
                    __og.istr().skipEmptyEncaps();
                    }
                    catch(Ice.LocalException __ex)
                    {
                        throw new IceInternal.LocalExceptionWrapper(__ex, false);
                    }
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }
    }

    /// <summary>
    /// Marshals the connection-state and RTMP target calls. Most of them take port as their first
    /// in-parameter.
    /// </summary>
    public sealed class rtmpcfgDelM_ : Ice.ObjectDelM_, rtmpcfgDel_
    {
        /// <summary>
        /// Reads the connection state as a one-byte enum. It takes no arguments.
        /// </summary>
        public void
        getConState(out ConState state,
                    System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("getConState", Ice.OperationMode.Idempotent, context__);
            try
            {
                bool __ok = __og.invoke();
                try
                {
                    if(!__ok)
                    {
                        try
                        {
                            __og.throwUserException();
                        }
                        catch(Ice.UserException __ex)
                        {
                            throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                        }
                    }
                    IceInternal.BasicStream __is = __og.istr();
                    __is.startReadEncaps();
                    // The enum travels as a single byte. The C# cast does no range check of its
                    // own, so only what readByte enforces keeps an unlisted value out of ConState.
                    state = (ConState)__is.readByte(2);
                    __is.endReadEncaps();
                }
                catch(Ice.LocalException __ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }

        /// <summary>
        /// Sends port as the only in-parameter and returns the application name the server reports.
        /// </summary>
        public void
        getRtmpAppName(int port, out string appname,
                       System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("getRtmpAppName", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    // The port is the only in-parameter. It is written before invoke, so a
                    // marshalling error stops the call early.
                    __os.writeInt(port);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                try
                {
                    if(!__ok)
                    {
                        try
                        {
                            __og.throwUserException();
                        }
                        catch(Ice.UserException __ex)
                        {
                            throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                        }
                    }
                    IceInternal.BasicStream __is = __og.istr();
                    __is.startReadEncaps();
                    // The string is returned exactly as decoded. Emptiness is not checked.
                    appname = __is.readString();
                    __is.endReadEncaps();
                }
                catch(Ice.LocalException __ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }

        /// <summary>
        /// Unlike the other RTMP getters, this one takes no port argument.
        /// </summary>
        public void
        getRtmpPlayURL(out string urlString,
                       System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("getRtmpPlayURL", Ice.OperationMode.Idempotent, context__);
            try
            {
                bool __ok = __og.invoke();
                try
                {
                    if(!__ok)
                    {
                        try
                        {
                            __og.throwUserException();
                        }
                        catch(Ice.UserException __ex)
                        {
                            throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                        }
                    }
                    IceInternal.BasicStream __is = __og.istr();
                    __is.startReadEncaps();
                    urlString = __is.readString();
                    __is.endReadEncaps();
                }
                catch(Ice.LocalException __ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }

        /// <summary>
        /// Sends port and returns the stream name read from the reply.
        /// </summary>
        public void
        getRtmpStreamName(int port, out string streamname,
                          System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("getRtmpStreamName", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    __os.writeInt(port);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                try
                {
                    if(!__ok)
                    {
                        try
                        {
                            __og.throwUserException();
                        }
                        catch(Ice.UserException __ex)
                        {
                            throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                        }
                    }
                    IceInternal.BasicStream __is = __og.istr();
                    __is.startReadEncaps();
                    streamname = __is.readString();
                    __is.endReadEncaps();
                }
                catch(Ice.LocalException __ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }

        /// <summary>
        /// Sends port and returns the server address as text. The string is not parsed or checked
        /// here.
        /// </summary>
        public void
        getRtmpSvrIP(int port, out string ipString,
                     System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("getRtmpSvrIP", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    __os.writeInt(port);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                try
                {
                    if(!__ok)
                    {
                        try
                        {
                            __og.throwUserException();
                        }
                        catch(Ice.UserException __ex)
                        {
                            throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                        }
                    }
                    IceInternal.BasicStream __is = __og.istr();
                    __is.startReadEncaps();
                    ipString = __is.readString();
                    __is.endReadEncaps();
                }
                catch(Ice.LocalException __ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }

        /// <summary>
        /// Sends port and appname. The name is written to the stream unchecked.
        /// </summary>
        public void
        setRtmpAppName(int port, string appname,
                       System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("setRtmpAppName", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    __os.writeInt(port);
                    // port is written before appname. The order must match the order in which the
                    // server reads the in-parameters.
                    __os.writeString(appname);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                if(!__og.istr().isEmpty())
                {
                    try
                    {
                        if(!__ok)
                        {
                            try
                            {
                                __og.throwUserException();
                            }
                            catch(Ice.UserException __ex)
                            {
                                throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                            }
                        }
                    __og.istr().skipEmptyEncaps();
                    }
                    catch(Ice.LocalException __ex)
                    {
                        throw new IceInternal.LocalExceptionWrapper(__ex, false);
                    }
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }

        /// <summary>
        /// Takes no port, matching getRtmpPlayURL.
        /// </summary>
        public void
        setRtmpPlayURL(string urlString,
                       System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("setRtmpPlayURL", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    __os.writeString(urlString);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                if(!__og.istr().isEmpty())
                {
                    try
                    {
                        if(!__ok)
                        {
                            try
                            {
                                __og.throwUserException();
                            }
                            catch(Ice.UserException __ex)
                            {
                                throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                            }
                        }
                    __og.istr().skipEmptyEncaps();
                    }
                    catch(Ice.LocalException __ex)
                    {
                        throw new IceInternal.LocalExceptionWrapper(__ex, false);
                    }
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }

        /// <summary>
        /// Sends port followed by streamname. The reply has no results.
        /// </summary>
        public void
        setRtmpStreamName(int port, string streamname,
                          System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("setRtmpStreamName", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    __os.writeInt(port);
                    __os.writeString(streamname);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                if(!__og.istr().isEmpty())
                {
                    try
                    {
                        if(!__ok)
                        {
                            try
                            {
                                __og.throwUserException();
                            }
                            catch(Ice.UserException __ex)
                            {
                                throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                            }
                        }
                    __og.istr().skipEmptyEncaps();
                    }
                    catch(Ice.LocalException __ex)
                    {
                        throw new IceInternal.LocalExceptionWrapper(__ex, false);
                    }
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }

        /// <summary>
        /// Sends port followed by ipString. The address travels as text and is not validated here.
        /// </summary>
        public void
        setRtmpSvrIP(int port, string ipString,
                     System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("setRtmpSvrIP", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    __os.writeInt(port);
                    __os.writeString(ipString);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                if(!__og.istr().isEmpty())
                {
                    try
                    {
                        if(!__ok)
                        {
                            try
                            {
                                __og.throwUserException();
                            }
                            catch(Ice.UserException __ex)
                            {
                                throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                            }
                        }
                    __og.istr().skipEmptyEncaps();
                    }
                    catch(Ice.LocalException __ex)
                    {
                        throw new IceInternal.LocalExceptionWrapper(__ex, false);
                    }
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }
    }

    /// <summary>
    /// Marshals the UDP destination and packet-size calls.
    /// </summary>
    public sealed class udpcfgDelM_ : Ice.ObjectDelM_, udpcfgDel_
    {
        /// <summary>
        /// Sends port and returns the destination address as text.
        /// </summary>
        public void
        getUdpDestIp(int port, out string ipString,
                     System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("getUdpDestIp", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    __os.writeInt(port);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                try
                {
                    if(!__ok)
                    {
                        try
                        {
                            __og.throwUserException();
                        }
                        catch(Ice.UserException __ex)
                        {
                            throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                        }
                    }
                    IceInternal.BasicStream __is = __og.istr();
                    __is.startReadEncaps();
                    ipString = __is.readString();
                    __is.endReadEncaps();
                }
                catch(Ice.LocalException __ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }

        /// <summary>
        /// port is sent and udpport is read back. They are separate values, and nothing ties the
        /// result to the argument on this side.
        /// </summary>
        public void
        getUdpDestPort(int port, out int udpport,
                       System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("getUdpDestPort", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    __os.writeInt(port);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                try
                {
                    if(!__ok)
                    {
                        try
                        {
                            __og.throwUserException();
                        }
                        catch(Ice.UserException __ex)
                        {
                            throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                        }
                    }
                    IceInternal.BasicStream __is = __og.istr();
                    __is.startReadEncaps();
                    udpport = __is.readInt();
                    __is.endReadEncaps();
                }
                catch(Ice.LocalException __ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }

        /// <summary>
        /// Unlike the other UDP getters, this one takes no port argument.
        /// </summary>
        public void
        getUdpMTU(out int MaxUnitSize,
                  System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("getUdpMTU", Ice.OperationMode.Idempotent, context__);
            try
            {
                bool __ok = __og.invoke();
                try
                {
                    if(!__ok)
                    {
                        try
                        {
                            __og.throwUserException();
                        }
                        catch(Ice.UserException __ex)
                        {
                            throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                        }
                    }
                    IceInternal.BasicStream __is = __og.istr();
                    __is.startReadEncaps();
                    // The size comes back as the server sent it, with no bounds check on this
                    // side.
                    MaxUnitSize = __is.readInt();
                    __is.endReadEncaps();
                }
                catch(Ice.LocalException __ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }

        /// <summary>
        /// Sends port followed by ipString. The reply has no results.
        /// </summary>
        public void
        setUdpDestIp(int port, string ipString,
                     System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("setUdpDestIp", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    __os.writeInt(port);
                    __os.writeString(ipString);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                if(!__og.istr().isEmpty())
                {
                    try
                    {
                        if(!__ok)
                        {
                            try
                            {
                                __og.throwUserException();
                            }
                            catch(Ice.UserException __ex)
                            {
                                throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                            }
                        }
                    __og.istr().skipEmptyEncaps();
                    }
                    catch(Ice.LocalException __ex)
                    {
                        throw new IceInternal.LocalExceptionWrapper(__ex, false);
                    }
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }

        /// <summary>
        /// Sends two ints and gets no results back.
        /// </summary>
        public void
        setUdpDestPort(int port, int udpport,
                       System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("setUdpDestPort", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    __os.writeInt(port);
                    // Both values are ints, so swapping these two writes would still marshal
                    // without error. The server would then silently take port and udpport the
                    // wrong way round.
                    __os.writeInt(udpport);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                if(!__og.istr().isEmpty())
                {
                    try
                    {
                        if(!__ok)
                        {
                            try
                            {
                                __og.throwUserException();
                            }
                            catch(Ice.UserException __ex)
                            {
                                throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                            }
                        }
                    __og.istr().skipEmptyEncaps();
                    }
                    catch(Ice.LocalException __ex)
                    {
                        throw new IceInternal.LocalExceptionWrapper(__ex, false);
                    }
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }

        /// <summary>
        /// Sends a single int with no port argument, matching getUdpMTU.
        /// </summary>
        public void
        setUdpMTU(int MaxUnitSize,
                  System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("setUdpMTU", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    // No range check is made here. Any int, including zero or a negative value, is
                    // sent as given.
                    __os.writeInt(MaxUnitSize);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                if(!__og.istr().isEmpty())
                {
                    try
                    {
                        if(!__ok)
                        {
                            try
                            {
                                __og.throwUserException();
                            }
                            catch(Ice.UserException __ex)
                            {
                                throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                            }
                        }
                    __og.istr().skipEmptyEncaps();
                    }
                    catch(Ice.LocalException __ex)
                    {
                        throw new IceInternal.LocalExceptionWrapper(__ex, false);
                    }
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }
    }

    /// <summary>
    /// Marshals the RTSP session and server-address calls. Each takes port as its first
    /// in-parameter.
    /// </summary>
    public sealed class rtspcfgDelM_ : Ice.ObjectDelM_, rtspcfgDel_
    {
        /// <summary>
        /// Sends port and returns the session name.
        /// </summary>
        public void
        getRtspSessionName(int port, out string sName,
                           System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("getRtspSessionName", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    __os.writeInt(port);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                try
                {
                    if(!__ok)
                    {
                        try
                        {
                            __og.throwUserException();
                        }
                        catch(Ice.UserException __ex)
                        {
                            throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                        }
                    }
                    IceInternal.BasicStream __is = __og.istr();
                    __is.startReadEncaps();
                    sName = __is.readString();
                    __is.endReadEncaps();
                }
                catch(Ice.LocalException __ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }

        /// <summary>
        /// Sends port and returns the server address as text.
        /// </summary>
        public void
        getRtspSvrIP(int port, out string ipString,
                     System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("getRtspSvrIP", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    __os.writeInt(port);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                try
                {
                    if(!__ok)
                    {
                        try
                        {
                            __og.throwUserException();
                        }
                        catch(Ice.UserException __ex)
                        {
                            throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                        }
                    }
                    IceInternal.BasicStream __is = __og.istr();
                    __is.startReadEncaps();
                    ipString = __is.readString();
                    __is.endReadEncaps();
                }
                catch(Ice.LocalException __ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }

        /// <summary>
        /// Sends port followed by sName. The reply has no results.
        /// </summary>
        public void
        setRtspSessionName(int port, string sName,
                           System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("setRtspSessionName", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    __os.writeInt(port);
                    __os.writeString(sName);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                if(!__og.istr().isEmpty())
                {
                    try
                    {
                        if(!__ok)
                        {
                            try
                            {
                                __og.throwUserException();
                            }
                            catch(Ice.UserException __ex)
                            {
                                throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                            }
                        }
                    __og.istr().skipEmptyEncaps();
                    }
                    catch(Ice.LocalException __ex)
                    {
                        throw new IceInternal.LocalExceptionWrapper(__ex, false);
                    }
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }

        /// <summary>
        /// Sends port followed by ipString. The address is not validated here.
        /// </summary>
        public void
        setRtspSvrIP(int port, string ipString,
                     System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("setRtspSvrIP", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    __os.writeInt(port);
                    __os.writeString(ipString);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                if(!__og.istr().isEmpty())
                {
                    try
                    {
                        if(!__ok)
                        {
                            try
                            {
                                __og.throwUserException();
                            }
                            catch(Ice.UserException __ex)
                            {
                                throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                            }
                        }
                    __og.istr().skipEmptyEncaps();
                    }
                    catch(Ice.LocalException __ex)
                    {
                        throw new IceInternal.LocalExceptionWrapper(__ex, false);
                    }
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }
    }

    /// <summary>
    /// Marshals the master/slave synchronisation calls. None of them take a port argument.
    /// </summary>
    public sealed class syncDelM_ : Ice.ObjectDelM_, syncDel_
    {
        /// <summary>
        /// Takes no arguments and returns the slave address as text.
        /// </summary>
        public void
        getSlaveIP(out string ipString,
                   System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("getSlaveIP", Ice.OperationMode.Idempotent, context__);
            try
            {
                bool __ok = __og.invoke();
                try
                {
                    if(!__ok)
                    {
                        try
                        {
                            __og.throwUserException();
                        }
                        catch(Ice.UserException __ex)
                        {
                            throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                        }
                    }
                    IceInternal.BasicStream __is = __og.istr();
                    __is.startReadEncaps();
                    ipString = __is.readString();
                    __is.endReadEncaps();
                }
                catch(Ice.LocalException __ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }

        /// <summary>
        /// Reads the slave flag as a one-byte YorN.
        /// </summary>
        public void
        getSlaveflag(out YorN Slaveflag,
                     System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("getSlaveflag", Ice.OperationMode.Idempotent, context__);
            try
            {
                bool __ok = __og.invoke();
                try
                {
                    if(!__ok)
                    {
                        try
                        {
                            __og.throwUserException();
                        }
                        catch(Ice.UserException __ex)
                        {
                            throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                        }
                    }
                    IceInternal.BasicStream __is = __og.istr();
                    __is.startReadEncaps();
                    // Must be read with the same argument that setSlaveflag passes to writeByte,
                    // or the flag will not round-trip.
                    Slaveflag = (YorN)__is.readByte(2);
                    __is.endReadEncaps();
                }
                catch(Ice.LocalException __ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(__ex, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }

        /// <summary>
        /// Sends the slave address as text. It is not checked here.
        /// </summary>
        public void
        setSlaveIP(string ipString,
                   System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("setSlaveIP", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    // The address is written as the sole in-parameter. There is no port in front
                    // of it.
                    __os.writeString(ipString);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                if(!__og.istr().isEmpty())
                {
                    try
                    {
                        if(!__ok)
                        {
                            try
                            {
                                __og.throwUserException();
                            }
                            catch(Ice.UserException __ex)
                            {
                                throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                            }
                        }
                    __og.istr().skipEmptyEncaps();
                    }
                    catch(Ice.LocalException __ex)
                    {
                        throw new IceInternal.LocalExceptionWrapper(__ex, false);
                    }
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }

        /// <summary>
        /// Sends the slave flag as a single byte.
        /// </summary>
        public void
        setSlaveflag(YorN Slaveflag,
                     System.Collections.Generic.Dictionary<string, string> context__)
        {    
            IceInternal.Outgoing __og = handler__.getOutgoing("setSlaveflag", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream __os = __og.ostr();
                    // Keep this argument in step with the one getSlaveflag passes to readByte.
                    __os.writeByte((byte)Slaveflag, 2);
                }
                catch(Ice.LocalException __ex)
                {
                    __og.abort(__ex);
                }
                bool __ok = __og.invoke();
                if(!__og.istr().isEmpty())
                {
                    try
                    {
                        if(!__ok)
                        {
                            try
                            {
                                __og.throwUserException();
                            }
                            catch(Ice.UserException __ex)
                            {
                                throw new Ice.UnknownUserException(__ex.ice_name(), __ex);
                            }
                        }
                    __og.istr().skipEmptyEncaps();
                    }
                    catch(Ice.LocalException __ex)
                    {
                        throw new IceInternal.LocalExceptionWrapper(__ex, false);
                    }
                }
            }
            finally
            {
                handler__.reclaimOutgoing(__og);
            }
        
        }
    }
}
