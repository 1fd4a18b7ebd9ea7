// Stand-in for the GARDENIA encoder device: the "ptz" interface (ptzDelM_ on the client side). The
// PTZ link settings and the flip flags are device-wide; no call takes a port.
using GARDENIA;

namespace DeviceStandIn
{
    /// <summary>
    /// Dispatches the ptz operations by name: getters copy a value from state_.current under
    /// state_.mutex and write it, setters require idempotent mode, decode the value and store it
    /// under that lock; other names reach the base object operations or notExist.
    /// </summary>
    internal sealed class PtzServant : PlainServant
    {
        internal PtzServant(DeviceState state) : base("::GARDENIA::ptz", state)
        {
        }

        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            switch(current__.operation)
            {
                case "getPTZCfg":
                {
                    readNothing(inS__, current__);
                    PTZParam v;
                    lock(state_.mutex)
                    {
                        v = state_.current.ptzParam;
                    }
                    v.write__(inS__.ostr());
                    return Ice.DispatchStatus.DispatchOK;
                }
                case "setPTZCfg":
                {
                    checkMode__(Ice.OperationMode.Idempotent, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    PTZParam v = new PTZParam();
                    v.read__(is__);
                    is__.endReadEncaps();
                    lock(state_.mutex)
                    {
                        state_.current.ptzParam = v;
                    }
                    return Ice.DispatchStatus.DispatchOK;
                }
                case "getPTZFlipCfg":
                {
                    readNothing(inS__, current__);
                    PTZFlipCfg v;
                    lock(state_.mutex)
                    {
                        v = state_.current.ptzFlipCfg;
                    }
                    v.write__(inS__.ostr());
                    return Ice.DispatchStatus.DispatchOK;
                }
                case "setPTZFlipCfg":
                {
                    checkMode__(Ice.OperationMode.Idempotent, current__.mode);
                    IceInternal.BasicStream is__ = inS__.istr();
                    is__.startReadEncaps();
                    PTZFlipCfg v = new PTZFlipCfg();
                    v.read__(is__);
                    is__.endReadEncaps();
                    lock(state_.mutex)
                    {
                        state_.current.ptzFlipCfg = v;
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
