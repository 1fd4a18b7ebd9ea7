/*
 * Defines the Ice contract for managing input ports. It holds shared enums, including YorN, which
 * encodecfg also uses; a delegate interface; servant operation sets with and without Ice.Current;
 * the combined servant interface portmanage; and the client proxy portmanagePrx. The same
 * forty-three operations appear with identical names and argument order in each interface. Only
 * the last parameter differs: a context dictionary in portmanageDel_ and in the longer proxy
 * overloads, an Ice.Current in portmanageOperations_, and nothing in portmanageOperationsNC_ and
 * the short proxy overloads. Adding or changing one operation therefore means editing every one of
 * these declarations in step. Every operation takes an int port first.
 */
namespace GARDENIA
{
    using Ice;
    using System.Collections.Generic;

    /// <summary>
    /// NO is 0 and YES is 1; flags in the port and encoder operations use this type instead of
    /// bool.
    /// </summary>
    public enum YorN
    {
        NO,
        YES
    }

    /// <summary>
    /// COMPONENT is 0, COMPOSITE1 1, COMPOSITE2 2 and NVPPPORT 3; MaxPortNum is 4, equal to the
    /// count of members before it. The operations themselves take a plain int port, not this type.
    /// </summary>
    public enum PortNum
    {
        COMPONENT,
        COMPOSITE1,
        COMPOSITE2,
        NVPPPORT,
        MaxPortNum
    }

    /// <summary>
    /// Fourteen formats numbered from PAL as 0 to WXGAPLUS as 13, mixing broadcast standards with
    /// display resolutions such as VGA and SXGA.
    /// </summary>
    public enum VideoFormat
    {
        PAL,
        NTSC,
        V720p,
        V720p50,
        V1080i,
        V1080i50,
        V1080p30,
        QVGA,
        VGA,
        SVGA,
        XGA,
        HD720,
        SXGA,
        WXGAPLUS
    }

    /// <summary>
    /// FONT8 is 0 and FONT32 is 3: the numeric value is the member's position, not the point size.
    /// </summary>
    public enum FontSize
    {
        FONT8,
        FONT12,
        FONT16,
        FONT32
    }

    /// <summary>
    /// Horizontal and vertical alignments share one enum, numbered from LeftAlign as 0 to
    /// BottomAlign as 4.
    /// </summary>
    public enum AlignMode
    {
        LeftAlign,
        RightAlign,
        CenterAlign,
        TopAlign,
        BottomAlign
    }

    /// <summary>
    /// Returned by getVPortState and getAPortState; SigON is 0 and Disable is 3.
    /// </summary>
    public enum PortStatus
    {
        SigON,
        SigOFF,
        EncHang,
        Disable
    }

    /// <summary>
    /// NONE is 0, so a default-initialised AudioType means NONE; STEREO is 1, MONOR 2 and MONOL 3.
    /// </summary>
    public enum AudioType
    {
        NONE,
        STEREO,
        MONOR,
        MONOL
    }

    /// <summary>
    /// Delegate form that requires the context dictionary on every operation; portmanagePrx offers
    /// the same operations with the dictionary optional.
    /// </summary>
    public interface portmanageDel_ : Ice.ObjectDel_
    {
        /// <summary>
        /// The switch state comes back as YorN through the out parameter swch.
        /// </summary>
        void getPortSwitch(int port, out YorN swch, Dictionary<string, string> context__);

        void setPortSwitch(int port, YorN swch, Dictionary<string, string> context__);

        /// <summary>
        /// The camera id is a plain int per port, with no range stated by the signature.
        /// </summary>
        void getPortCamId(int port, out int CamId, Dictionary<string, string> context__);

        void setPortCamId(int port, int CamId, Dictionary<string, string> context__);

        /// <summary>
        /// Audio config takes an AudioType rather than YorN; in this pair the setter is declared
        /// before its getter.
        /// </summary>
        void setAudioCfg(int port, AudioType Aswch, Dictionary<string, string> context__);

        void getAudioCfg(int port, out AudioType Aswch, Dictionary<string, string> context__);

        /// <summary>
        /// Time and subtitle burn-in share the BurninParam type but are read and written through
        /// separate operation pairs.
        /// </summary>
        void getBurninTimeCfg(int port, out BurninParam BurninTimeCfg, Dictionary<string, string> context__);

        void setBurninTimeCfg(int port, BurninParam BurninTimeCfg, Dictionary<string, string> context__);

        void getBurninSubtitleCfg(int port, out BurninParam BurninSubtitleCfg, Dictionary<string, string> context__);

