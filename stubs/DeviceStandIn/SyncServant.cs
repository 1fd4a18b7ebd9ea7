// Stand-in for the GARDENIA encoder device: the "sync" interface (syncDelM_ on the client side).
// The slave address and flag are device-wide.
using GARDENIA;

namespace DeviceStandIn
{
    /// <summary>
    /// Dispatches the sync operations by name: the slave IP goes through the base string helpers,
    /// while the slave flag is read and written by hand as a byte enum under state_.mutex.
    /// </summary>
    internal sealed class SyncServant : PlainServant
    {
        internal SyncServant(DeviceState state) : base("::GARDENIA::sync", state)
        {
        }

        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            switch(current__.operation)
            {
                case "getSlaveIP":
                    return getString(inS__, current__, s => s.slaveIP);
                case "setSlaveIP":
                    return setString(inS__, current__, (s, v) => s.slaveIP = v);
                case "getSlaveflag":
                {
                    readNothing(inS__, current__);
                    YorN v;
                    lock(state_.mutex)
                    {
                        v = state_.current.slaveFlag;
                    }
                    inS__.ostr().writeByte((byte)v, 2);
                    return Ice.DispatchStatus.DispatchOK;
                }
                case "setSlaveflag":
                {
                    checkMode__(Ice.OperationMode.Idempotent, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    YorN v = (YorN)is__.readByte(2);
                    is__.endReadEncaps();
                    lock(state_.mutex)
                    {
                        state_.current.slaveFlag = v;
                    }
                    return Ice.DispatchStatus.DispatchOK;
                }
            }
            if(isObjectOperation(current__.operation))
            {
                return base.dispatch__(inS__, current__);
            }
            throw notExist(current__);
        }
    }
}
