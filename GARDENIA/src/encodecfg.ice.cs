/*
 * Declares the Ice contract for per-port encoder settings: enums for streaming protocol, codecs
 * and sample rate, a delegate interface, and a client proxy interface. A caller holds an
 * encodecfgPrx, where each operation comes in two overloads: one without a context and one taking
 * a string dictionary that is sent as the Ice request context. The delegate interface
 * encodecfgDel_ mirrors only the context-taking overloads, so the dictionary is always required
 * there. Every operation takes an int port first, and getters hand back their results through out
 * parameters, not return values.
 */
namespace GARDENIA
{
    using Ice;
    using System.Collections.Generic;

    /// <summary>
    /// Numbered 0 to 3 in declared order, from UDP as 0 to TS as 3; the get and
    /// setStreamingProtocol signatures below carry a plain int, not this enum type.
    /// </summary>
    public enum StreamingProtocol
    {
        UDP,
        RTSP,
        RTMP,
        TS
    }

    /// <summary>
    /// MPEG2 is 0, MPEG4 1 and H264 2; reordering the members changes these numbers.
    /// </summary>
    public enum VideoCODEC
    {
        MPEG2,
        MPEG4,
        H264
    }

    /// <summary>
    /// Eight audio codec values, numbered from AACLC as 0 to G728 as 7.
    /// </summary>
    public enum AudioCODEC
    {
        AACLC,
        AACLD,
        MP2,
        G711A,
        G711MU,
        G722,
        G726,
        G728
    }

    /// <summary>
    /// The numeric value is the member's position, not a rate in hertz: S8K is 0 and S48K is 4.
    /// </summary>
    public enum AudioSampleRate
    {
        S8K,
        S16K,
        S32K,
        S44K,
        S48K
    }

    /// <summary>
    /// Context-taking form of each encoder operation; unlike encodecfgPrx it has no overload
    /// without the dictionary, so a caller must always pass one.
    /// </summary>
    public interface encodecfgDel_ : Ice.ObjectDel_
    {
        /// <summary>
        /// VBRflag comes back as YorN, where NO is 0 and YES is 1.
        /// </summary>
        void getVBREnable(int port, out YorN VBRflag, Dictionary<string, string> context__);

        void setVBREnable(int port, YorN VBRflag, Dictionary<string, string> context__);

        /// <summary>
        /// SPtype is an int, so any value fits, including one that matches no StreamingProtocol
        /// member.
        /// </summary>
        void getStreamingProtocol(int port, out int SPtype, Dictionary<string, string> context__);

        void setStreamingProtocol(int port, int SPtype, Dictionary<string, string> context__);

        /// <summary>
        /// All video encoder parameters travel together as one VideoEncParam value, unlike the
        /// single-field getters and setters around it.
        /// </summary>
        void getVEncodeParam(int port, out VideoEncParam Vparam, Dictionary<string, string> context__);

        void setVEncodeParam(int port, VideoEncParam Vparam, Dictionary<string, string> context__);

        /// <summary>
        /// Audio parameters likewise move as one AudioEncParam value per call.
        /// </summary>
        void getAEncodeParam(int port, out AudioEncParam Aparam, Dictionary<string, string> context__);

        void setAEncodeParam(int port, AudioEncParam Aparam, Dictionary<string, string> context__);

        /// <summary>
        /// X and Y offsets have separate get/set pairs, so changing both takes two remote calls.
        /// </summary>
        void getXOffset(int port, out int xOffset, Dictionary<string, string> context__);

        void setXOffset(int port, int xOffset, Dictionary<string, string> context__);

        void getYOffset(int port, out int yOffset, Dictionary<string, string> context__);

        void setYOffset(int port, int yOffset, Dictionary<string, string> context__);

        void getStretchingEnable(int port, out YorN stretchingEnableflag, Dictionary<string, string> context__);

        void setStretchingEnable(int port, YorN stretchingEnableflag, Dictionary<string, string> context__);

        /// <summary>
        /// Width and height are also separate calls; setting one does not send the other.
        /// </summary>
        void getImageWidth(int port, out int imageWidth, Dictionary<string, string> context__);

        void setImageWidth(int port, int imageWidth, Dictionary<string, string> context__);

        void getImageHeight(int port, out int imageHeight, Dictionary<string, string> context__);

        void setImageHeight(int port, int imageHeight, Dictionary<string, string> context__);
    }

    /// <summary>
    /// Client-side handle for the encoder service; each operation is declared twice, and the
    /// shorter overload omits the request context dictionary.
    /// </summary>
    public interface encodecfgPrx : Ice.ObjectPrx
    {
        void getVBREnable(int port, out YorN VBRflag);
        /// <summary>
        /// The dictionary is the per-call Ice request context; the port and out parameter are the
        /// same as in the shorter overload above.
        /// </summary>
        void getVBREnable(int port, out YorN VBRflag, Dictionary<string, string> context__);

        void setVBREnable(int port, YorN VBRflag);
        void setVBREnable(int port, YorN VBRflag, Dictionary<string, string> context__);

        void getStreamingProtocol(int port, out int SPtype);
        void getStreamingProtocol(int port, out int SPtype, Dictionary<string, string> context__);

        void setStreamingProtocol(int port, int SPtype);
        void setStreamingProtocol(int port, int SPtype, Dictionary<string, string> context__);

        void getVEncodeParam(int port, out VideoEncParam Vparam);
        void getVEncodeParam(int port, out VideoEncParam Vparam, Dictionary<string, string> context__);

        void setVEncodeParam(int port, VideoEncParam Vparam);
        void setVEncodeParam(int port, VideoEncParam Vparam, Dictionary<string, string> context__);

        void getAEncodeParam(int port, out AudioEncParam Aparam);
        void getAEncodeParam(int port, out AudioEncParam Aparam, Dictionary<string, string> context__);

        void setAEncodeParam(int port, AudioEncParam Aparam);
        void setAEncodeParam(int port, AudioEncParam Aparam, Dictionary<string, string> context__);

        void getXOffset(int port, out int xOffset);
        void getXOffset(int port, out int xOffset, Dictionary<string, string> context__);

        void setXOffset(int port, int xOffset);
        void setXOffset(int port, int xOffset, Dictionary<string, string> context__);

        void getYOffset(int port, out int yOffset);
        void getYOffset(int port, out int yOffset, Dictionary<string, string> context__);

        void setYOffset(int port, int yOffset);
        void setYOffset(int port, int yOffset, Dictionary<string, string> context__);

        /// <summary>
        /// The stretching flag is YorN, not bool, so it matches the encoding of the other flags.
        /// </summary>
        void getStretchingEnable(int port, out YorN stretchingEnableflag);
        void getStretchingEnable(int port, out YorN stretchingEnableflag, Dictionary<string, string> context__);

        void setStretchingEnable(int port, YorN stretchingEnableflag);
        void setStretchingEnable(int port, YorN stretchingEnableflag, Dictionary<string, string> context__);

        void getImageWidth(int port, out int imageWidth);
        void getImageWidth(int port, out int imageWidth, Dictionary<string, string> context__);

        void setImageWidth(int port, int imageWidth);
        void setImageWidth(int port, int imageWidth, Dictionary<string, string> context__);

        void getImageHeight(int port, out int imageHeight);
        void getImageHeight(int port, out int imageHeight, Dictionary<string, string> context__);

        void setImageHeight(int port, int imageHeight);
        void setImageHeight(int port, int imageHeight, Dictionary<string, string> context__);
    }
}
