// Stand-in for the ZeroC Ice 3.4 runtime for .NET: the client side. A proxy holds a Reference
// (identity, facet, host, port, timeout) and gets its calls done through a delegate: ObjectDelM_
// marshals them over a TCP connection, ObjectDelD_ runs them on a servant of an object adapter in
// the same communicator. The handle* methods decide whether a failed call is sent again.
using System.Collections.Generic;

namespace IceInternal
{
    public sealed class Reference
    {
        public readonly Ice.Communicator communicator;
        public readonly Ice.Identity identity;
        public readonly string facet;
        public readonly string host;
        public readonly int port;
        public readonly int timeout = -1;
        public readonly bool twoway = true;
        public readonly bool secure;

        public Reference(Ice.Communicator communicator, Ice.Identity identity, string facet, string host, int port)
        {
            this.communicator = communicator;
            this.identity = identity;
            this.facet = facet ?? "";
            this.host = host;
            this.port = port;
        }

        private Reference(Reference r, string facet, int timeout, bool twoway, bool secure)
            : this(r.communicator, r.identity, facet, r.host, r.port)
        {
            this.timeout = timeout;
            this.twoway = twoway;
            this.secure = secure;
        }

        public Reference changeFacet(string f) { return new Reference(this, f, timeout, twoway, secure); }
        public Reference changeTimeout(int t) { return new Reference(this, facet, t, twoway, secure); }
        public Reference changeTwoway(bool t) { return new Reference(this, facet, timeout, t, secure); }
        public Reference changeSecure(bool s) { return new Reference(this, facet, timeout, twoway, s); }
    }

    /// <summary>Hands out the Outgoing of each remote call, all on one connection.</summary>
    public class RequestHandler
    {
        private readonly Reference reference_;
        private readonly Connection connection_;

        internal RequestHandler(Reference reference, Connection connection)
        {
            reference_ = reference;
            connection_ = connection;
        }

        public Outgoing getOutgoing(string operation, Ice.OperationMode mode, Dictionary<string, string> context)
        {
            return new Outgoing(connection_, reference_, operation, mode, context);
        }

        /// <summary>
        /// The empty body keeps nothing in this stub, so every call builds a new Outgoing. In Ice,
        /// the request handler gives the Outgoing back to its connection for reuse.
        /// </summary>
        public void reclaimOutgoing(Outgoing og)
        {
        }
    }

    /// <summary>Type only: no asynchronous call is made.</summary>
    public class OutgoingAsync
    {
    }
}

namespace Ice
{
    public interface ObjectPrx
    {
        bool ice_isA(string id__);
        bool ice_isA(string id__, Dictionary<string, string> context__);
        ObjectPrx ice_facet(string newFacet);
        ObjectPrx ice_twoway();
        ObjectPrx ice_timeout(int t);
        ObjectPrx ice_secure(bool b);
    }

    public interface ObjectDel_
    {
        bool ice_isA(string id, Dictionary<string, string> context__);
    }

    public class ObjectDelM_ : ObjectDel_
    {
        protected IceInternal.RequestHandler handler__;

        internal void setup(IceInternal.Reference reference)
        {
            handler__ = new IceInternal.RequestHandler(reference, reference.communicator.connection__(reference));
        }

