/*
 * Defines the data exchanged with the device over Ice: an exception carrying one message, three
 * classes of strings for model, network and version details, and four structs of ints for audio
 * encoding, video encoding and color adjustment. Each type provides value equality through Equals,
 * a matching GetHashCode, and the == and != operators. Each reads and writes its fields on an
 * IceInternal.BasicStream in declaration order. The three classes also offer a shallow Clone. The
 * exception's Ice.OutputStream and Ice.InputStream overloads always throw, so only BasicStream
 * marshaling works for it.
 */
namespace GARDENIA
{
using System;

//ETAH异常，只要产生此异常，就必须捕获
//其中ice_message_包含错误信息
public class GARDENIAException : Ice.UserException
{
    public GARDENIAException()
	{
	}

    /// <summary>
    /// Passes the cause to the base constructor and leaves ice_message_ null.
    /// </summary>
    public GARDENIAException(System.Exception ex__) : base(ex__)
    {
    }

    /// <summary>
    /// Shared by both message constructors so they set ice_message_ the same way.
    /// </summary>
    private void initDM__(string message__)
	{
	    this.ice_message_ = message__;
    }

    public GARDENIAException(string message__)
    {
	    initDM__(message__);
    }

    /// <summary>
    /// Sets the cause through the base constructor and the message through initDM__.
    /// </summary>
    public GARDENIAException(string message__, System.Exception ex__) : base(ex__)
    {
	    initDM__(message__);
    }

    /// <summary>
    /// Returns the scoped name without the leading "::" that write__ puts on the wire.
    /// </summary>
    public override string ice_name()
    {
		return "GARDENIA::GARDENIAException";
    }

    /// <summary>
    /// The only data member, and the only thing compared, hashed and marshaled. It is null after
    /// the parameterless or cause-only constructor.
    /// </summary>
    public string ice_message_;

    /// <summary>
    /// Depends on ice_message_ alone. A null message hashes to 0, otherwise 5 * 0 plus the string's
    /// hash, which is just that hash, so equal messages always give equal hashes.
    /// </summary>
    public override int GetHashCode()
    {
	    int h__ = 0;
	    if(ice_message_ != null)
	    {
	        h__ = 5 * h__ + ice_message_.GetHashCode();
	    }
	    return h__;
    }

    /// <summary>
    /// Uses an is test, so a subclass instance with the same message compares equal. The cause
    /// given to a constructor plays no part.
    /// </summary>
    public override bool Equals(object other__)
    {
	    if(other__ == null)
	    {
	        return false;
	    }
	    // The reference check comes after the null test, so any non-null instance equals itself
	    // without its message being read.
	    if(object.ReferenceEquals(this, other__))
	    {
	        return true;
	    }
	    if(!(other__ is GARDENIAException))
	    {
	        return false;
	    }
	    GARDENIAException o__ = (GARDENIAException)other__;
	    // Two null messages count as equal and a null against a non-null does not. Non-null
	    // messages compare ordinally and case-sensitively.
	    if(ice_message_ == null)
	    {
	        if(o__.ice_message_ != null)
	        {
		        return false;
	        }
	    }
	    else
	    {
	        if(!ice_message_.Equals(o__.ice_message_))
	        {
		        return false;
	        }
	    }
	    return true;
    }

    /// <summary>
    /// object.Equals treats two null references as equal and one null as unequal, and otherwise
    /// calls the Equals override.
    /// </summary>
    public static bool operator==(GARDENIAException lhs__, GARDENIAException rhs__)
    {
        return object.Equals(lhs__, rhs__);
    }

