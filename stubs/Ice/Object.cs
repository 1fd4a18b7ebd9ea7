// Stand-in for the ZeroC Ice 3.4 runtime for .NET: the servant side. Ice.Object and ObjectImpl
// give every servant ice_isA, ice_ping, ice_ids and ice_id; Incoming hands a request's streams to
// the generated dispatch__, and Direct runs a collocated call on the servant in this process.
using System.Collections;
using System.Collections.Generic;

namespace Ice
{
    public enum OperationMode
    {
        Normal,
        Nonmutating,
        Idempotent
    }

    /// <summary>
    /// This stub has only DispatchOK. Ice's DispatchStatus also has DispatchUserException and
    /// DispatchAsync, so a dispatch__ here has no status to report a user exception or a call that
    /// finishes later.
    /// </summary>
    public enum DispatchStatus
    {
        DispatchOK
    }

    public class Identity
    {
        public string name;
        public string category;

        public Identity() : this("", "") { }

        public Identity(string name, string category)
        {
            this.name = name ?? "";
            this.category = category ?? "";
        }

        public override bool Equals(object o)
        {
            Identity i = o as Identity;
            return i != null && i.name == name && i.category == category;
        }

        public override int GetHashCode()
        {
            return name.GetHashCode() * 5 + category.GetHashCode();
        }
    }

    public class Current
    {
        public ObjectAdapter adapter;
        public Identity id = new Identity();
        public string facet = "";
        public string operation = "";
        public OperationMode mode = OperationMode.Normal;
        public Dictionary<string, string> ctx = new Dictionary<string, string>();
        public int requestId;
    }

    public interface Object
    {
        bool ice_isA(string s);
        bool ice_isA(string s, Current current__);
        void ice_ping();
        void ice_ping(Current current__);
        string[] ice_ids();
        string[] ice_ids(Current current__);
        string ice_id();
        string ice_id(Current current__);
        DispatchStatus dispatch__(IceInternal.Incoming inc, Current current);
        DispatchStatus collocDispatch__(IceInternal.Direct request);
        void write__(IceInternal.BasicStream os__);
        void read__(IceInternal.BasicStream is__, bool rid__);
    }

    public abstract class ObjectImpl : Object
    {
        public static readonly Current defaultCurrent = new Current();

        public static string[] ids__ = { "::Ice::Object" };

        public static string ice_staticId()
        {
            return ids__[0];
        }

        public virtual bool ice_isA(string s) { return ice_isA(s, defaultCurrent); }
        public virtual bool ice_isA(string s, Current current__) { return s == ids__[0]; }
        public virtual void ice_ping() { }
        public virtual void ice_ping(Current current__) { }
        public virtual string[] ice_ids() { return ids__; }
        public virtual string[] ice_ids(Current current__) { return ids__; }
        public virtual string ice_id() { return ids__[0]; }
        public virtual string ice_id(Current current__) { return ids__[0]; }

        /// <summary>
        /// An operation declared idempotent also takes a nonmutating call; any other difference
        /// between the declared and the received mode is a marshalling error.
        /// </summary>
        public static void checkMode__(OperationMode expected, OperationMode received)
        {
            if(expected != received && !(expected == OperationMode.Idempotent && received == OperationMode.Nonmutating))
            {
                throw new MarshalException(string.Format("unexpected operation mode. expected = {0} received = {1}", expected, received));
            }
        }

        public static DispatchStatus ice_isA___(Object obj__, IceInternal.Incoming inS__, Current current__)
        {
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string id = is__.readString();
            is__.endReadEncaps();
            inS__.ostr().writeBool(obj__.ice_isA(id, current__));
            return DispatchStatus.DispatchOK;
        }

        public static DispatchStatus ice_ping___(Object obj__, IceInternal.Incoming inS__, Current current__)
        {
            inS__.istr().skipEmptyEncaps();
            obj__.ice_ping(current__);
            return DispatchStatus.DispatchOK;
        }

