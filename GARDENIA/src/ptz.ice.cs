/*
 * Declares the Ice contract for PTZ configuration: a protocol enum, a delegate interface, servant
 * operation sets with and without Ice.Current, the servant interface ptz and the proxy ptzPrx.
 * Unlike the port and encoder interfaces, none of the four operations takes a port number. Each
 * one reads or writes a single whole PTZParam or PTZFlipCfg value.
 */
namespace GARDENIA
{
    using Ice;
    using System.Collections.Generic;

    /// <summary>
    /// PELCOD is 0, VISCA 1 and KXWELL 2, in declared order.
    /// </summary>
    public enum PTZProtocol
    {
        PELCOD,
        VISCA,
        KXWELL
    }

    /// <summary>
    /// The context dictionary is required on every delegate operation.
    /// </summary>
    public interface ptzDel_ : Ice.ObjectDel_
    {
        void getPTZCfg(out PTZParam ptzparameter, Dictionary<string, string> context__);

        void setPTZCfg(PTZParam ptzparameter, Dictionary<string, string> context__);

        void getPTZFlipCfg(out PTZFlipCfg ptzflipsetting, Dictionary<string, string> context__);

        void setPTZFlipCfg(PTZFlipCfg ptzflipsetting, Dictionary<string, string> context__);
    }

    public interface ptzOperationsNC_
    {
        void getPTZCfg(out PTZParam ptzparameter);
        void setPTZCfg(PTZParam ptzparameter);
        void getPTZFlipCfg(out PTZFlipCfg ptzflipsetting);
        void setPTZFlipCfg(PTZFlipCfg ptzflipsetting);
    }

    /// <summary>
    /// The servant interface; with no ptzDisp_ generated, a servant dispatches its calls itself.
    /// </summary>
    public interface ptz : Ice.Object, ptzOperations_, ptzOperationsNC_
    {}

    /// <summary>
    /// Same operations as ptzOperationsNC_, with Ice.Current added as the final parameter.
    /// </summary>
    public interface ptzOperations_
    {

        void getPTZCfg(out PTZParam ptzparameter, Current current__);

        void setPTZCfg(PTZParam ptzparameter, Current current__);

        void getPTZFlipCfg(out PTZFlipCfg ptzflipsetting, Current current__);

        void setPTZFlipCfg(PTZFlipCfg ptzflipsetting, Current current__);
    }

    /// <summary>
    /// Proxy overloads differ only in whether a request context dictionary is passed.
    /// </summary>
    public interface ptzPrx : Ice.ObjectPrx
    {
        void getPTZCfg(out PTZParam ptzparameter);
        void getPTZCfg(out PTZParam ptzparameter, Dictionary<string, string> context__);

        void setPTZCfg(PTZParam ptzparameter);
        void setPTZCfg(PTZParam ptzparameter, Dictionary<string, string> context__);

        void getPTZFlipCfg(out PTZFlipCfg ptzflipsetting);
        void getPTZFlipCfg(out PTZFlipCfg ptzflipsetting, Dictionary<string, string> context__);

        void setPTZFlipCfg(PTZFlipCfg ptzflipsetting);
        void setPTZFlipCfg(PTZFlipCfg ptzflipsetting, Dictionary<string, string> context__);
    }
}