    public static bool operator!=(GARDENIAException lhs__, GARDENIAException rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    /// <summary>
    /// Writes the type id and then one slice holding the message. read__ must consume the same
    /// items in the same order.
    /// </summary>
    public override void write__(IceInternal.BasicStream os__)
    {
    os__.writeString("::GARDENIA::GARDENIAException");
    os__.startWriteSlice();
    os__.writeString(ice_message_);
    os__.endWriteSlice();
    }

    public override void read__(IceInternal.BasicStream is__, bool rid__)
    {
    // When rid__ is true the type id is still on the stream, so it is read and discarded before
    // the slice.
    if(rid__)
    {
        is__.readString();
    }
    is__.startReadSlice();
    // Replaces any message set by a constructor with the one from the stream.
    ice_message_ = is__.readString();
    is__.endReadSlice();
    }

    /// <summary>
    /// This overload and the read__ below always throw Ice.MarshalException, so BasicStream is the
    /// only working path for this exception.
    /// </summary>
    public override void write__(Ice.OutputStream outS__)
    {
	    Ice.MarshalException ex = new Ice.MarshalException();
	    ex.reason = "exception GARDENIA::GARDENIAException was not generated with stream support";
	    throw ex;
    }

    public override void read__(Ice.InputStream inS__, bool rid__)
    {
	    Ice.MarshalException ex = new Ice.MarshalException();
	    ex.reason = "exception GARDENIA::GARDENIAException was not generated with stream support";
	    throw ex;
    }

    /// <summary>
    /// Always true; the Ice runtime reads this flag when it marshals the exception.
    /// </summary>
    public override bool usesClasses__()
    {
	    return true;
    }
}

//sysstem模块，设备型号信息
public class DevInfo : System.ICloneable
{
    /// <summary>
    /// Leaves all four strings null. GetHashCode skips them and Equals matches them only with null.
    /// </summary>
    public DevInfo()
    {
        serialNo = null;
        devType = null;
        macAddr = null;
        groupID = null;
    }

    /// <summary>
    /// Stores the four strings as given, nulls included.
    /// </summary>
    public DevInfo(string serialNo, string devType, string macAddr, string groupID)
    {
        this.serialNo = serialNo;
        this.devType = devType;
        this.macAddr = macAddr;
        this.groupID = groupID;
    }

    /// <summary>
    /// MemberwiseClone makes a shallow copy. Because strings are immutable, assigning a field on
    /// the copy never changes the original.
    /// </summary>
    public object Clone()
    {
        return MemberwiseClone();
    }

    /// <summary>
    /// Null fields are skipped rather than counted as 0, so their position is lost. An object with
    /// only serialNo = "X" and one with only groupID = "X" hash alike, though Equals tells them
    /// apart. With serialNo and devType set, h = 5 * hash(serialNo) + hash(devType). Overflow wraps
    /// in C#'s default unchecked context.
    /// </summary>
    public override int GetHashCode()
    {
	    int h__ = 0;
	    if(serialNo != null)
	    {
	        h__ = 5 * h__ + serialNo.GetHashCode();
	    }
	    if(devType != null)
	    {
	        h__ = 5 * h__ + devType.GetHashCode();
	    }
	    if(macAddr != null)
	    {
	        h__ = 5 * h__ + macAddr.GetHashCode();
	    }
	    if(groupID != null)
	    {
	        h__ = 5 * h__ + groupID.GetHashCode();
	    }
	    return h__;
    }

    public override bool Equals(object other__)
    {
	    if(object.ReferenceEquals(this, other__))
	    {
	        return true;
	    }
	    if(other__ == null)
	    {
	        return false;
	    }
	    // Requires an exact runtime type match, unlike the "is" check in GARDENIAException, so a
	    // subclass never equals a base instance.
	    if(!(GetType().Equals(other__.GetType())))
	    {
	        return false;
	    }
	    DevInfo o__ = (DevInfo)other__;
	    // Compares the fields in declaration order and returns false at the first mismatch. A null
	    // matches only null, and strings compare ordinally.
	    if(serialNo == null)
	    {
	        if(o__.serialNo != null)
	        {
		        return false;
	        }
	    }
	    else
	    {
	        if(!serialNo.Equals(o__.serialNo))
	        {
		        return false;
	        }
	    }
	    if(devType == null)
	    {
	        if(o__.devType != null)
	        {
		        return false;
	        }
	    }
	    else
	    {
	        if(!devType.Equals(o__.devType))
	        {
		        return false;
	        }
	    }
	    if(macAddr == null)
	    {
	        if(o__.macAddr != null)
	        {
		        return false;
	        }
	    }
	    else
	    {
	        if(!macAddr.Equals(o__.macAddr))
	        {
		        return false;
	        }
	    }
	    if(groupID == null)
	    {
	        if(o__.groupID != null)
	        {
		        return false;
	        }
	    }
	    else
	    {
	        if(!groupID.Equals(o__.groupID))
	        {
		        return false;
	        }
	    }
	    return true;
    }