        void setBurninSubtitleCfg(int port, BurninParam BurninSubtitleCfg, Dictionary<string, string> context__);

        /// <summary>
        /// The image number is a per-port int, separate from the BurninParam settings.
        /// </summary>
        void getBurninImgNum(int port, out int ImgNum, Dictionary<string, string> context__);

        void setBurninImgNum(int port, int ImgNum, Dictionary<string, string> context__);

        /// <summary>
        /// Unicode text is returned as a C# string through the out parameter.
        /// </summary>
        void getBurninUnicode(int port, out string Unicode, Dictionary<string, string> context__);

        void setBurninUnicode(int port, string Unicode, Dictionary<string, string> context__);

        /// <summary>
        /// Subtitle width can only be written here: no matching getter is declared.
        /// </summary>
        void setSubtitlesWidth(int port, int width, Dictionary<string, string> context__);

        /// <summary>
        /// Local backup is switched on and off with YorN, like the port switch.
        /// </summary>
        void getLocalBackupEnable(int port, out YorN LBflag, Dictionary<string, string> context__);

        void setLocalBackupEnable(int port, YorN LBflag, Dictionary<string, string> context__);

        /// <summary>
        /// Port states can only be read, through separate video and audio queries that return
        /// PortStatus.
        /// </summary>
        void getVPortState(int port, out PortStatus status, Dictionary<string, string> context__);

        void getAPortState(int port, out PortStatus status, Dictionary<string, string> context__);

        /// <summary>
        /// vmode is declared as int, not as an enum, so no enum range applies to it.
        /// </summary>
        void getVinMode(int port, out int vmode, Dictionary<string, string> context__);

        void setVinMode(int port, int vmode, Dictionary<string, string> context__);

        /// <summary>
        /// Brightness, contrast, saturation and Choma each have their own pair;
        /// getVinPictureQuality and setVinPictureQuality carry all four at once.
        /// </summary>
        void getVinBrightness(int port, out int value, Dictionary<string, string> context__);

        void setVinBrightness(int port, int value, Dictionary<string, string> context__);

        void getVinContrast(int port, out int value, Dictionary<string, string> context__);

        void setVinContrast(int port, int value, Dictionary<string, string> context__);

        void getVinSaturation(int port, out int value, Dictionary<string, string> context__);

        void setVinSaturation(int port, int value, Dictionary<string, string> context__);

        void getVinChoma(int port, out int value, Dictionary<string, string> context__);

        void setVinChoma(int port, int value, Dictionary<string, string> context__);

        /// <summary>
        /// Reads all four values in one call, in the out-parameter order br, contrast, sat, choma;
        /// because all four are ints, swapping them still compiles.
        /// </summary>
        void getVinPictureQuality(int port, out int br, out int contrast, out int sat, out int choma, Dictionary<string, string> context__);

        /// <summary>
        /// Sets all four in one call, in the same argument order as the getter.
        /// </summary>
        void setVinPictureQuality(int port, int br, int contrast, int sat, int choma, Dictionary<string, string> context__);

        /// <summary>
        /// Sharpness mode is a YorN flag, not a level.
        /// </summary>
        void getVinSharpnessMode(int port, out YorN flag, Dictionary<string, string> context__);

        void setVinSharpnessMode(int port, YorN flag, Dictionary<string, string> context__);

        /// <summary>
        /// Font size is passed as an int; the FontSize enum's values run from 0 to 3.
        /// </summary>
        void getVinSubtitleFontSize(int port, out int value, Dictionary<string, string> context__);

        void setVinSubtitleFontSize(int port, int value, Dictionary<string, string> context__);

        /// <summary>
        /// Elapsed value and location each have an int get/set pair.
        /// </summary>
        void getVinLocalBackupElapsed(int port, out int value, Dictionary<string, string> context__);

        void setVinLocalBackupElapsed(int port, int value, Dictionary<string, string> context__);

        void getVinLocalBackupLocation(int port, out int value, Dictionary<string, string> context__);

        void setVinLocalBackupLocation(int port, int value, Dictionary<string, string> context__);

        /// <summary>
        /// Local backup action and stream action are write-only int values, with no getters
        /// declared.
        /// </summary>
        void setVinLocalBackupAction(int port, int value, Dictionary<string, string> context__);

        void setVinStreamAction(int port, int value, Dictionary<string, string> context__);

        /// <summary>
        /// Red/blue swap is a YorN flag per port.
        /// </summary>
        void getVinRedBlueSwapMode(int port, out YorN flag, Dictionary<string, string> context__);

