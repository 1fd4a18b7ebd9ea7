using System;
using System.Text;
namespace DevManage.Properties
{
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceUC
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceUC()
        {
        }

        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DevManage.Properties.ResourceUC", typeof(ResourceUC).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        /// <summary>
        ///   查找类似 输入有误 的本地化字符串。
        /// </summary>
        internal static string Entered_incorrectly
        {
            get
            {
                return ResourceManager.GetString("Entered_incorrectly", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 输入超出范围 的本地化字符串。
        /// </summary>
        internal static string Input_out_of_range
        {
            get
            {
                return ResourceManager.GetString("Input_out_of_range", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 操作已取消 的本地化字符串。
        /// </summary>
        internal static string Operation_has_been_canceled
        {
            get
            {
                return ResourceManager.GetString("Operation_has_been_canceled", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 请将两路辅视频设置为相同的输入模式 的本地化字符串。
        /// </summary>
        internal static string Please_set_two_clear_signs_to_the_same_input_mode
        {
            get
            {
                return ResourceManager.GetString("Please_set_two_clear_signs_to_the_same_input_mode", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 确定要重启设备吗? 的本地化字符串。
        /// </summary>
        internal static string Restart_confirm
        {
            get
            {
                return ResourceManager.GetString("Restart_confirm", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 设备IP地址已由 {0} 修改为 {1}，设备即将重启，重启后请使用新地址 {1} 访问设备。 的本地化字符串。
        /// </summary>
        internal static string Restart_tips
        {
            get
            {
                return ResourceManager.GetString("Restart_tips", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 设备IP({0})与RTMP服务器IP({1})不在同一网段，请确认跨网段可以访问该服务器。是否继续? 的本地化字符串。
        /// </summary>
        internal static string Rtmp_warning
        {
            get
            {
                return ResourceManager.GetString("Rtmp_warning", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 端口{0}的字幕超出长度限制(宽度:{1})，请减少字幕内容。 的本地化字符串。
        /// </summary>
        internal static string Subtitle_limit
        {
            get
            {
                return ResourceManager.GetString("Subtitle_limit", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 设备IP({0})与RTSP服务器IP({1})不一致，请确认可以访问该服务器。是否继续? 的本地化字符串。
        /// </summary>
        internal static string Trsp_warning
        {
            get
            {
                return ResourceManager.GetString("Trsp_warning", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 设备IP({0})与UDP服务器IP({1})不在同一网段，请确认跨网段可以访问该服务器。是否继续? 的本地化字符串。
        /// </summary>
        internal static string Udp_warning
        {
            get
            {
                return ResourceManager.GetString("Udp_warning", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 上传字幕失败，上传地址:  的本地化字符串。
        /// </summary>
        internal static string Upload_subtitles_failure
        {
            get
            {
                return ResourceManager.GetString("Upload_subtitles_failure", resourceCulture);
            }
        }
    }
}