    public static bool operator==(DevInfo lhs__, DevInfo rhs__)
    {
        return object.Equals(lhs__, rhs__);
    }

    public static bool operator!=(DevInfo lhs__, DevInfo rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    /// <summary>
    /// Writes the four strings in declaration order. read__ reads them back in the same order, so
    /// reordering only one side would put values in the wrong fields.
    /// </summary>
    public void write__(IceInternal.BasicStream os__)
    {
        os__.writeString(serialNo);
        os__.writeString(devType);
        os__.writeString(macAddr);
        os__.writeString(groupID);
    }

    public void read__(IceInternal.BasicStream is__)
    {
	serialNo = is__.readString();
	devType = is__.readString();
	macAddr = is__.readString();
	groupID = is__.readString();
    }

    public string serialNo;
    public string devType;
    public string macAddr;
    public string groupID;
}

//网络模块，IP信息
public class IPInfo : System.ICloneable
{
    public IPInfo()
    {
        ipAddr = null;
        gwAddr = null;
        mask = null;
    }

    public IPInfo(string ipAddr, string gwAddr, string mask)
    {
        this.ipAddr = ipAddr;
        this.gwAddr = gwAddr;
        this.mask = mask;
    }

    /// <summary>
    /// Shallow copy, as in DevInfo.Clone.
    /// </summary>
    public object Clone()
    {
        return MemberwiseClone();
    }

    /// <summary>
    /// Same skip-null scheme as DevInfo. With all three fields set, h = 25 * hash(ipAddr) + 5 *
    /// hash(gwAddr) + hash(mask).
    /// </summary>
    public override int GetHashCode()
    {
	    int h__ = 0;
	    if(ipAddr != null)
	    {
	        h__ = 5 * h__ + ipAddr.GetHashCode();
	    }
	    if(gwAddr != null)
	    {
	        h__ = 5 * h__ + gwAddr.GetHashCode();
	    }
	    if(mask != null)
	    {
	        h__ = 5 * h__ + mask.GetHashCode();
	    }
	    return h__;
    }

    /// <summary>
    /// Equal at once for the same reference, then rejects null and any other runtime type, then
    /// compares the three strings in order.
    /// </summary>
    public override bool Equals(object other__)
    {
	    if(object.ReferenceEquals(this, other__))
	    {
	        return true;
	    }
	    if(other__ == null)
	    {
	        return false;
	    }
	    if(!(GetType().Equals(other__.GetType())))
	    {
	        return false;
	    }
	    IPInfo o__ = (IPInfo)other__;
	    if(ipAddr == null)
	    {
	        if(o__.ipAddr != null)
	        {
		        return false;
	        }
	    }
	    else
	    {
	        if(!ipAddr.Equals(o__.ipAddr))
	        {
		        return false;
	        }
	    }
	    if(gwAddr == null)
	    {
	        if(o__.gwAddr != null)
	        {
		        return false;
	        }
	    }
	    else
	    {
	        if(!gwAddr.Equals(o__.gwAddr))
	        {
		        return false;
	        }
	    }
	    if(mask == null)
	    {
	        if(o__.mask != null)
	        {
		        return false;
	        }
	    }
	    else
	    {
	        if(!mask.Equals(o__.mask))
	        {
		        return false;
	        }
	    }
	    return true;
    }

    public static bool operator==(IPInfo lhs__, IPInfo rhs__)
    {
        return object.Equals(lhs__, rhs__);
    }