        public static DispatchStatus ice_ids___(Object obj__, IceInternal.Incoming inS__, Current current__)
        {
            inS__.istr().skipEmptyEncaps();
            inS__.ostr().writeStringSeq(obj__.ice_ids(current__));
            return DispatchStatus.DispatchOK;
        }

        public static DispatchStatus ice_id___(Object obj__, IceInternal.Incoming inS__, Current current__)
        {
            inS__.istr().skipEmptyEncaps();
            inS__.ostr().writeString(obj__.ice_id(current__));
            return DispatchStatus.DispatchOK;
        }

        private static readonly string[] all__ = { "ice_id", "ice_ids", "ice_isA", "ice_ping" };

        public virtual DispatchStatus dispatch__(IceInternal.Incoming inS__, Current current__)
        {
            switch(System.Array.IndexOf(all__, current__.operation))
            {
                case 0:
                    return ice_id___(this, inS__, current__);
                case 1:
                    return ice_ids___(this, inS__, current__);
                case 2:
                    return ice_isA___(this, inS__, current__);
                case 3:
                    return ice_ping___(this, inS__, current__);
            }
            throw new OperationNotExistException(current__.id, current__.facet, current__.operation);
        }

        public virtual DispatchStatus collocDispatch__(IceInternal.Direct request)
        {
            return request.run(this);
        }

        public virtual void write__(IceInternal.BasicStream os__)
        {
            os__.writeTypeId(ice_staticId());
            os__.startWriteSlice();
            os__.writeSize(0);
            os__.endWriteSlice();
        }

        public virtual void read__(IceInternal.BasicStream is__, bool rid__)
        {
            if(rid__)
            {
                is__.readTypeId();
            }
            is__.startReadSlice();
            is__.readSize();
            is__.endReadSlice();
        }

        public virtual void write__(OutputStream outS__)
        {
            throw new MarshalException("no stream support");
        }

        public virtual void read__(InputStream inS__, bool rid__)
        {
            throw new MarshalException("no stream support");
        }
    }
}

namespace IceInternal
{
    /// <summary>An incoming request: its parameters, and the reply that dispatch__ writes into.</summary>
    public class Incoming
    {
        private readonly BasicStream is_;
        private readonly BasicStream os_;

        internal Incoming(BasicStream istr, BasicStream ostr)
        {
            is_ = istr;
            os_ = ostr;
        }

        public BasicStream istr() { return is_; }
        public BasicStream ostr() { return os_; }
    }

    /// <summary>A collocated call: finds the servant for the Current's identity and runs the call on it.</summary>
    public class Direct
    {
        public delegate Ice.DispatchStatus RunDelegate(Ice.Object target);

        private readonly Ice.Object servant_;
        private readonly RunDelegate run_;
        private readonly Ice.ObjectAdapter adapter_;

        public Direct(Ice.Current current, RunDelegate run)
        {
            adapter_ = current.adapter;
            run_ = run;
            servant_ = adapter_ == null ? null : adapter_.enter__(current.id);
            if(servant_ == null)
            {
                throw new Ice.ObjectNotExistException(current.id, current.facet, current.operation);
            }
            // Any non-empty facet gives FacetNotExistException in this stub, even when a servant
            // was found for the identity. Ice looks the servant up by identity and facet together,
            // so a servant added under a facet is found and called.
            if(current.facet.Length > 0)
            {
                adapter_.leave__();
                throw new Ice.FacetNotExistException(current.id, current.facet, current.operation);
            }
        }

        public Ice.Object servant() { return servant_; }

        public Ice.DispatchStatus run(Ice.Object target) { return run_(target); }

        public void destroy()
        {
            adapter_.leave__();
        }
    }
}

namespace IceUtilInternal
{
    public sealed class StringUtil
    {
        private sealed class OrdinalComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                return string.CompareOrdinal((string)x, (string)y);
            }
        }

        public static readonly IComparer OrdinalStringComparer = new OrdinalComparer();
    }
}
