// A stand-in for the central control server, not the real one: the base of the objects that have
// no generated Disp_ class (DataSvr, CentralControlSvr, StreamSwitch). It answers ice_isA,
// ice_ids and ice_id for its type id; each subclass dispatches its own operations.
using System;

namespace CentralControlStandIn
{
    public abstract class PlainServant : Ice.ObjectImpl
    {
        private readonly string[] ids_;

        protected PlainServant(string typeId)
        {
            ids_ = new string[] { typeId, "::Ice::Object" };
        }

        public override bool ice_isA(string s)
        {
            return Array.IndexOf(ids_, s) >= 0;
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
    }
}