    public static bool operator!=(IPInfo lhs__, IPInfo rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    /// <summary>
    /// Writes ipAddr, gwAddr, mask in that order, which read__ mirrors.
    /// </summary>
    public void write__(IceInternal.BasicStream os__)
    {
        os__.writeString(ipAddr);
        os__.writeString(gwAddr);
        os__.writeString(mask);
    }

    public void read__(IceInternal.BasicStream is__)
    {
	ipAddr = is__.readString();
	gwAddr = is__.readString();
	mask = is__.readString();
    }

    public string ipAddr;
    public string gwAddr;
    public string mask;
}

//编码器信息，VersionInfo
public class VersionInfo : System.ICloneable
{
    public VersionInfo()
    {
        ApplicationVer = null;
        AgentVer = null;
        DriverVer = null;
        HardwareVer = null;
        ScriptVer = null;
    }

    public VersionInfo(string ApplicationVer, string AgentVer, string DriverVer, string HardwareVer, string ScriptVer)
    {
        this.ApplicationVer = ApplicationVer;
        this.AgentVer = AgentVer;
        this.DriverVer = DriverVer;
        this.HardwareVer = HardwareVer;
        this.ScriptVer = ScriptVer;
    }

    public object Clone()
    {
        return MemberwiseClone();
    }

    /// <summary>
    /// With all five set, the weights from ApplicationVer down to ScriptVer are 625, 125, 25, 5 and
    /// 1. A null version drops out and divides the weight of every field before it by five.
    /// </summary>
    public override int GetHashCode()
    {
	    int h__ = 0;
	    if(ApplicationVer != null)
	    {
	        h__ = 5 * h__ + ApplicationVer.GetHashCode();
	    }
	    if(AgentVer != null)
	    {
	        h__ = 5 * h__ + AgentVer.GetHashCode();
	    }
	    if(DriverVer != null)
	    {
	        h__ = 5 * h__ + DriverVer.GetHashCode();
	    }
	    if(HardwareVer != null)
	    {
	        h__ = 5 * h__ + HardwareVer.GetHashCode();
	    }
	    if(ScriptVer != null)
	    {
	        h__ = 5 * h__ + ScriptVer.GetHashCode();
	    }
	    return h__;
    }

    /// <summary>
    /// Five null-aware string comparisons in declaration order; the first mismatch ends the check.
    /// </summary>
    public override bool Equals(object other__)
    {
	    if(object.ReferenceEquals(this, other__))
	    {
	        return true;
	    }
	    if(other__ == null)
	    {
	        return false;
	    }
	    if(!(GetType().Equals(other__.GetType())))
	    {
	        return false;
	    }
	    VersionInfo o__ = (VersionInfo)other__;
	    if(ApplicationVer == null)
	    {
	        if(o__.ApplicationVer != null)
	        {
		        return false;
	        }
	    }
	    else
	    {
	        if(!ApplicationVer.Equals(o__.ApplicationVer))
	        {
		        return false;
	        }
	    }
	    if(AgentVer == null)
	    {
	        if(o__.AgentVer != null)
	        {
		        return false;
	        }
	    }
	    else
	    {
	        if(!AgentVer.Equals(o__.AgentVer))
	        {
		        return false;
	        }
	    }
	    if(DriverVer == null)
	    {
	        if(o__.DriverVer != null)
	        {
		        return false;
	        }
	    }
	    else
	    {
	        if(!DriverVer.Equals(o__.DriverVer))
	        {
		        return false;
	        }
	    }
	    if(HardwareVer == null)
	    {
	        if(o__.HardwareVer != null)
	        {
		        return false;
	        }
	    }
	    else
	    {
	        if(!HardwareVer.Equals(o__.HardwareVer))
	        {
		        return false;
	        }
	    }
	    if(ScriptVer == null)
	    {
	        if(o__.ScriptVer != null)
	        {
		        return false;
	        }
	    }
	    else
	    {
	        if(!ScriptVer.Equals(o__.ScriptVer))
	        {
		        return false;
	        }
	    }
	    return true;
    }

