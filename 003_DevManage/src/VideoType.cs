//
//  VideoType.cs
//
//  remark   视频属性
//

using System.Collections.Generic;

using GARDENIA;

namespace DevManage
{
    /// <summary>
    /// Static lookup tables: port index to allowed input modes, mode to supported formats, and
    /// display names for both.
    /// </summary>
    class VideoType
    {
        #region 参数
        /// <summary>
        /// PC4额mode集合
        /// </summary>
        public static readonly VinMode[] vModesPort0 = { VinMode.VIN_MODE_RGB, VinMode.VIN_MODE_COLORD, VinMode.VIN_MODE_HDSDI, VinMode.VIN_MODE_HDMI, VinMode.VIN_MODE_DVI_I, VinMode.VIN_MODE_DVI_D };
        public static readonly VinMode[] vModesPort1 = { VinMode.VIN_MODE_AV, VinMode.VIN_MODE_SVIDEO };
        public static readonly VinMode[] vModesPort2 = { VinMode.VIN_MODE_AV, VinMode.VIN_MODE_SVIDEO };
        //端口和model的关系
        public static readonly VinMode[][] vModesPorts = { vModesPort0, vModesPort1, vModesPort2 };

        /// <summary>
        /// PC4额EDID format 集合
        /// </summary>
        public static readonly VideoFormat[] vFmtsRGB = { VideoFormat.VFMT_640x480,VideoFormat.VFMT_800x600,VideoFormat.VFMT_1024x768,
                                                        VideoFormat.VFMT_1280x720,VideoFormat.VFMT_1280x1024,VideoFormat.VFMT_1440x900};
        public static readonly VideoFormat[] vFmtsYUV = { VideoFormat.VFMT_720P50, VideoFormat.VFMT_720P, VideoFormat.VFMT_1080I, VideoFormat.VFMT_1080I50, VideoFormat.VFMT_1080P30 };
        /// <summary>
        /// This is the same array instance as vFmtsYUV, not a copy. It must be declared after
        /// vFmtsYUV, because static initializers run in text order and an earlier one would read
        /// null.
        /// </summary>
        public static readonly VideoFormat[] vFmtsHDSDI = vFmtsYUV;
        /// <summary>
        /// The six RGB formats followed by the five YUV formats in the same order, so indices 0 to
        /// 5 match vFmtsRGB.
        /// </summary>
        public static readonly VideoFormat[] vFmtsDVI = {VideoFormat.VFMT_640x480,VideoFormat.VFMT_800x600,VideoFormat.VFMT_1024x768,
                                                        VideoFormat.VFMT_1280x720,VideoFormat.VFMT_1280x1024,VideoFormat.VFMT_1440x900,
                                                        VideoFormat.VFMT_720P50, VideoFormat.VFMT_720P, VideoFormat.VFMT_1080I, VideoFormat.VFMT_1080I50, VideoFormat.VFMT_1080P30};
        /// <summary>
        /// readonly fixes only the reference, so an element write shows through every alias and
        /// every mode sharing the array.
        /// </summary>
        public static readonly VideoFormat[] vFmtsHDMI = vFmtsDVI;
        public static readonly VideoFormat[] vFmtsAV = { VideoFormat.VFMT_PAL, VideoFormat.VFMT_NTSC };
        public static readonly VideoFormat[] vFmtsSVIDEO = vFmtsAV;

        // 视频显示模式名称字段
        static readonly Dictionary<VinMode, string> dicVModeName = new Dictionary<VinMode, string>();
        static readonly Dictionary<VideoFormat, string> dicVFmtName = new Dictionary<VideoFormat, string>();
        static readonly Dictionary<VinMode, VideoFormat[]> dicVModeVFmt = new Dictionary<VinMode, VideoFormat[]>();
        #endregion

