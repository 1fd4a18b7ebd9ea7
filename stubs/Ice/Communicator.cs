// Stand-in for the ZeroC Ice 3.4 runtime for .NET: the communicator, the TCP transport and the
// object adapter that the stand-in servers use. A request carries its id, the target identity and
// facet, the operation, its mode, the context and the encoded parameters; the reply carries a
// status and then the results, a user exception, or what was not found.
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Ice
{
    public sealed class Util
    {
        public static Communicator initialize()
        {
            return new Communicator();
        }
    }

    public class Communicator
    {
        private readonly object mutex_ = new object();
        private readonly Dictionary<string, IceInternal.Connection> connections_ = new Dictionary<string, IceInternal.Connection>();
        private readonly List<ObjectAdapter> adapters_ = new List<ObjectAdapter>();
        private readonly ManualResetEvent shutdown_ = new ManualResetEvent(false);
        private bool destroyed_;

        internal Communicator()
        {
        }

        /// <summary>Parses "name:tcp -h HOST -p PORT [-t TIMEOUT]"; a name may be "category/name".</summary>
        public ObjectPrx stringToProxy(string str)
        {
            checkDestroyed();
            // This stub takes only one tcp endpoint with -h, -p and -t and ignores any other
            // option that comes in pairs, where Ice accepts several endpoints, other transports
            // and proxy options.
            int colon = str.IndexOf(':');
            if(colon <= 0)
            {
                throw new ProxyParseException(str);
            }
            string name = str.Substring(0, colon).Trim();
            string host;
            int port, timeout;
            parseEndpoint(str.Substring(colon + 1), out host, out port, out timeout);
            int slash = name.IndexOf('/');
            Identity id = slash < 0 ? new Identity(name, "") : new Identity(name.Substring(slash + 1), name.Substring(0, slash));
            IceInternal.Reference r = new IceInternal.Reference(this, id, "", host, port).changeTimeout(timeout);
            ObjectPrxHelperBase p = new ObjectPrxHelperBase();
            p.setup__(r);
            return p;
        }

        internal static void parseEndpoint(string str, out string host, out int port, out int timeout)
        {
            string[] arg = str.Split(new char[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries);
            host = null;
            port = -1;
            timeout = -1;
            if(arg.Length == 0 || arg[0] != "tcp")
            {
                throw new ProxyParseException(str);
            }
            for(int i = 1; i + 1 < arg.Length; i += 2)
            {
                if(arg[i] == "-h")
                {
                    host = arg[i + 1];
                }
                else if(arg[i] == "-p" && !int.TryParse(arg[i + 1], out port) || arg[i] == "-t" && !int.TryParse(arg[i + 1], out timeout))
                {
                    throw new ProxyParseException(str);
                }
            }
            if(host == null || port < 0 || port > 65535)
            {
                throw new ProxyParseException(str);
            }
        }

        public ObjectAdapter createObjectAdapterWithEndpoints(string name, string endpoints)
        {
            lock(mutex_)
            {
                checkDestroyed();
                // The adapter name is ignored here, so a second adapter with the same name is
                // accepted; Ice rejects it with AlreadyRegisteredException.
                ObjectAdapter a = new ObjectAdapter(this, name, endpoints);
                adapters_.Add(a);
                return a;
            }
        }

        /// <summary>Stops the adapters taking new connections; calls under way still finish.</summary>
        public void shutdown()
        {
            List<ObjectAdapter> adapters;
            lock(mutex_)
            {
                adapters = new List<ObjectAdapter>(adapters_);
            }
            foreach(ObjectAdapter a in adapters)
            {
                a.deactivate__();
            }
            shutdown_.Set();
        }

        public void waitForShutdown()
        {
            // Returns as soon as shutdown has been called; Ice's waitForShutdown on the server
            // side also waits until the operations already dispatching have completed.
            shutdown_.WaitOne();
        }

        /// <summary>Waits for the calls under way, then closes every connection of this communicator.</summary>
        public void destroy()
        {
            List<ObjectAdapter> adapters;
            List<IceInternal.Connection> connections;
            lock(mutex_)
            {
                if(destroyed_)
                {
                    return;
                }
                destroyed_ = true;
                adapters = new List<ObjectAdapter>(adapters_);
                connections = new List<IceInternal.Connection>(connections_.Values);
                adapters_.Clear();
                connections_.Clear();
            }
            shutdown();
            foreach(ObjectAdapter a in adapters)
            {
                a.destroy__();
            }
            foreach(IceInternal.Connection c in connections)
            {
                c.close();
            }
        }

        private void checkDestroyed()
        {
            if(destroyed_)
            {
                throw new CommunicatorDestroyedException();
            }
        }

        internal bool destroyed__()
        {
            return destroyed_;
        }

        /// <summary>One connection per host and port, made again once it has failed.</summary>
        internal IceInternal.Connection connection__(IceInternal.Reference r)
        {
            string key = r.host + ":" + r.port;
            lock(mutex_)
            {
                checkDestroyed();
                IceInternal.Connection c;
                if(connections_.TryGetValue(key, out c) && !c.closed)
                {
                    return c;
                }
            }
            IceInternal.Connection n = IceInternal.Connection.connect(this, r.host, r.port, r.timeout);
            lock(mutex_)
            {
                if(destroyed_)
                {
                    n.close();
                    throw new CommunicatorDestroyedException();
                }
                connections_[key] = n;
            }
            return n;
        }

        internal ObjectAdapter findAdapter__(IceInternal.Reference r)
        {
            lock(mutex_)
            {
                checkDestroyed();
                foreach(ObjectAdapter a in adapters_)
                {
                    if(a.serves__(r.host, r.port))
                    {
                        return a;
                    }
                }
            }
            return null;
        }
    }

    /// <summary>Listens on one TCP endpoint and dispatches each request to the servant of its identity.</summary>
    public class ObjectAdapter
    {
        private readonly Communicator communicator_;
        private readonly string host_;
        private readonly int port_;
        private readonly Dictionary<Identity, Object> servants_ = new Dictionary<Identity, Object>();
        private readonly List<Socket> connections_ = new List<Socket>();
        private readonly object mutex_ = new object();
        private Socket listener_;
        private int dispatching_;
        private bool active_;
        private bool destroyed_;

        internal ObjectAdapter(Communicator communicator, string name, string endpoints)
        {
            communicator_ = communicator;
            int timeout;
            Communicator.parseEndpoint(endpoints, out host_, out port_, out timeout);
        }

        public ObjectPrx add(Object servant, Identity id)
        {
            lock(mutex_)
            {
                // A servant already registered under the same identity is replaced without error
                // here, where Ice throws AlreadyRegisteredException.
                servants_[id] = servant;
            }
            // The returned proxy carries only id.name, so a non-empty category is dropped, unlike
            // Ice, whose proxy keeps the full identity.
            return communicator_.stringToProxy(string.Format("{0}:tcp -h {1} -p {2}", id.name, host_, port_));
        }

        public void activate()
        {
            Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // SO_REUSEADDR alone lets the endpoint be bound again while the connections closed by
            // a restart linger; Mono's ReuseAddress option would also let a second listener in.
            int one = 1;
            setsockopt((int)s.Handle, 1, 2, ref one, sizeof(int));
            try
            {
                s.Bind(new IPEndPoint(IceInternal.Connection.address(host_), port_));
                s.Listen(16);
            }
            catch(System.Net.Sockets.SocketException ex)
            {
                s.Close();
                throw new SocketException(string.Format("cannot listen on {0}:{1}: {2}", host_, port_, ex.Message));
            }
            lock(mutex_)
            {
                listener_ = s;
                active_ = true;
            }
            Thread t = new Thread(accept);
            t.IsBackground = true;
            t.Start();
        }

        [System.Runtime.InteropServices.DllImport("libc")]
        private static extern int setsockopt(int socket, int level, int name, ref int value, int length);

        internal bool serves__(string host, int port)
        {
            lock(mutex_)
            {
                return active_ && !destroyed_ && port == port_ && host == host_;
            }
        }

        internal Object enter__(Identity id)
        {
            lock(mutex_)
            {
                Object servant;
                if(destroyed_ || !servants_.TryGetValue(id, out servant))
                {
                    return null;
                }
                ++dispatching_;
                return servant;
            }
        }

        internal void leave__()
        {
            lock(mutex_)
            {
                --dispatching_;
                Monitor.PulseAll(mutex_);
            }
        }

        internal void deactivate__()
        {
            Socket l;
            lock(mutex_)
            {
                active_ = false;
                l = listener_;
                listener_ = null;
            }
            if(l != null)
            {
                l.Close();
            }
        }

        internal void destroy__()
        {
            deactivate__();
            List<Socket> connections;
            lock(mutex_)
            {
                while(dispatching_ > 0)
                {
                    Monitor.Wait(mutex_);
                }
                destroyed_ = true;
                connections = new List<Socket>(connections_);
                connections_.Clear();
            }
            foreach(Socket c in connections)
            {
                try
                {
                    lock(c)
                    {
                        c.Send(IceInternal.Connection.header(IceInternal.Connection.CLOSE, IceInternal.Connection.HEADER_SIZE));
                    }
                    c.Shutdown(SocketShutdown.Both);
                }
                catch(System.Exception)
                {
                }
                c.Close();
            }
        }

        private void accept()
        {
            while(true)
            {
                Socket l;
                lock(mutex_)
                {
                    l = listener_;
                }
                if(l == null)
                {
                    return;
                }
                Socket c;
                try
                {
                    c = l.Accept();
                }
                catch(System.Exception)
                {
                    return;
                }
                lock(mutex_)
                {
                    if(destroyed_ || !active_)
                    {
                        c.Close();
                        continue;
                    }
                    connections_.Add(c);
                }
                Thread t = new Thread(delegate() { serve(c); });
                t.IsBackground = true;
                t.Start();
            }
        }

        private void serve(Socket c)
        {
            try
            {
                c.NoDelay = true;
                c.Send(IceInternal.Connection.header(IceInternal.Connection.VALIDATE, IceInternal.Connection.HEADER_SIZE));
                while(true)
                {
                    byte type;
                    byte[] body = IceInternal.Connection.readMessage(c, out type);
                    if(body == null || type == IceInternal.Connection.CLOSE)
                    {
                        break;
                    }
                    if(type == IceInternal.Connection.REQUEST)
                    {
                        bool entered;
                        byte[] reply = dispatch(body, out entered);
                        try
                        {
                            lock(c)
                            {
                                c.Send(reply);
                            }
                        }
                        finally
                        {
                            if(entered)
                            {
                                leave__();
                            }
                        }
                    }
                }
            }
            catch(System.Exception)
            {
            }
            finally
            {
                lock(mutex_)
                {
                    connections_.Remove(c);
                }
                c.Close();
            }
        }

        /// <summary>The reply to a request; entered tells that the servant counts as busy until it is sent.</summary>
        private byte[] dispatch(byte[] body, out bool entered)
        {
            IceInternal.BasicStream istr = new IceInternal.BasicStream(communicator_, body);
            Current current = new Current();
            current.adapter = this;
            current.requestId = istr.readInt();
            current.id = new Identity(istr.readString(), istr.readString());
            string[] facet = istr.readStringSeq();
            current.facet = facet.Length > 0 ? facet[0] : "";
            current.operation = istr.readString();
            current.mode = (OperationMode)istr.readByte(3);
            for(int n = istr.readSize(); n > 0; --n)
            {
                string key = istr.readString();
                current.ctx[key] = istr.readString();
            }

            IceInternal.BasicStream ostr = new IceInternal.BasicStream(communicator_);
            ostr.writeBytes(IceInternal.Connection.header(IceInternal.Connection.REPLY, 0));
            ostr.writeInt(current.requestId);
            int statusPos = ostr.pos;
            Object servant = enter__(current.id);
            entered = servant != null;
            try
            {
                if(servant == null)
                {
                    throw new ObjectNotExistException(current.id, current.facet, current.operation);
                }
                // Any non-empty facet is refused in this stub, because servants are kept per
                // identity only; Ice looks the facet up among the facets added for that identity.
                if(current.facet.Length > 0)
                {
                    throw new FacetNotExistException(current.id, current.facet, current.operation);
                }
                ostr.writeByte(IceInternal.Connection.REPLY_OK);
                ostr.startWriteEncaps();
                servant.dispatch__(new IceInternal.Incoming(istr, ostr), current);
                ostr.endWriteEncaps();
            }
            catch(RequestFailedException ex)
            {
                ostr.truncate(statusPos);
                ostr.writeByte(ex is ObjectNotExistException ? IceInternal.Connection.REPLY_OBJECT_NOT_EXIST :
                               ex is FacetNotExistException ? IceInternal.Connection.REPLY_FACET_NOT_EXIST :
                               IceInternal.Connection.REPLY_OPERATION_NOT_EXIST);
                Identity id = ex.id ?? current.id;
                ostr.writeString(id.name);
                ostr.writeString(id.category);
                ostr.writeStringSeq(string.IsNullOrEmpty(ex.facet) ? new string[0] : new string[] { ex.facet });
                ostr.writeString(ex.operation ?? current.operation);
            }
            catch(UserException ex)
            {
                ostr.truncate(statusPos);
                ostr.writeByte(IceInternal.Connection.REPLY_USER_EXCEPTION);
                ostr.startWriteEncaps();
                ostr.writeBool(ex.usesClasses__());
                ex.write__(ostr);
                ostr.endWriteEncaps();
            }
            catch(LocalException ex)
            {
                ostr.truncate(statusPos);
                ostr.writeByte(IceInternal.Connection.REPLY_UNKNOWN_LOCAL_EXCEPTION);
                ostr.writeString(ex.Message);
            }
            catch(System.Exception ex)
            {
                ostr.truncate(statusPos);
                ostr.writeByte(IceInternal.Connection.REPLY_UNKNOWN_EXCEPTION);
                ostr.writeString(ex.ToString());
            }
            ostr.rewriteInt(ostr.size, 10);
            return ostr.toArray();
        }
    }
}

namespace IceInternal
{
    /// <summary>A client connection; one call at a time goes over it.</summary>
    internal sealed class Connection
    {
        internal const int HEADER_SIZE = 14;
        internal const byte REQUEST = 0;
        internal const byte REPLY = 2;
        internal const byte VALIDATE = 3;
        internal const byte CLOSE = 4;

        internal const byte REPLY_OK = 0;
        internal const byte REPLY_USER_EXCEPTION = 1;
        internal const byte REPLY_OBJECT_NOT_EXIST = 2;
        internal const byte REPLY_FACET_NOT_EXIST = 3;
        internal const byte REPLY_OPERATION_NOT_EXIST = 4;
        internal const byte REPLY_UNKNOWN_LOCAL_EXCEPTION = 5;
        internal const byte REPLY_UNKNOWN_USER_EXCEPTION = 6;
        internal const byte REPLY_UNKNOWN_EXCEPTION = 7;

        private readonly Ice.Communicator communicator_;
        private readonly Socket socket_;
        private readonly object mutex_ = new object();
        private int nextRequestId_ = 1;
        internal volatile bool closed;

        private Connection(Ice.Communicator communicator, Socket socket)
        {
            communicator_ = communicator;
            socket_ = socket;
        }

        internal static byte[] header(byte type, int size)
        {
            byte[] h = { (byte)'I', (byte)'c', (byte)'e', (byte)'P', 1, 0, 1, 0, type, 0, 0, 0, 0, 0 };
            h[10] = (byte)size;
            h[11] = (byte)(size >> 8);
            h[12] = (byte)(size >> 16);
            h[13] = (byte)(size >> 24);
            return h;
        }

        /// <summary>
        /// Only a literal IP address or the exact name localhost is accepted in this stub; Ice
        /// resolves other host names through DNS.
        /// </summary>
        internal static IPAddress address(string host)
        {
            IPAddress a;
            if(IPAddress.TryParse(host, out a))
            {
                return a;
            }
            if(host == "localhost")
            {
                return IPAddress.Loopback;
            }
            throw new Ice.SocketException("cannot resolve host " + host);
        }

        private static bool read(Socket s, byte[] buf, int n)
        {
            int got = 0;
            while(got < n)
            {
                int r = s.Receive(buf, got, n - got, SocketFlags.None);
                if(r == 0)
                {
                    return false;
                }
                got += r;
            }
            return true;
        }

        /// <summary>Reads one message and returns what follows its header; null at the end of the stream.</summary>
        internal static byte[] readMessage(Socket s, out byte type)
        {
            byte[] h = new byte[HEADER_SIZE];
            type = 0;
            if(!read(s, h, HEADER_SIZE))
            {
                return null;
            }
            if(h[0] != 'I' || h[1] != 'c' || h[2] != 'e' || h[3] != 'P')
            {
                throw new Ice.ProtocolException("bad magic");
            }
            // The compression byte at offset 9 is never checked in this stub, so a compressed
            // message body would be read as if it were plain; Ice decompresses such a message
            // first.
            type = h[8];
            int size = h[10] | h[11] << 8 | h[12] << 16 | h[13] << 24;
            if(size < HEADER_SIZE)
            {
                throw new Ice.ProtocolException("bad message size");
            }
            byte[] body = new byte[size - HEADER_SIZE];
            if(!read(s, body, body.Length))
            {
                return null;
            }
            return body;
        }

        /// <summary>
        /// Connects within the timeout and waits for the server's validation message, so a peer
        /// that accepts but never answers also gives a connect timeout.
        /// </summary>
        internal static Connection connect(Ice.Communicator communicator, string host, int port, int timeout)
        {
            Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                System.IAsyncResult ar = s.BeginConnect(new IPEndPoint(address(host), port), null, null);
                if(!ar.AsyncWaitHandle.WaitOne(timeout < 0 ? Timeout.Infinite : timeout))
                {
                    throw new Ice.ConnectTimeoutException();
                }
                s.EndConnect(ar);
                s.NoDelay = true;
                s.ReceiveTimeout = timeout < 0 ? 0 : timeout;
                byte type;
                byte[] body = readMessage(s, out type);
                if(body == null || type != VALIDATE)
                {
                    throw new Ice.ConnectionLostException(string.Format("{0}:{1} closed the connection", host, port));
                }
                return new Connection(communicator, s);
            }
            catch(System.Net.Sockets.SocketException ex)
            {
                s.Close();
                if(ex.SocketErrorCode == SocketError.ConnectionRefused)
                {
                    throw new Ice.ConnectionRefusedException(string.Format("{0}:{1} {2}", host, port, ex.Message));
                }
                if(ex.SocketErrorCode == SocketError.TimedOut || ex.SocketErrorCode == SocketError.WouldBlock)
                {
                    throw new Ice.ConnectTimeoutException();
                }
                throw new Ice.ConnectFailedException(string.Format("{0}:{1} {2}", host, port, ex.Message));
            }
            catch(System.Exception)
            {
                s.Close();
                throw;
            }
        }

        /// <summary>
        /// Sends a request and waits for its reply. A connection the server has closed before the
        /// request went out may be tried again; a failure after it went out may not.
        /// </summary>
        internal BasicStream invoke(BasicStream os, int timeout)
        {
            // The lock keeps a whole request and its reply together on the socket, so a second
            // caller waits for the first reply; Ice sends several requests over one connection at
            // the same time and matches the replies by request id.
            lock(mutex_)
            {
                if(closed || socket_.Poll(0, SelectMode.SelectRead))
                {
                    close();
                    throw new LocalExceptionWrapper(new Ice.ConnectionLostException("connection closed by the server"), true);
                }
                int requestId = nextRequestId_++;
                os.rewriteInt(os.size, 10);
                os.rewriteInt(requestId, HEADER_SIZE);
                try
                {
                    socket_.Send(os.buffer, 0, os.size, SocketFlags.None);
                    socket_.ReceiveTimeout = timeout < 0 ? 0 : timeout;
                    while(true)
                    {
                        byte type;
                        byte[] body = readMessage(socket_, out type);
                        if(body == null || type == CLOSE)
                        {
                            throw new Ice.ConnectionLostException("connection closed by the server");
                        }
                        if(type != REPLY)
                        {
                            continue;
                        }
                        BasicStream istr = new BasicStream(communicator_, body);
                        if(istr.readInt() == requestId)
                        {
                            return istr;
                        }
                    }
                }
                catch(System.Net.Sockets.SocketException ex)
                {
                    close();
                    if(ex.SocketErrorCode == SocketError.TimedOut || ex.SocketErrorCode == SocketError.WouldBlock)
                    {
                        throw new LocalExceptionWrapper(new Ice.TimeoutException(), false);
                    }
                    throw new LocalExceptionWrapper(new Ice.ConnectionLostException(ex.Message), false);
                }
                catch(Ice.LocalException ex)
                {
                    close();
                    throw new LocalExceptionWrapper(ex, false);
                }
            }
        }

        internal void close()
        {
            closed = true;
            try
            {
                socket_.Close();
            }
            catch(System.Exception)
            {
            }
        }
    }

    /// <summary>One remote call: the request written through ostr(), and the reply read through istr().</summary>
    public class Outgoing
    {
        private readonly Connection connection_;
        private readonly Reference reference_;
        private readonly BasicStream os_;
        private BasicStream is_;

        internal Outgoing(Connection connection, Reference reference, string operation, Ice.OperationMode mode, Dictionary<string, string> context)
        {
            connection_ = connection;
            reference_ = reference;
            os_ = new BasicStream(reference.communicator);
            os_.writeBytes(Connection.header(Connection.REQUEST, 0));
            os_.writeInt(0);
            os_.writeString(reference.identity.name);
            os_.writeString(reference.identity.category);
            os_.writeStringSeq(reference.facet.Length == 0 ? new string[0] : new string[] { reference.facet });
            os_.writeString(operation);
            os_.writeByte((byte)mode);
            Dictionary<string, string> ctx = context ?? Ice.ObjectPrxHelperBase.emptyContext_;
            os_.writeSize(ctx.Count);
            foreach(KeyValuePair<string, string> e in ctx)
            {
                os_.writeString(e.Key);
                os_.writeString(e.Value);
            }
            os_.startWriteEncaps();
        }

        public BasicStream ostr() { return os_; }
        public BasicStream istr() { return is_; }

        public void abort(Ice.LocalException ex)
        {
            throw ex;
        }

        /// <summary>True for results, false for a user exception; what the server did not find is thrown.</summary>
        public bool invoke()
        {
            os_.endWriteEncaps();
            is_ = connection_.invoke(os_, reference_.timeout);
            byte status = is_.readByte();
            switch(status)
            {
                case Connection.REPLY_OK:
                    return true;
                case Connection.REPLY_USER_EXCEPTION:
                    return false;
                case Connection.REPLY_OBJECT_NOT_EXIST:
                case Connection.REPLY_FACET_NOT_EXIST:
                case Connection.REPLY_OPERATION_NOT_EXIST:
                {
                    Ice.Identity id = new Ice.Identity(is_.readString(), is_.readString());
                    string[] f = is_.readStringSeq();
                    string facet = f.Length > 0 ? f[0] : "";
                    string operation = is_.readString();
                    if(status == Connection.REPLY_OBJECT_NOT_EXIST)
                    {
                        throw new Ice.ObjectNotExistException(id, facet, operation);
                    }
                    if(status == Connection.REPLY_FACET_NOT_EXIST)
                    {
                        throw new Ice.FacetNotExistException(id, facet, operation);
                    }
                    throw new Ice.OperationNotExistException(id, facet, operation);
                }
                case Connection.REPLY_UNKNOWN_LOCAL_EXCEPTION:
                    throw new Ice.UnknownLocalException(is_.readString());
                case Connection.REPLY_UNKNOWN_USER_EXCEPTION:
                    throw new Ice.UnknownUserException(is_.readString());
                case Connection.REPLY_UNKNOWN_EXCEPTION:
                    throw new Ice.UnknownException(is_.readString());
            }
            throw new Ice.ProtocolException("unknown reply status " + status);
        }

        /// <summary>Rebuilds the user exception of the reply from its type id and throws it.</summary>
        public void throwUserException()
        {
            is_.startReadEncaps();
            is_.readBool();
            string id = is_.readString();
            // When no local type has the exception's type id, this stub gives up at once with
            // UnknownUserException; Ice skips that slice and tries the type ids of the base slices
            // that follow before it does so.
            System.Type t = userExceptionType(id);
            if(t == null)
            {
                throw new Ice.UnknownUserException(id);
            }
            Ice.UserException ex = (Ice.UserException)System.Activator.CreateInstance(t);
            ex.read__(is_, false);
            is_.endReadEncaps();
            throw ex;
        }

        private static readonly Dictionary<string, System.Type> userExceptions_ = new Dictionary<string, System.Type>();

        private static System.Type userExceptionType(string id)
        {
            lock(userExceptions_)
            {
                System.Type t;
                if(userExceptions_.TryGetValue(id, out t))
                {
                    return t;
                }
                foreach(System.Reflection.Assembly a in System.AppDomain.CurrentDomain.GetAssemblies())
                {
                    System.Type[] types;
                    try
                    {
                        types = a.GetTypes();
                    }
                    catch(System.Reflection.ReflectionTypeLoadException ex)
                    {
                        types = ex.Types;
                    }
                    foreach(System.Type c in types)
                    {
                        if(c != null && !c.IsAbstract && c.IsSubclassOf(typeof(Ice.UserException)) && c.GetConstructor(System.Type.EmptyTypes) != null &&
                           "::" + ((Ice.UserException)System.Activator.CreateInstance(c)).ice_name() == id)
                        {
                            userExceptions_[id] = c;
                            return c;
                        }
                    }
                }
                return null;
            }
        }
    }
}