    public static bool operator==(VersionInfo lhs__, VersionInfo rhs__)
    {
        return object.Equals(lhs__, rhs__);
    }

    public static bool operator!=(VersionInfo lhs__, VersionInfo rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    /// <summary>
    /// Writes ApplicationVer, AgentVer, DriverVer, HardwareVer, ScriptVer in that order, matched
    /// exactly by read__.
    /// </summary>
    public void write__(IceInternal.BasicStream os__)
    {
        os__.writeString(ApplicationVer);
        os__.writeString(AgentVer);
        os__.writeString(DriverVer);
        os__.writeString(HardwareVer);
        os__.writeString(ScriptVer);
    }

    public void read__(IceInternal.BasicStream is__)
    {
	ApplicationVer = is__.readString();
	AgentVer = is__.readString();
	DriverVer = is__.readString();
	HardwareVer = is__.readString();
	ScriptVer = is__.readString();
    }

    public string ApplicationVer;
    public string AgentVer;
    public string DriverVer;
    public string HardwareVer;
    public string ScriptVer;
}

//EncodeCfg模块，音频编码参数
public struct AudioEncParam
{
    /// <summary>
    /// As a struct it is copied on assignment, and new AudioEncParam() sets all four fields to
    /// zero, which is the state DeviceInfo starts with.
    /// </summary>
    public int codec;               //音频编码协议
    public int frameSize;           //帧大小
    public int samplerate;          //采样频率
    public int samplewidth;         //采样位宽

    /// <summary>
    /// Sets all four fields from its arguments.
    /// </summary>
    public AudioEncParam(int codec, int frameSize, int samplerate, int samplewidth)
    {
        this.codec = codec;
        this.frameSize = frameSize;
        this.samplerate = samplerate;
        this.samplewidth = samplewidth;
    }

    /// <summary>
    /// Every field is hashed, since ints are never null, and Int32.GetHashCode returns the value
    /// itself. For codec=1, frameSize=2, samplerate=3, samplewidth=4, h runs 1, 7, 38 and ends at
    /// 194.
    /// </summary>
    public override int GetHashCode()
    {
	    int h__ = 0;
	    h__ = 5 * h__ + codec.GetHashCode();
	    h__ = 5 * h__ + frameSize.GetHashCode();
	    h__ = 5 * h__ + samplerate.GetHashCode();
	    h__ = 5 * h__ + samplewidth.GetHashCode();
	    return h__;
    }

    public override bool Equals(object other__)
    {
	    // Only a boxed AudioEncParam passes the is test; anything else, including null, returns
	    // false.
	    if(!(other__ is AudioEncParam))
	    {
	      return false;
	    }
	    AudioEncParam o__ = (AudioEncParam)other__;

	    if(!codec.Equals(o__.codec))
	    {
	        return false;
	    }
	    if(!frameSize.Equals(o__.frameSize))
	    {
	        return false;
	    }
	    if(!samplerate.Equals(o__.samplerate))
	    {
	        return false;
	    }
	    if(!samplewidth.Equals(o__.samplewidth))
	    {
	        return false;
	    }

	    return true;
    }

    /// <summary>
    /// object.Equals boxes both values and then calls the Equals override, so each == or !=
    /// allocates two boxes.
    /// </summary>
    public static bool operator==(AudioEncParam lhs__, AudioEncParam rhs__)
    {
        return object.Equals(lhs__, rhs__);
    }

    public static bool operator!=(AudioEncParam lhs__, AudioEncParam rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    /// <summary>
    /// Four ints in declaration order, read back by read__ in the same order.
    /// </summary>
    public void write__(IceInternal.BasicStream os__)
    {
        os__.writeInt(codec);
        os__.writeInt(frameSize);
        os__.writeInt(samplerate);
        os__.writeInt(samplewidth);
    }

    public void read__(IceInternal.BasicStream is__)
    {
	codec = is__.readInt();
	frameSize = is__.readInt();
	samplerate = is__.readInt();
	samplewidth = is__.readInt();
    }
}

//EncodeCfg模块，视频编码参数
public struct VideoEncParam
{
    public int codec;               //视频编码协议
    public int videomode;           //视频编码大小
    public int inputfps;            //输入视频帧率
    public int outputfps;           //输出视频帧率
    public int vbitrate;            //视频码率
    public int gopsize;             //视频关键帧间隔
    public int abitrate;            //视频伴音码率，没有伴音，此值赋0