        void setVinRedBlueSwapMode(int port, YorN flag, Dictionary<string, string> context__);
    }

    /// <summary>
    /// Servant-side operations without an Ice.Current argument, with the same names and parameters
    /// as portmanageOperations_ minus the last one.
    /// </summary>
    public interface portmanageOperationsNC_
    {
        void getPortSwitch(int port, out YorN swch);
        void setPortSwitch(int port, YorN swch);
        void getPortCamId(int port, out int CamId);
        void setPortCamId(int port, int CamId);
        void setAudioCfg(int port, AudioType Aswch);
        void getAudioCfg(int port, out AudioType Aswch);
        void getBurninTimeCfg(int port, out BurninParam BurninTimeCfg);
        void setBurninTimeCfg(int port, BurninParam BurninTimeCfg);
        void getBurninSubtitleCfg(int port, out BurninParam BurninSubtitleCfg);
        void setBurninSubtitleCfg(int port, BurninParam BurninSubtitleCfg);
        void getBurninImgNum(int port, out int ImgNum);
        void setBurninImgNum(int port, int ImgNum);
        void getBurninUnicode(int port, out string Unicode);
        void setBurninUnicode(int port, string Unicode);
        void setSubtitlesWidth(int port, int width);
        void getLocalBackupEnable(int port, out YorN LBflag);
        void setLocalBackupEnable(int port, YorN LBflag);
        void getVPortState(int port, out PortStatus status);
        void getAPortState(int port, out PortStatus status);
        void getVinMode(int port, out int vmode);
        void setVinMode(int port, int vmode);
        void getVinBrightness(int port, out int value);
        void setVinBrightness(int port, int value);
        void getVinContrast(int port, out int value);
        void setVinContrast(int port, int value);
        void getVinSaturation(int port, out int value);
        void setVinSaturation(int port, int value);
        void getVinChoma(int port, out int value);
        void setVinChoma(int port, int value);
        /// <summary>
        /// Four separate out ints, in the same order as in the other interfaces.
        /// </summary>
        void getVinPictureQuality(int port, out int br, out int contrast, out int sat, out int choma);
        void setVinPictureQuality(int port, int br, int contrast, int sat, int choma);
        void getVinSharpnessMode(int port, out YorN flag);
        void setVinSharpnessMode(int port, YorN flag);
        void getVinSubtitleFontSize(int port, out int value);
        void setVinSubtitleFontSize(int port, int value);
        void getVinLocalBackupElapsed(int port, out int value);
        void setVinLocalBackupElapsed(int port, int value);
        void getVinLocalBackupLocation(int port, out int value);
        void setVinLocalBackupLocation(int port, int value);
        void setVinLocalBackupAction(int port, int value);
        void setVinStreamAction(int port, int value);
        void getVinRedBlueSwapMode(int port, out YorN flag);
        void setVinRedBlueSwapMode(int port, YorN flag);
    }

    /// <summary>
    /// A servant implements this by deriving from portmanageDisp_ or by dispatching it itself.
    /// </summary>
    public interface portmanage : Ice.Object, portmanageOperations_, portmanageOperationsNC_
    {}

