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
    /// Static lookup tables tie each VinMode to a display name and to the VideoFormat list it
    /// allows, and tie each VideoFormat to a name. The static constructor fills all three
    /// dictionaries once, and the getters below read them.
    /// </summary>
    class VideoType
    {
        #region 参数
        /// <summary>
        /// PC4额mode集合
        /// </summary>
        public static readonly VinMode[] vModesPort0 = { VinMode.RGB, VinMode.YUV, VinMode.HDSDI, VinMode.HDMI, VinMode.DVII, VinMode.DVID };
        /// <summary>
        /// Port 1 and port 2 use separate arrays with equal contents, so vModesPorts[1] and
        /// vModesPorts[2] offer the same two modes, while port 0 offers six.
        /// </summary>
        public static readonly VinMode[] vModesPort1 = { VinMode.AV, VinMode.SVIDEO };
        public static readonly VinMode[] vModesPort2 = { VinMode.AV, VinMode.SVIDEO };
        //端口和model的关系
        public static readonly VinMode[][] vModesPorts = { vModesPort0, vModesPort1, vModesPort2 };

        /// <summary>
        /// PC4额EDID format 集合
        /// </summary>
        public static readonly VideoFormat[] vFmtsRGB = { VideoFormat.VGA,VideoFormat.SVGA,VideoFormat.XGA,
                                                        VideoFormat.HD720,VideoFormat.SXGA,VideoFormat.WXGAPLUS};
        /// <summary>
        /// vFmtsHDSDI below points to this same array instance, so changing an element through
        /// either field changes both, since readonly protects only the reference.
        /// </summary>
        public static readonly VideoFormat[] vFmtsYUV = { VideoFormat.V720p50, VideoFormat.V720p, VideoFormat.V1080i, VideoFormat.V1080i50, VideoFormat.V1080p30 };
        public static readonly VideoFormat[] vFmtsHDSDI = vFmtsYUV;
        /// <summary>
        /// The six RGB formats come first, then the five YUV formats, in that order; GetVFmtIndex
        /// positions depend on it.
        /// </summary>
        public static readonly VideoFormat[] vFmtsDVI = {VideoFormat.VGA,VideoFormat.SVGA,VideoFormat.XGA,
                                                        VideoFormat.HD720,VideoFormat.SXGA,VideoFormat.WXGAPLUS,
                                                        VideoFormat.V720p50, VideoFormat.V720p, VideoFormat.V1080i, VideoFormat.V1080i50, VideoFormat.V1080p30};
        /// <summary>
        /// This is the same instance as vFmtsDVI, not a copy.
        /// </summary>
        public static readonly VideoFormat[] vFmtsHDMI = vFmtsDVI;
        public static readonly VideoFormat[] vFmtsAV = { VideoFormat.PAL, VideoFormat.NTSC };
        /// <summary>
        /// This shares the vFmtsAV instance, so AV and S-Video offer identical formats.
        /// </summary>
        public static readonly VideoFormat[] vFmtsSVIDEO = vFmtsAV;

        // 视频显示模式名称字段
        static readonly Dictionary<VinMode, string> dicVModeName = new Dictionary<VinMode, string>();
        /// <summary>
        /// The constructor also adds QVGA here, although no format array lists it.
        /// </summary>
        static readonly Dictionary<VideoFormat, string> dicVFmtName = new Dictionary<VideoFormat, string>();
        /// <summary>
        /// DVII and DVID both map to the single vFmtsDVI array.
        /// </summary>
        static readonly Dictionary<VinMode, VideoFormat[]> dicVModeVFmt = new Dictionary<VinMode, VideoFormat[]>();
        #endregion

        #region 构造函数
        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so each key is added once. Any value not added
        /// here makes the matching getter throw.
        /// </summary>
        static VideoType()
        {
            dicVModeName.Add(VinMode.AV, "AV"); dicVModeName.Add(VinMode.SVIDEO, "S-Video"); dicVModeName.Add(VinMode.YUV, "色差");
            dicVModeName.Add(VinMode.RGB, "RGB"); dicVModeName.Add(VinMode.HDSDI, "SDI"); dicVModeName.Add(VinMode.HDMI, "HDMI");
            dicVModeName.Add(VinMode.DVII, "DVI-I"); dicVModeName.Add(VinMode.DVID, "DVI-D");

            dicVFmtName.Add(VideoFormat.PAL, "PAL"); dicVFmtName.Add(VideoFormat.NTSC, "NTSC"); 
            dicVFmtName.Add(VideoFormat.V720p, "720p"); dicVFmtName.Add(VideoFormat.V720p50, "720p50"); dicVFmtName.Add(VideoFormat.V1080i, "1080i");
            dicVFmtName.Add(VideoFormat.V1080i50, "1080i50"); dicVFmtName.Add(VideoFormat.V1080p30, "1080p30"); dicVFmtName.Add(VideoFormat.QVGA, "320x240");
            dicVFmtName.Add(VideoFormat.VGA, "640x480"); dicVFmtName.Add(VideoFormat.SVGA, "800x600"); dicVFmtName.Add(VideoFormat.XGA, "1024x768");
            dicVFmtName.Add(VideoFormat.HD720, "1280x720"); dicVFmtName.Add(VideoFormat.SXGA, "1280x1024"); dicVFmtName.Add(VideoFormat.WXGAPLUS, "1440x900");

            dicVModeVFmt.Add(VinMode.AV, vFmtsAV); dicVModeVFmt.Add(VinMode.SVIDEO, vFmtsSVIDEO); dicVModeVFmt.Add(VinMode.YUV, vFmtsYUV);
            dicVModeVFmt.Add(VinMode.RGB, vFmtsRGB); dicVModeVFmt.Add(VinMode.HDSDI, vFmtsHDSDI); dicVModeVFmt.Add(VinMode.HDMI, vFmtsHDMI);
            dicVModeVFmt.Add(VinMode.DVII, vFmtsDVI); dicVModeVFmt.Add(VinMode.DVID, vFmtsDVI);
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
            // The indexer throws KeyNotFoundException for a VinMode outside the eight added in the
            // static constructor.
            return dicVModeName[vMode];
        }

        /// <summary>
        /// 根据视频分辨率获得分辨率名称
        /// </summary>
        /// <param name="fmt">视频分辨率</param>
        /// <returns>视频分辨率名称</returns>
        public static string GetVFmtName(VideoFormat fmt)
        {
            // Lookup covers the fourteen formats named in the static constructor, and any other
            // value throws KeyNotFoundException.
            return dicVFmtName[fmt];
        }

        /// <summary>
        /// 根据视频模式获得视频模式对应的分辨率数组
        /// </summary>
        /// <param name="vMode">视频模式</param>
        /// <returns>分辨率数组</returns>
        public static VideoFormat[] GetVModeFmts(VinMode vMode)
        {
            // The stored array is returned itself, so a caller editing it changes the class-wide
            // table.
            return dicVModeVFmt[vMode];
        }

        #region 杂
        /// <summary>
        /// This is a linear search that returns the first position of mode. For example, HDMI in
        /// vModesPort0 gives 3. A null array throws NullReferenceException.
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
            // The result is -1 when mode is absent or the array is empty, so callers must check
            // before indexing.
            return -1;
        }
        /// <summary>
        /// Same search over formats; V720p in vFmtsDVI gives 7.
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
            // The result is -1 for a format not in the array, such as PAL in vFmtsRGB.
            return -1;
        }

        #endregion

        #endregion
    }
}
