// Stand-in for the ZeroC Ice 3.4 runtime for .NET, which no registry serves here: the exception
// types that the generated code and the project's callers throw and catch, in Ice's hierarchy.
namespace Ice
{
    public abstract class Exception : System.Exception
    {
        public Exception() { }
        public Exception(System.Exception ex) : base(null, ex) { }
        public abstract string ice_name();
        protected virtual string detail__() { return null; }
        public override string Message
        {
            get { string d = detail__(); return d == null ? ice_name() : ice_name() + ": " + d; }
        }
    }

    public abstract class LocalException : Exception
    {
        public LocalException() { }
        public LocalException(System.Exception ex) : base(ex) { }
    }

    public abstract class SystemException : Exception
    {
        public SystemException() { }
        public SystemException(System.Exception ex) : base(ex) { }
    }

    public abstract class UserException : Exception
    {
        public UserException() { }
        public UserException(System.Exception ex) : base(ex) { }
        public abstract void write__(IceInternal.BasicStream os__);
        public abstract void read__(IceInternal.BasicStream is__, bool rid__);
        public virtual void write__(OutputStream outS__) { throw new MarshalException("no stream support"); }
        public virtual void read__(InputStream inS__, bool rid__) { throw new MarshalException("no stream support"); }
        public virtual bool usesClasses__() { return false; }
    }

    public class UnknownException : LocalException
    {
        public string unknown;
        public UnknownException() { }
        public UnknownException(string unknown) { this.unknown = unknown; }
        public UnknownException(string unknown, System.Exception ex) : base(ex) { this.unknown = unknown; }
        public override string ice_name() { return "Ice::UnknownException"; }
        protected override string detail__() { return unknown; }
    }

    public class UnknownLocalException : UnknownException
    {
        public UnknownLocalException(string unknown) : base(unknown) { }
        public override string ice_name() { return "Ice::UnknownLocalException"; }
    }

    public class UnknownUserException : UnknownException
    {
        public UnknownUserException(string unknown) : base(unknown) { }
        public UnknownUserException(string unknown, System.Exception ex) : base(unknown, ex) { }
        public override string ice_name() { return "Ice::UnknownUserException"; }
    }

    public abstract class RequestFailedException : LocalException
    {
        public Identity id;
        public string facet;
        public string operation;
        protected RequestFailedException(Identity id, string facet, string operation)
        {
            this.id = id; this.facet = facet; this.operation = operation;
        }
        protected override string detail__()
        {
            return string.Format("identity `{0}' facet `{1}' operation `{2}'", id == null ? "" : id.name, facet, operation);
        }
    }

    public class ObjectNotExistException : RequestFailedException
    {
        public ObjectNotExistException(Identity id, string facet, string operation) : base(id, facet, operation) { }
        public override string ice_name() { return "Ice::ObjectNotExistException"; }
    }

    public class FacetNotExistException : RequestFailedException
    {
        public FacetNotExistException(Identity id, string facet, string operation) : base(id, facet, operation) { }
        public override string ice_name() { return "Ice::FacetNotExistException"; }
    }

    public class OperationNotExistException : RequestFailedException
    {
        public OperationNotExistException(Identity id, string facet, string operation) : base(id, facet, operation) { }
        public override string ice_name() { return "Ice::OperationNotExistException"; }
    }

    public class SyscallException : LocalException
    {
        public string error;
        public SyscallException(string error) { this.error = error; }
        public override string ice_name() { return "Ice::SyscallException"; }
        protected override string detail__() { return error; }
    }

    public class SocketException : SyscallException
    {
        public SocketException(string error) : base(error) { }
        public override string ice_name() { return "Ice::SocketException"; }
    }

    public class ConnectFailedException : SocketException
    {
        public ConnectFailedException(string error) : base(error) { }
        public override string ice_name() { return "Ice::ConnectFailedException"; }
    }

    public class ConnectionRefusedException : ConnectFailedException
    {
        public ConnectionRefusedException(string error) : base(error) { }
        public override string ice_name() { return "Ice::ConnectionRefusedException"; }
    }

    public class ConnectionLostException : SocketException
    {
        public ConnectionLostException(string error) : base(error) { }
        public override string ice_name() { return "Ice::ConnectionLostException"; }
    }

    public class TimeoutException : LocalException
    {
        public override string ice_name() { return "Ice::TimeoutException"; }
    }

    public class ConnectTimeoutException : TimeoutException
    {
        public override string ice_name() { return "Ice::ConnectTimeoutException"; }
    }

    public class ProtocolException : LocalException
    {
        public string reason;
        public ProtocolException() { }
        public ProtocolException(string reason) { this.reason = reason; }
        public override string ice_name() { return "Ice::ProtocolException"; }
        protected override string detail__() { return reason; }
    }

    public class MarshalException : ProtocolException
    {
        public MarshalException() { }
        public MarshalException(string reason) : base(reason) { }
        public override string ice_name() { return "Ice::MarshalException"; }
    }

    public class CommunicatorDestroyedException : LocalException
    {
        public override string ice_name() { return "Ice::CommunicatorDestroyedException"; }
    }

    public class TwowayOnlyException : LocalException
    {
        public string operation;
        public TwowayOnlyException(string operation) { this.operation = operation; }
        public override string ice_name() { return "Ice::TwowayOnlyException"; }
        protected override string detail__() { return operation; }
    }

    public class ProxyParseException : LocalException
    {
        public string str;
        public ProxyParseException(string str) { this.str = str; }
        public override string ice_name() { return "Ice::ProxyParseException"; }
        protected override string detail__() { return str; }
    }
}

namespace IceInternal
{
    /// <summary>
    /// Carries a local exception out of a delegate, with whether the call may be sent again.
    /// </summary>
    public class LocalExceptionWrapper : System.Exception
    {
        private readonly Ice.LocalException ex_;
        private readonly bool retry_;

        public LocalExceptionWrapper(Ice.LocalException ex, bool retry)
        {
            ex_ = ex;
            retry_ = retry;
        }

        public Ice.LocalException get() { return ex_; }
        public bool retry() { return retry_; }

        /// <summary>
        /// Every local exception is wrapped here as it was thrown. Ice passes on only
        /// UnknownException, ObjectNotExistException, OperationNotExistException and
        /// FacetNotExistException unchanged, and turns any other local exception into an
        /// UnknownLocalException named after it.
        /// </summary>
        public static void throwWrapper(System.Exception ex)
        {
            if(ex is Ice.UserException)
            {
                throw new LocalExceptionWrapper(new Ice.UnknownUserException(((Ice.UserException)ex).ice_name(), ex), false);
            }
            if(ex is Ice.LocalException)
            {
                throw new LocalExceptionWrapper((Ice.LocalException)ex, false);
            }
            throw new LocalExceptionWrapper(new Ice.UnknownException(ex.ToString(), ex), false);
        }
    }
}