    public VideoEncParam(int codec, int videomode, int inputfps, int outputfps, int vbitrate, int gopsize, int abitrate)
    {
        this.codec = codec;
        this.videomode = videomode;
        this.inputfps = inputfps;
        this.outputfps = outputfps;
        this.vbitrate = vbitrate;
        this.gopsize = gopsize;
        this.abitrate = abitrate;
    }

    /// <summary>
    /// With seven fields, codec carries a weight of 5^6 = 15625 and vbitrate a weight of 25. Large
    /// values can overflow int, which wraps silently and stays deterministic.
    /// </summary>
    public override int GetHashCode()
    {
	    int h__ = 0;
	    h__ = 5 * h__ + codec.GetHashCode();
	    h__ = 5 * h__ + videomode.GetHashCode();
	    h__ = 5 * h__ + inputfps.GetHashCode();
	    h__ = 5 * h__ + outputfps.GetHashCode();
	    h__ = 5 * h__ + vbitrate.GetHashCode();
	    h__ = 5 * h__ + gopsize.GetHashCode();
	    h__ = 5 * h__ + abitrate.GetHashCode();
	    return h__;
    }

    /// <summary>
    /// Compares all seven fields in declaration order and stops at the first difference. abitrate
    /// counts too, so settings that differ only in audio bitrate are unequal.
    /// </summary>
    public override bool Equals(object other__)
    {
	    if(!(other__ is VideoEncParam))
	    {
	        return false;
	    }
	    VideoEncParam o__ = (VideoEncParam)other__;

	    if(!codec.Equals(o__.codec))
	    {
	        return false;
	    }
	    if(!videomode.Equals(o__.videomode))
	    {
	        return false;
	    }
	    if(!inputfps.Equals(o__.inputfps))
	    {
	        return false;
	    }
	    if(!outputfps.Equals(o__.outputfps))
	    {
	        return false;
	    }
	    if(!vbitrate.Equals(o__.vbitrate))
	    {
	        return false;
	    }
	    if(!gopsize.Equals(o__.gopsize))
	    {
	        return false;
	    }
	    if(!abitrate.Equals(o__.abitrate))
	    {
	        return false;
	    }
	    return true;
    }

    public static bool operator==(VideoEncParam lhs__, VideoEncParam rhs__)
    {
        return object.Equals(lhs__, rhs__);
    }

    public static bool operator!=(VideoEncParam lhs__, VideoEncParam rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    /// <summary>
    /// Seven ints in an order shared with read__, so adding or moving a field means changing both
    /// methods together.
    /// </summary>
    public void write__(IceInternal.BasicStream os__)
    {
        os__.writeInt(codec);
        os__.writeInt(videomode);
        os__.writeInt(inputfps);
        os__.writeInt(outputfps);
        os__.writeInt(vbitrate);
        os__.writeInt(gopsize);
        os__.writeInt(abitrate);
    }

    public void read__(IceInternal.BasicStream is__)
    {
	codec = is__.readInt();
	videomode = is__.readInt();
	inputfps = is__.readInt();
	outputfps = is__.readInt();
	vbitrate = is__.readInt();
	gopsize = is__.readInt();
	abitrate = is__.readInt();
    }
}

//EncodeCfg模块，色彩增强参数之视频平面组合，没有调用前调的色彩增亮组合，则无此类型。
public struct ColorComposite
{
    public int brightness;          //视频平面组合亮度比值 1-20正常：10
    public int contrast;            //视频平面组合对比度比值1-20正常：10
    public int saturation;          //视频平面组合饱和度比值1-20正常：10
    public int hue;                 //视频平面组合色相0-100正常：50

