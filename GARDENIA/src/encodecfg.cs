/*
 * Declares the contract for a remote object that reads and writes encoding settings for each port:
 * a VBR flag, a streaming protocol number, video and audio parameter records, x and y offsets, a
 * stretching flag, and image width and height. Every setting is a get/set pair keyed by an int
 * port, and getters return their value through an out parameter. The nine pairs appear twice, once
 * with a trailing Ice.Current for request dispatch and once without it for local calls.
 */
namespace GARDENIA
{
    /// <summary>
    /// Joins the Ice object base with both operation sets, so one implementation can serve remote
    /// requests and direct in-process calls; encodecfgDisp_ implements it.
    /// </summary>
    public interface encodecfg : Ice.Object, encodecfgOperations_, encodecfgOperationsNC_
    {}
    /// <summary>
    /// These are the signatures a servant implements. The trailing Ice.Current carries the
    /// request's identity, facet, operation name and mode.
    /// </summary>
    public interface encodecfgOperations_
    {
        void getVBREnable(int port, out YorN VBRflag, Ice.Current current__);
        void setVBREnable(int port, YorN VBRflag, Ice.Current current__);
        void getStreamingProtocol(int port, out int SPtype, Ice.Current current__);
        void setStreamingProtocol(int port, int SPtype, Ice.Current current__);
        void getVEncodeParam(int port, out VideoEncParam Vparam, Ice.Current current__);
        void setVEncodeParam(int port, VideoEncParam Vparam, Ice.Current current__);
        void getAEncodeParam(int port, out AudioEncParam Aparam, Ice.Current current__);
        void setAEncodeParam(int port, AudioEncParam Aparam, Ice.Current current__);
        void getXOffset(int port, out int xOffset, Ice.Current current__);
        void setXOffset(int port, int xOffset, Ice.Current current__);
        void getYOffset(int port, out int yOffset, Ice.Current current__);
        void setYOffset(int port, int yOffset, Ice.Current current__);
        void getStretchingEnable(int port, out YorN stretchingEnableflag, Ice.Current current__);
        void setStretchingEnable(int port, YorN stretchingEnableflag, Ice.Current current__);
        void getImageWidth(int port, out int imageWidth, Ice.Current current__);
        void setImageWidth(int port, int imageWidth, Ice.Current current__);
        void getImageHeight(int port, out int imageHeight, Ice.Current current__);
        void setImageHeight(int port, int imageHeight, Ice.Current current__);
    }
    /// <summary>
    /// These are the same eighteen operations without Ice.Current. encodecfgDisp_ forwards each one
    /// to its Current-taking counterpart with a default context.
    /// </summary>
    public interface encodecfgOperationsNC_
    {
        void getVBREnable(int port, out YorN VBRflag);
        void setVBREnable(int port, YorN VBRflag);
        void getStreamingProtocol(int port, out int SPtype);
        void setStreamingProtocol(int port, int SPtype);
        void getVEncodeParam(int port, out VideoEncParam Vparam);
        void setVEncodeParam(int port, VideoEncParam Vparam);
        void getAEncodeParam(int port, out AudioEncParam Aparam);
        void setAEncodeParam(int port, AudioEncParam Aparam);
        void getXOffset(int port, out int xOffset);
        void setXOffset(int port, int xOffset);
        void getYOffset(int port, out int yOffset);
        void setYOffset(int port, int yOffset);
        void getStretchingEnable(int port, out YorN stretchingEnableflag);
        void setStretchingEnable(int port, YorN stretchingEnableflag);
        void getImageWidth(int port, out int imageWidth);
        void setImageWidth(int port, int imageWidth);
        void getImageHeight(int port, out int imageHeight);
        void setImageHeight(int port, int imageHeight);
    }
}
