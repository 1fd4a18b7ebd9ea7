// Stand-in for the GARDENIA encoder device: the base of the five interfaces that have no Disp_
// class in the project (ptz, rtmpcfg, rtspcfg, udpcfg, sync). It answers ice_isA and the other
// ice_ operations for one type id, and has the readers and writers that the hand-written dispatches
// share. Each layout mirrors the interface's client delegate in GARDENIA/src (ptzDelM_.cs and the
// like): every operation is Idempotent, the parameters sit in one encapsulation (an empty one when
// there are none), and the results are written in the order the client reads them.
using System;

namespace DeviceStandIn
{
    internal abstract class PlainServant : Ice.ObjectImpl
    {
        protected readonly DeviceState state_;
        private readonly string[] ids_;

        protected PlainServant(string typeId, DeviceState state)
        {
            ids_ = new string[] { typeId, "::Ice::Object" };
            state_ = state;
        }

        public override bool ice_isA(string s)
        {
            return ice_isA(s, defaultCurrent);
        }

        public override bool ice_isA(string s, Ice.Current current__)
        {
            return Array.IndexOf(ids_, s) >= 0;
        }

        public override string[] ice_ids()
        {
            return ids_;
        }

        public override string[] ice_ids(Ice.Current current__)
        {
            return ids_;
        }

        public override string ice_id()
        {
            return ids_[0];
        }

        public override string ice_id(Ice.Current current__)
        {
            return ids_[0];
        }

        /// <summary>True for the operations that ObjectImpl.dispatch__ answers.</summary>
        protected static bool isObjectOperation(string operation)
        {
            return operation == "ice_id" || operation == "ice_ids" || operation == "ice_isA" || operation == "ice_ping";
        }

        protected Ice.OperationNotExistException notExist(Ice.Current current__)
        {
            return new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
        }

        /// <summary>Checks the mode and reads the port, the only parameter of a per-port getter.</summary>
        protected static int readPort(IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int port = is__.readInt();
            is__.endReadEncaps();
            return port;
        }

        /// <summary>Checks the mode and skips the empty encapsulation of a call without parameters.</summary>
        protected static void readNothing(IceInternal.Incoming inS__, Ice.Current current__)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            inS__.istr().skipEmptyEncaps();
        }

        // Per port: (int port) -> string, (int port, string) -> (), and the same with an int.

        protected Ice.DispatchStatus getPortString(IceInternal.Incoming inS__, Ice.Current current__, Func<PortSettings, string> get)
        {
            int port = readPort(inS__, current__);
            string v;
            lock(state_.mutex)
            {
                v = get(state_.port(port));
            }
            inS__.ostr().writeString(v);
            return Ice.DispatchStatus.DispatchOK;
        }

        protected Ice.DispatchStatus setPortString(IceInternal.Incoming inS__, Ice.Current current__, Action<PortSettings, string> set)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int port = is__.readInt();
            string v = is__.readString();
            is__.endReadEncaps();
            lock(state_.mutex)
            {
                set(state_.port(port), v);
            }
            return Ice.DispatchStatus.DispatchOK;
        }

        protected Ice.DispatchStatus getPortInt(IceInternal.Incoming inS__, Ice.Current current__, Func<PortSettings, int> get)
        {
            int port = readPort(inS__, current__);
            int v;
            lock(state_.mutex)
            {
                v = get(state_.port(port));
            }
            inS__.ostr().writeInt(v);
            return Ice.DispatchStatus.DispatchOK;
        }

        protected Ice.DispatchStatus setPortInt(IceInternal.Incoming inS__, Ice.Current current__, Action<PortSettings, int> set)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int port = is__.readInt();
            int v = is__.readInt();
            is__.endReadEncaps();
            lock(state_.mutex)
            {
                set(state_.port(port), v);
            }
            return Ice.DispatchStatus.DispatchOK;
        }

        // Device-wide: () -> string, (string) -> (), and the same with an int.

        protected Ice.DispatchStatus getString(IceInternal.Incoming inS__, Ice.Current current__, Func<DeviceSettings, string> get)
        {
            readNothing(inS__, current__);
            string v;
            lock(state_.mutex)
            {
                v = get(state_.current);
            }
            inS__.ostr().writeString(v);
            return Ice.DispatchStatus.DispatchOK;
        }

        protected Ice.DispatchStatus setString(IceInternal.Incoming inS__, Ice.Current current__, Action<DeviceSettings, string> set)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            string v = is__.readString();
            is__.endReadEncaps();
            lock(state_.mutex)
            {
                set(state_.current, v);
            }
            return Ice.DispatchStatus.DispatchOK;
        }

        protected Ice.DispatchStatus getInt(IceInternal.Incoming inS__, Ice.Current current__, Func<DeviceSettings, int> get)
        {
            readNothing(inS__, current__);
            int v;
            lock(state_.mutex)
            {
                v = get(state_.current);
            }
            inS__.ostr().writeInt(v);
            return Ice.DispatchStatus.DispatchOK;
        }

        protected Ice.DispatchStatus setInt(IceInternal.Incoming inS__, Ice.Current current__, Action<DeviceSettings, int> set)
        {
            checkMode__(Ice.OperationMode.Idempotent, current__.mode);
            IceInternal.BasicStream is__ = inS__.istr();
            is__.startReadEncaps();
            int v = is__.readInt();
            is__.endReadEncaps();
            lock(state_.mutex)
            {
                set(state_.current, v);
            }
            return Ice.DispatchStatus.DispatchOK;
        }
    }
}