    /// <summary>
    /// Servant operations that also receive Ice.Current, which carries per-request data such as the
    /// request context and the target identity.
    /// </summary>
    public interface portmanageOperations_
    {
        void getPortSwitch(int port, out YorN swch, Current current__);
        void setPortSwitch(int port, YorN swch, Current current__);
        void getPortCamId(int port, out int CamId, Current current__);
        void setPortCamId(int port, int CamId, Current current__);
        void setAudioCfg(int port, AudioType Aswch, Current current__);
        void getAudioCfg(int port, out AudioType Aswch, Current current__);
        void getBurninTimeCfg(int port, out BurninParam BurninTimeCfg, Current current__);
        void setBurninTimeCfg(int port, BurninParam BurninTimeCfg, Current current__);
        void getBurninSubtitleCfg(int port, out BurninParam BurninSubtitleCfg, Current current__);
        void setBurninSubtitleCfg(int port, BurninParam BurninSubtitleCfg, Current current__);
        void getBurninImgNum(int port, out int ImgNum, Current current__);
        void setBurninImgNum(int port, int ImgNum, Current current__);
        void getBurninUnicode(int port, out string Unicode, Current current__);
        void setBurninUnicode(int port, string Unicode, Current current__);
        void setSubtitlesWidth(int port, int width, Current current__);
        void getLocalBackupEnable(int port, out YorN LBflag, Current current__);
        void setLocalBackupEnable(int port, YorN LBflag, Current current__);
        void getVPortState(int port, out PortStatus status, Current current__);
        void getAPortState(int port, out PortStatus status, Current current__);
        void getVinMode(int port, out int vmode, Current current__);
        void setVinMode(int port, int vmode, Current current__);
        void getVinBrightness(int port, out int value, Current current__);
        void setVinBrightness(int port, int value, Current current__);
        void getVinContrast(int port, out int value, Current current__);
        void setVinContrast(int port, int value, Current current__);
        void getVinSaturation(int port, out int value, Current current__);
        void setVinSaturation(int port, int value, Current current__);
        void getVinChoma(int port, out int value, Current current__);
        void setVinChoma(int port, int value, Current current__);
        /// <summary>
        /// Current comes last, after all four out parameters.
        /// </summary>
        void getVinPictureQuality(int port, out int br, out int contrast, out int sat, out int choma, Current current__);
        void setVinPictureQuality(int port, int br, int contrast, int sat, int choma, Current current__);
        void getVinSharpnessMode(int port, out YorN flag, Current current__);
        void setVinSharpnessMode(int port, YorN flag, Current current__);
        void getVinSubtitleFontSize(int port, out int value, Current current__);
        void setVinSubtitleFontSize(int port, int value, Current current__);
        void getVinLocalBackupElapsed(int port, out int value, Current current__);
        void setVinLocalBackupElapsed(int port, int value, Current current__);
        void getVinLocalBackupLocation(int port, out int value, Current current__);
        void setVinLocalBackupLocation(int port, int value, Current current__);
        void setVinLocalBackupAction(int port, int value, Current current__);
        void setVinStreamAction(int port, int value, Current current__);
        void getVinRedBlueSwapMode(int port, out YorN flag, Current current__);
        void setVinRedBlueSwapMode(int port, YorN flag, Current current__);
    }

    /// <summary>
    /// Client proxy; each of the 43 operations has a short overload and an overload that takes a
    /// request context dictionary.
    /// </summary>
    public interface portmanagePrx : Ice.ObjectPrx
    {
        void getPortSwitch(int port, out YorN swch);
        /// <summary>
        /// The dictionary is sent as the Ice request context for this single invocation only.
        /// </summary>
        void getPortSwitch(int port, out YorN swch, Dictionary<string, string> context__);

        void setPortSwitch(int port, YorN swch);
        void setPortSwitch(int port, YorN swch, Dictionary<string, string> context__);

        void getPortCamId(int port, out int CamId);
        void getPortCamId(int port, out int CamId, Dictionary<string, string> context__);

        void setPortCamId(int port, int CamId);
        void setPortCamId(int port, int CamId, Dictionary<string, string> context__);

        void setAudioCfg(int port, AudioType Aswch);
        void setAudioCfg(int port, AudioType Aswch, Dictionary<string, string> context__);

        void getAudioCfg(int port, out AudioType Aswch);
        void getAudioCfg(int port, out AudioType Aswch, Dictionary<string, string> context__);

        void getBurninTimeCfg(int port, out BurninParam BurninTimeCfg);
        void getBurninTimeCfg(int port, out BurninParam BurninTimeCfg, Dictionary<string, string> context__);

        void setBurninTimeCfg(int port, BurninParam BurninTimeCfg);
        void setBurninTimeCfg(int port, BurninParam BurninTimeCfg, Dictionary<string, string> context__);

        void getBurninSubtitleCfg(int port, out BurninParam BurninSubtitleCfg);
        void getBurninSubtitleCfg(int port, out BurninParam BurninSubtitleCfg, Dictionary<string, string> context__);

        void setBurninSubtitleCfg(int port, BurninParam BurninSubtitleCfg);
        void setBurninSubtitleCfg(int port, BurninParam BurninSubtitleCfg, Dictionary<string, string> context__);

        void getBurninImgNum(int port, out int ImgNum);
        void getBurninImgNum(int port, out int ImgNum, Dictionary<string, string> context__);

        void setBurninImgNum(int port, int ImgNum);
        void setBurninImgNum(int port, int ImgNum, Dictionary<string, string> context__);

        void getBurninUnicode(int port, out string Unicode);
        void getBurninUnicode(int port, out string Unicode, Dictionary<string, string> context__);

        void setBurninUnicode(int port, string Unicode);
        void setBurninUnicode(int port, string Unicode, Dictionary<string, string> context__);