    /// <summary>
    /// Stores the arguments as given. The ranges noted on the fields are checked neither here nor
    /// in write__.
    /// </summary>
    public ColorComposite(int brightness, int contrast, int saturation, int hue)
    {
        this.brightness = brightness;
        this.contrast = contrast;
        this.saturation = saturation;
        this.hue = hue;
    }

    /// <summary>
    /// With the noted normal values 10, 10, 10 and 50, h runs 10, 60, 310 and ends at 1600.
    /// </summary>
    public override int GetHashCode()
    {
	    int h__ = 0;
	    h__ = 5 * h__ + brightness.GetHashCode();
	    h__ = 5 * h__ + contrast.GetHashCode();
	    h__ = 5 * h__ + saturation.GetHashCode();
	    h__ = 5 * h__ + hue.GetHashCode();
	    return h__;
    }

    /// <summary>
    /// Checks for a boxed ColorComposite, then compares brightness, contrast, saturation and hue in
    /// that order.
    /// </summary>
    public override bool Equals(object other__)
    {
	    if(!(other__ is ColorComposite))
	    {
	      return false;
	    }
	    ColorComposite o__ = (ColorComposite)other__;

	    if(!brightness.Equals(o__.brightness))
	    {
	        return false;
	    }
	    if(!contrast.Equals(o__.contrast))
	    {
	        return false;
	    }
	    if(!saturation.Equals(o__.saturation))
	    {
	        return false;
	    }
	    if(!hue.Equals(o__.hue))
	    {
	        return false;
	    }
	    return true;
    }

    public static bool operator==(ColorComposite lhs__, ColorComposite rhs__)
    {
        return object.Equals(lhs__, rhs__);
    }

    public static bool operator!=(ColorComposite lhs__, ColorComposite rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    /// <summary>
    /// Writes brightness, contrast, saturation, hue in that order, mirrored by read__.
    /// </summary>
    public void write__(IceInternal.BasicStream os__)
    {
        os__.writeInt(brightness);
        os__.writeInt(contrast);
        os__.writeInt(saturation);
        os__.writeInt(hue);
    }

    public void read__(IceInternal.BasicStream is__)
    {
	brightness = is__.readInt();
	contrast = is__.readInt();
	saturation = is__.readInt();
	hue = is__.readInt();
    }
}

//EncodeCfg模块，色彩增强参数,色相调整，是在已有的视频平面组合属性下进行调整。
public struct ColorComponent
{
    public int brightnessRGB;       //RGB亮度比值 1-20正常：10
    public int brightnessYUV;       //YUV亮度比值 1-20正常：10
    public int contrastRGB;         //RGB对比度比值1-20正常：10
    public int contrastYUV;         //YUV对比度比值 1-20正常：10
    public int RoffsetRGB;          //R属性偏移比值0-100正常：50
    public int GoffsetRGB;          //G属性偏移比值0-100正常：50 
    public int BoffsetRGB;          //B属性偏移比值0-100正常：50
    public int RoffsetYUV;          //Y属性偏移比值0-100正常：50
    public int GoffsetYUV;          //U属性偏移比值0-100正常：50
    public int BoffsetYUV;          //V属性偏移比值0-100正常：50

    /// <summary>
    /// Parameter order matches the field order, which is also the order write__ uses, so positional
    /// arguments line up with both.
    /// </summary>
    public ColorComponent(int brightnessRGB, int brightnessYUV, int contrastRGB,
            int contrastYUV, int RoffsetRGB, int GoffsetRGB , int BoffsetRGB,
            int RoffsetYUV , int GoffsetYUV , int BoffsetYUV )
    {
        this.brightnessRGB = brightnessRGB;
        this.brightnessYUV = brightnessYUV;
        this.contrastRGB = contrastRGB;
        this.contrastYUV = contrastYUV;
        this.RoffsetRGB = RoffsetRGB;
        this.GoffsetRGB = GoffsetRGB;
        this.BoffsetRGB = BoffsetRGB;
        this.RoffsetYUV = RoffsetYUV;
        this.GoffsetYUV = GoffsetYUV;
        this.BoffsetYUV = BoffsetYUV;
    }

