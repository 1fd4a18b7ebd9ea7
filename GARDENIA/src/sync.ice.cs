/*
 * Declares the Ice contract for a SlaveIP string and a Slaveflag of type YorN, neither selected by
 * a port argument, through the syncPrx client proxy and the syncOperations_ servant methods that
 * also receive Ice.Current.
 */
namespace GARDENIA
{
    public interface syncPrx : Ice.ObjectPrx
    {
        void getSlaveIP(out string ipString);
        void getSlaveIP(out string ipString, System.Collections.Generic.Dictionary<string, string> context__);
        void setSlaveIP(string ipString);
        void setSlaveIP(string ipString, System.Collections.Generic.Dictionary<string, string> context__);
        /// <summary>
        /// The flag travels as YorN rather than bool, so both ends must share that type.
        /// </summary>
        void getSlaveflag(out YorN Slaveflag);
        void getSlaveflag(out YorN Slaveflag, System.Collections.Generic.Dictionary<string, string> context__);
        void setSlaveflag(YorN Slaveflag);
        void setSlaveflag(YorN Slaveflag, System.Collections.Generic.Dictionary<string, string> context__);
    }
    
    /// <summary>
    /// The servant interface; with no syncDisp_ generated, a servant dispatches its calls itself.
    /// </summary>
    public interface sync : Ice.Object, syncOperations_, syncOperationsNC_
    {}

    public interface syncOperations_
    {
        void getSlaveIP(out string ipString, Ice.Current current__);
        void setSlaveIP(string ipString, Ice.Current current__);
        void getSlaveflag(out YorN Slaveflag, Ice.Current current__);
        void setSlaveflag(YorN Slaveflag, Ice.Current current__);
    }
}