        /// <summary>
        /// A write-only operation on the proxy too, with no getter overloads.
        /// </summary>
        void setSubtitlesWidth(int port, int width);
        void setSubtitlesWidth(int port, int width, Dictionary<string, string> context__);

        void getLocalBackupEnable(int port, out YorN LBflag);
        void getLocalBackupEnable(int port, out YorN LBflag, Dictionary<string, string> context__);

        void setLocalBackupEnable(int port, YorN LBflag);
        void setLocalBackupEnable(int port, YorN LBflag, Dictionary<string, string> context__);

        /// <summary>
        /// Read-only status queries; no setters exist for video or audio port state.
        /// </summary>
        void getVPortState(int port, out PortStatus status);
        void getVPortState(int port, out PortStatus status, Dictionary<string, string> context__);

        void getAPortState(int port, out PortStatus status);
        void getAPortState(int port, out PortStatus status, Dictionary<string, string> context__);

        void getVinMode(int port, out int vmode);
        void getVinMode(int port, out int vmode, Dictionary<string, string> context__);

        void setVinMode(int port, int vmode);
        void setVinMode(int port, int vmode, Dictionary<string, string> context__);

        void getVinBrightness(int port, out int value);
        void getVinBrightness(int port, out int value, Dictionary<string, string> context__);

        void setVinBrightness(int port, int value);
        void setVinBrightness(int port, int value, Dictionary<string, string> context__);

        void getVinContrast(int port, out int value);
        void getVinContrast(int port, out int value, Dictionary<string, string> context__);

        void setVinContrast(int port, int value);
        void setVinContrast(int port, int value, Dictionary<string, string> context__);

        void getVinSaturation(int port, out int value);
        void getVinSaturation(int port, out int value, Dictionary<string, string> context__);

        void setVinSaturation(int port, int value);
        void setVinSaturation(int port, int value, Dictionary<string, string> context__);

        void getVinChoma(int port, out int value);
        void getVinChoma(int port, out int value, Dictionary<string, string> context__);

        void setVinChoma(int port, int value);
        void setVinChoma(int port, int value, Dictionary<string, string> context__);

        /// <summary>
        /// Same four positional out ints as the servant side, so the order must match on both ends.
        /// </summary>
        void getVinPictureQuality(int port, out int br, out int contrast, out int sat, out int choma);
        void getVinPictureQuality(int port, out int br, out int contrast, out int sat, out int choma, Dictionary<string, string> context__);

        void setVinPictureQuality(int port, int br, int contrast, int sat, int choma);
        void setVinPictureQuality(int port, int br, int contrast, int sat, int choma, Dictionary<string, string> context__);

        void getVinSharpnessMode(int port, out YorN flag);
        void getVinSharpnessMode(int port, out YorN flag, Dictionary<string, string> context__);

        void setVinSharpnessMode(int port, YorN flag);
        void setVinSharpnessMode(int port, YorN flag, Dictionary<string, string> context__);

        void getVinSubtitleFontSize(int port, out int value);
        void getVinSubtitleFontSize(int port, out int value, Dictionary<string, string> context__);

        void setVinSubtitleFontSize(int port, int value);
        void setVinSubtitleFontSize(int port, int value, Dictionary<string, string> context__);

        void getVinLocalBackupElapsed(int port, out int value);
        void getVinLocalBackupElapsed(int port, out int value, Dictionary<string, string> context__);

        void setVinLocalBackupElapsed(int port, int value);
        void setVinLocalBackupElapsed(int port, int value, Dictionary<string, string> context__);

        void getVinLocalBackupLocation(int port, out int value);
        void getVinLocalBackupLocation(int port, out int value, Dictionary<string, string> context__);

        void setVinLocalBackupLocation(int port, int value);
        void setVinLocalBackupLocation(int port, int value, Dictionary<string, string> context__);

        /// <summary>
        /// Action values can only be sent, not read back.
        /// </summary>
        void setVinLocalBackupAction(int port, int value);
        void setVinLocalBackupAction(int port, int value, Dictionary<string, string> context__);

        void setVinStreamAction(int port, int value);
        void setVinStreamAction(int port, int value, Dictionary<string, string> context__);

        void getVinRedBlueSwapMode(int port, out YorN flag);
        void getVinRedBlueSwapMode(int port, out YorN flag, Dictionary<string, string> context__);

        void setVinRedBlueSwapMode(int port, YorN flag);
        void setVinRedBlueSwapMode(int port, YorN flag, Dictionary<string, string> context__);
    }
}