    /// <summary>
    /// With ten fields, brightnessRGB carries a weight of 5^9 = 1953125. Values near the noted
    /// normals keep the sum about 2 * 10^7, well inside int range.
    /// </summary>
    public override int GetHashCode()
    {
	    int h__ = 0;
	    h__ = 5 * h__ + brightnessRGB.GetHashCode();
	    h__ = 5 * h__ + brightnessYUV.GetHashCode();
	    h__ = 5 * h__ + contrastRGB.GetHashCode();
	    h__ = 5 * h__ + contrastYUV.GetHashCode();
	    h__ = 5 * h__ + RoffsetRGB.GetHashCode();
	    h__ = 5 * h__ + GoffsetRGB.GetHashCode();
	    h__ = 5 * h__ + BoffsetRGB.GetHashCode();
	    h__ = 5 * h__ + RoffsetYUV.GetHashCode();
	    h__ = 5 * h__ + GoffsetYUV.GetHashCode();
	    h__ = 5 * h__ + BoffsetYUV.GetHashCode();
	    return h__;
    }

    /// <summary>
    /// Ten comparisons in declaration order. A difference in any single field, such as one offset,
    /// makes the values unequal.
    /// </summary>
    public override bool Equals(object other__)
    {
	    if(!(other__ is ColorComponent))
	    {
	      return false;
	    }
	    ColorComponent o__ = (ColorComponent)other__;

	    if(!brightnessRGB.Equals(o__.brightnessRGB))
	    {
		return false;
	    }
	    if(!brightnessYUV.Equals(o__.brightnessYUV))
	    {
		return false;
	    }
	    if(!contrastRGB.Equals(o__.contrastRGB))
	    {
		return false;
	    }
	    if(!contrastYUV.Equals(o__.contrastYUV))
	    {
		return false;
	    }
	    if(!RoffsetRGB.Equals(o__.RoffsetRGB))
	    {
		return false;
	    }
	    if(!GoffsetRGB.Equals(o__.GoffsetRGB))
	    {
		return false;
	    }
	    if(!BoffsetRGB.Equals(o__.BoffsetRGB))
	    {
		return false;
	    }
	    if(!RoffsetYUV.Equals(o__.RoffsetYUV))
	    {
		return false;
	    }
	    if(!GoffsetYUV.Equals(o__.GoffsetYUV))
	    {
		return false;
	    }
	    if(!BoffsetYUV.Equals(o__.BoffsetYUV))
	    {
		return false;
	    }
	    return true;
    }

    public static bool operator==(ColorComponent lhs__, ColorComponent rhs__)
    {
        return object.Equals(lhs__, rhs__);
    }

    public static bool operator!=(ColorComponent lhs__, ColorComponent rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    /// <summary>
    /// Writes RGB and YUV brightness, then RGB and YUV contrast, then the three RGB offsets and the
    /// three YUV offsets. read__ reads them back in the same order.
    /// </summary>
    public void write__(IceInternal.BasicStream os__)
    {
        os__.writeInt(brightnessRGB);
        os__.writeInt(brightnessYUV);
        os__.writeInt(contrastRGB);
        os__.writeInt(contrastYUV);
        os__.writeInt(RoffsetRGB);
        os__.writeInt(GoffsetRGB);
        os__.writeInt(BoffsetRGB);
        os__.writeInt(RoffsetYUV);
        os__.writeInt(GoffsetYUV);
        os__.writeInt(BoffsetYUV);
    }

    public void read__(IceInternal.BasicStream is__)
    {
	brightnessRGB = is__.readInt();
	brightnessYUV = is__.readInt();
	contrastRGB = is__.readInt();
	contrastYUV = is__.readInt();
	RoffsetRGB = is__.readInt();
	GoffsetRGB = is__.readInt();
	BoffsetRGB = is__.readInt();
	RoffsetYUV = is__.readInt();
	GoffsetYUV = is__.readInt();
	BoffsetYUV = is__.readInt();
    }
}

}