        public bool ice_isA(string id, Dictionary<string, string> context__)
        {
            IceInternal.Outgoing og__ = handler__.getOutgoing("ice_isA", OperationMode.Nonmutating, context__);
            try
            {
                try
                {
                    og__.ostr().writeString(id);
                }
                catch(LocalException ex__)
                {
                    og__.abort(ex__);
                }
                bool ok__ = og__.invoke();
                try
                {
                    if(!ok__)
                    {
                        try
                        {
                            og__.throwUserException();
                        }
                        catch(UserException ex__)
                        {
                            throw new UnknownUserException(ex__.ice_name(), ex__);
                        }
                    }
                    IceInternal.BasicStream is__ = og__.istr();
                    is__.startReadEncaps();
                    bool ret__ = is__.readBool();
                    is__.endReadEncaps();
                    return ret__;
                }
                catch(LocalException ex__)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex__, false);
                }
            }
            finally
            {
                handler__.reclaimOutgoing(og__);
            }
        }
    }

    public class ObjectDelD_ : ObjectDel_
    {
        private IceInternal.Reference reference_;
        private ObjectAdapter adapter_;

        internal void setup(IceInternal.Reference reference, ObjectAdapter adapter)
        {
            reference_ = reference;
            adapter_ = adapter;
        }

        protected void initCurrent__(ref Current current, string op, OperationMode mode, Dictionary<string, string> context)
        {
            current.adapter = adapter_;
            current.id = reference_.identity;
            current.facet = reference_.facet;
            current.operation = op;
            current.mode = mode;
            current.ctx = context ?? new Dictionary<string, string>();
        }

        public bool ice_isA(string id, Dictionary<string, string> context__)
        {
            Current current__ = new Current();
            initCurrent__(ref current__, "ice_isA", OperationMode.Nonmutating, context__);
            bool result__ = false;
            IceInternal.Direct direct__ = new IceInternal.Direct(current__, delegate(Object obj__)
            {
                result__ = obj__.ice_isA(id, current__);
                return DispatchStatus.DispatchOK;
            });
            try
            {
                direct__.servant().collocDispatch__(direct__);
            }
            finally
            {
                direct__.destroy();
            }
            return result__;
        }
    }

    public class ObjectPrxHelperBase : ObjectPrx
    {
        public static readonly Dictionary<string, string> emptyContext_ = new Dictionary<string, string>();

        private IceInternal.Reference reference_;
        private ObjectDel_ delegate_;
        private readonly object mutex_ = new object();

        internal void setup__(IceInternal.Reference reference)
        {
            reference_ = reference;
        }

        internal IceInternal.Reference reference__()
        {
            return reference_;
        }

        public void copyFrom__(ObjectPrx from)
        {
            reference_ = ((ObjectPrxHelperBase)from).reference_;
        }

        /// <summary>
        /// The new proxy is always a plain ObjectPrxHelperBase in this stub, whatever class this
        /// proxy has. Ice creates the copy with the same class as the proxy it is called on.
        /// </summary>
        private ObjectPrx newProxy(IceInternal.Reference r)
        {
            ObjectPrxHelperBase p = new ObjectPrxHelperBase();
            p.setup__(r);
            return p;
        }

        /// <summary>
        /// These four always build a new proxy in this stub. Ice returns this same proxy when the
        /// requested setting equals the current one.
        /// </summary>
        public ObjectPrx ice_facet(string newFacet) { return newProxy(reference_.changeFacet(newFacet)); }
        public ObjectPrx ice_twoway() { return newProxy(reference_.changeTwoway(true)); }
        public ObjectPrx ice_timeout(int t) { return newProxy(reference_.changeTimeout(t)); }
        public ObjectPrx ice_secure(bool b) { return newProxy(reference_.changeSecure(b)); }

        public bool ice_isA(string id__)
        {
            return ice_isA(id__, null);
        }

        public bool ice_isA(string id__, Dictionary<string, string> context__)
        {
            int cnt__ = 0;
            while(true)
            {
                ObjectDel_ del__ = null;
                try
                {
                    checkTwowayOnly__("ice_isA");
                    del__ = getDelegate__(false);
                    return del__.ice_isA(id__, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapperRelaxed__(del__, ex__, null, ref cnt__);
                }
                catch(LocalException ex__)
                {
                    handleException__(del__, ex__, null, ref cnt__);
                }
            }
        }

        protected virtual ObjectDelM_ createDelegateM__()
        {
            return new ObjectDelM_();
        }

        protected virtual ObjectDelD_ createDelegateD__()
        {
            return new ObjectDelD_();
        }

        protected void checkTwowayOnly__(string name)
        {
            if(!reference_.twoway)
            {
                throw new TwowayOnlyException(name);
            }
        }

        /// <summary>
        /// The delegate is kept until a call through it fails. A servant's adapter in this
        /// communicator that listens on the proxy's endpoint makes the call collocated.
        /// </summary>
        protected ObjectDel_ getDelegate__(bool ami)
        {
            lock(mutex_)
            {
                if(delegate_ == null)
                {
                    ObjectAdapter adapter = reference_.communicator.findAdapter__(reference_);
                    if(adapter != null)
                    {
                        ObjectDelD_ d = createDelegateD__();
                        d.setup(reference_, adapter);
                        delegate_ = d;
                    }
                    else
                    {
                        ObjectDelM_ d = createDelegateM__();
                        d.setup(reference_);
                        delegate_ = d;
                    }
                }
                return delegate_;
            }
        }

        private void clearDelegate(ObjectDel_ del)
        {
            lock(mutex_)
            {
                if(delegate_ == del)
                {
                    delegate_ = null;
                }
            }
        }

        /// <summary>
        /// Drops the delegate, then sends the call once more after a transport failure (such as a
        /// connection the server closed); timeouts, failed requests and the rest are rethrown.
        /// </summary>
        protected void handleException__(ObjectDel_ delegate__, LocalException ex, IceInternal.OutgoingAsync og, ref int cnt)
        {
            clearDelegate(delegate__);
            // In this stub only a SocketException earns a resend, at most once and with no wait.
            // Ice leaves that choice to its proxy factory, which looks at the exception kind and
            // at the Ice.RetryIntervals property.
            if(ex is SocketException && !reference_.communicator.destroyed__() && cnt++ < 1)
            {
                return;
            }
            throw ex;
        }

        /// <summary>For a call that must not run twice: sent again only when it surely was not received.</summary>
        protected void handleExceptionWrapper__(ObjectDel_ delegate__, IceInternal.LocalExceptionWrapper ex, IceInternal.OutgoingAsync og)
        {
            clearDelegate(delegate__);
            if(!ex.retry())
            {
                throw ex.get();
            }
        }

        /// <summary>For an idempotent call: any failure is handled as though nothing was sent.</summary>
        protected void handleExceptionWrapperRelaxed__(ObjectDel_ delegate__, IceInternal.LocalExceptionWrapper ex, IceInternal.OutgoingAsync og, ref int cnt)
        {
            if(!ex.retry())
            {
                handleException__(delegate__, ex.get(), og, ref cnt);
            }
            else
            {
                clearDelegate(delegate__);
            }
        }
    }
}