        #region 构造函数
        /// <summary>
        /// Runs after the field initializers, so the arrays are already set. A repeated key makes
        /// Add throw, and then the whole type fails to initialize.
        /// </summary>
        static VideoType()
        {
            dicVModeName.Add(VinMode.VIN_MODE_AV, "AV"); dicVModeName.Add(VinMode.VIN_MODE_SVIDEO, "S-Video"); dicVModeName.Add(VinMode.VIN_MODE_COLORD, "色差");
            dicVModeName.Add(VinMode.VIN_MODE_RGB, "RGB"); dicVModeName.Add(VinMode.VIN_MODE_HDSDI, "SDI"); dicVModeName.Add(VinMode.VIN_MODE_HDMI, "HDMI");
            dicVModeName.Add(VinMode.VIN_MODE_DVI_I, "DVI-I"); dicVModeName.Add(VinMode.VIN_MODE_DVI_D, "DVI-D");

            dicVFmtName.Add(VideoFormat.VFMT_PAL, "PAL"); dicVFmtName.Add(VideoFormat.VFMT_NTSC, "NTSC"); 
            dicVFmtName.Add(VideoFormat.VFMT_720P, "720p"); dicVFmtName.Add(VideoFormat.VFMT_720P50, "720p50"); dicVFmtName.Add(VideoFormat.VFMT_1080I, "1080i");
            dicVFmtName.Add(VideoFormat.VFMT_1080I50, "1080i50"); dicVFmtName.Add(VideoFormat.VFMT_1080P30, "1080p30"); dicVFmtName.Add(VideoFormat.VFMT_320x240, "320x240");
            dicVFmtName.Add(VideoFormat.VFMT_640x480, "640x480"); dicVFmtName.Add(VideoFormat.VFMT_800x600, "800x600"); dicVFmtName.Add(VideoFormat.VFMT_1024x768, "1024x768");
            dicVFmtName.Add(VideoFormat.VFMT_1280x720, "1280x720"); dicVFmtName.Add(VideoFormat.VFMT_1280x1024, "1280x1024"); dicVFmtName.Add(VideoFormat.VFMT_1440x900, "1440x900");

            dicVModeVFmt.Add(VinMode.VIN_MODE_AV, vFmtsAV); dicVModeVFmt.Add(VinMode.VIN_MODE_SVIDEO, vFmtsSVIDEO); dicVModeVFmt.Add(VinMode.VIN_MODE_COLORD, vFmtsYUV);
            dicVModeVFmt.Add(VinMode.VIN_MODE_RGB, vFmtsRGB); dicVModeVFmt.Add(VinMode.VIN_MODE_HDSDI, vFmtsHDSDI); dicVModeVFmt.Add(VinMode.VIN_MODE_HDMI, vFmtsHDMI);
            dicVModeVFmt.Add(VinMode.VIN_MODE_DVI_I, vFmtsDVI); dicVModeVFmt.Add(VinMode.VIN_MODE_DVI_D, vFmtsDVI);
        }
        #endregion

        #region 方法

        /// <summary>
        /// 根据视频模式获得视频模式名称
        /// </summary>
        /// <param name="vMode">视频模式</param>
        /// <returns>视频模式名称</returns>
        public static string GetVModeName(VinMode vMode)
        {
            // Throws KeyNotFoundException for any mode not added in the static constructor.
            return dicVModeName[vMode];
        }

        /// <summary>
        /// 根据视频分辨率获得分辨率名称
        /// </summary>
        /// <param name="fmt">视频分辨率</param>
        /// <returns>视频分辨率名称</returns>
        public static string GetVFmtName(VideoFormat fmt)
        {
            return dicVFmtName[fmt];
        }

        /// <summary>
        /// 根据视频模式获得视频模式对应的分辨率数组
        /// </summary>
        /// <param name="vMode">视频模式</param>
        /// <returns>分辨率数组</returns>
        public static VideoFormat[] GetVModeFmts(VinMode vMode)
        {
            // Returns the shared table array itself; HDMI, DVI-I and DVI-D all get the same
            // instance.
            return dicVModeVFmt[vMode];
        }

        #region 杂
        /// <summary>
        /// Linear search for the first match; returns -1 when the mode is absent or the array is
        /// empty. For example, HDMI in vModesPort0 gives 3.
        /// </summary>
        public static int GetVModeIndex(VinMode[] vMode, VinMode mode)
        {
            for (int i = 0; i < vMode.Length; i++)
            {
                if (vMode[i] == mode)
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Same search over formats; VFMT_720P in vFmtsDVI gives 7.
        /// </summary>
        public static int GetVFmtIndex(VideoFormat[] vFmt, VideoFormat fmt)
        {
            for (int i = 0; i < vFmt.Length; i++)
            {
                if (vFmt[i] == fmt)
                {
                    return i;
                }
            }
            return -1;
        }

        #endregion

        #endregion
    }
}
