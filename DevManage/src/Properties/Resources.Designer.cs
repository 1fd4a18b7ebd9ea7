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
    internal class Resources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DevManage.Properties.Resources", typeof(Resources).Assembly);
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
        ///   查找类似 连接状态 的本地化字符串。
        /// </summary>
        internal static string Connecting
        {
            get
            {
                return ResourceManager.GetString("Connecting", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 连接数据库失败, 请检查配置是正确 的本地化字符串。
        /// </summary>
        internal static string DataserverFailed
        {
            get
            {
                return ResourceManager.GetString("DataserverFailed", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 默认分组 的本地化字符串。
        /// </summary>
        internal static string defaultGroup
        {
            get
            {
                return ResourceManager.GetString("defaultGroup", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 设备管理 的本地化字符串。
        /// </summary>
        internal static string eq
        {
            get
            {
                return ResourceManager.GetString("eq", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 系统登录 的本地化字符串。
        /// </summary>
        internal static string frmLogin_30
        {
            get
            {
                return ResourceManager.GetString("frmLogin_30", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 连接测试失败,请检查配置是否正确 的本地化字符串。
        /// </summary>
        internal static string frmLogin_38
        {
            get
            {
                return ResourceManager.GetString("frmLogin_38", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取设备配置 的本地化字符串。
        /// </summary>
        internal static string frmMain_1016
        {
            get
            {
                return ResourceManager.GetString("frmMain_1016", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取PMS客户端配置 的本地化字符串。
        /// </summary>
        internal static string frmMain_1021
        {
            get
            {
                return ResourceManager.GetString("frmMain_1021", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取报时配置 的本地化字符串。
        /// </summary>
        internal static string frmMain_1027
        {
            get
            {
                return ResourceManager.GetString("frmMain_1027", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取设备特殊应答配置 的本地化字符串。
        /// </summary>
        internal static string frmMain_1033
        {
            get
            {
                return ResourceManager.GetString("frmMain_1033", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取服务器配置 的本地化字符串。
        /// </summary>
        internal static string frmMain_1039
        {
            get
            {
                return ResourceManager.GetString("frmMain_1039", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取电源管理配置 的本地化字符串。
        /// </summary>
        internal static string frmMain_1045
        {
            get
            {
                return ResourceManager.GetString("frmMain_1045", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取语言切换配置 的本地化字符串。
        /// </summary>
        internal static string frmMain_1052
        {
            get
            {
                return ResourceManager.GetString("frmMain_1052", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取语言切换配置[333] 的本地化字符串。
        /// </summary>
        internal static string frmMain_1057
        {
            get
            {
                return ResourceManager.GetString("frmMain_1057", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取设备版本 的本地化字符串。
        /// </summary>
        internal static string frmMain_1080
        {
            get
            {
                return ResourceManager.GetString("frmMain_1080", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取设备服务状态 的本地化字符串。
        /// </summary>
        internal static string frmMain_1086
        {
            get
            {
                return ResourceManager.GetString("frmMain_1086", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在发送文件传输命令 的本地化字符串。
        /// </summary>
        internal static string frmMain_1092
        {
            get
            {
                return ResourceManager.GetString("frmMain_1092", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取TCP和RTP端口配置 的本地化字符串。
        /// </summary>
        internal static string frmMain_1098
        {
            get
            {
                return ResourceManager.GetString("frmMain_1098", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取设备客户端数量 的本地化字符串。
        /// </summary>
        internal static string frmMain_1104
        {
            get
            {
                return ResourceManager.GetString("frmMain_1104", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取FTP服务器配置 的本地化字符串。
        /// </summary>
        internal static string frmMain_1116
        {
            get
            {
                return ResourceManager.GetString("frmMain_1116", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取RTSP服务器配置 的本地化字符串。
        /// </summary>
        internal static string frmMain_1122
        {
            get
            {
                return ResourceManager.GetString("frmMain_1122", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取http服务器配置 的本地化字符串。
        /// </summary>
        internal static string frmMain_1128
        {
            get
            {
                return ResourceManager.GetString("frmMain_1128", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取UDP服务器配置 的本地化字符串。
        /// </summary>
        internal static string frmMain_1134
        {
            get
            {
                return ResourceManager.GetString("frmMain_1134", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取NTP服务器配置 的本地化字符串。
        /// </summary>
        internal static string frmMain_1140
        {
            get
            {
                return ResourceManager.GetString("frmMain_1140", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取设备连建状态 的本地化字符串。
        /// </summary>
        internal static string frmMain_1146
        {
            get
            {
                return ResourceManager.GetString("frmMain_1146", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取DHCP设定 的本地化字符串。
        /// </summary>
        internal static string frmMain_1151
        {
            get
            {
                return ResourceManager.GetString("frmMain_1151", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取当前区域时间 的本地化字符串。
        /// </summary>
        internal static string frmMain_1156
        {
            get
            {
                return ResourceManager.GetString("frmMain_1156", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取USB存储应用状态 的本地化字符串。
        /// </summary>
        internal static string frmMain_1162
        {
            get
            {
                return ResourceManager.GetString("frmMain_1162", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取UC风格模式 的本地化字符串。
        /// </summary>
        internal static string frmMain_1167
        {
            get
            {
                return ResourceManager.GetString("frmMain_1167", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取TC转播模式 的本地化字符串。
        /// </summary>
        internal static string frmMain_1172
        {
            get
            {
                return ResourceManager.GetString("frmMain_1172", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取系统日志等级 的本地化字符串。
        /// </summary>
        internal static string frmMain_1177
        {
            get
            {
                return ResourceManager.GetString("frmMain_1177", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取常规默认显示配置 的本地化字符串。
        /// </summary>
        internal static string frmMain_1183
        {
            get
            {
                return ResourceManager.GetString("frmMain_1183", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 当前导航:设备管理 的本地化字符串。
        /// </summary>
        internal static string frmMain_123
        {
            get
            {
                return ResourceManager.GetString("frmMain_123", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 当前导航:升级中心 的本地化字符串。
        /// </summary>
        internal static string frmMain_124
        {
            get
            {
                return ResourceManager.GetString("frmMain_124", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 当前导航:配置中心-&gt;常规设置 的本地化字符串。
        /// </summary>
        internal static string frmMain_125
        {
            get
            {
                return ResourceManager.GetString("frmMain_125", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 当前导航:配置中心-&gt;特殊设置 的本地化字符串。
        /// </summary>
        internal static string frmMain_126
        {
            get
            {
                return ResourceManager.GetString("frmMain_126", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 当前导航视频监控 的本地化字符串。
        /// </summary>
        internal static string frmMain_127
        {
            get
            {
                return ResourceManager.GetString("frmMain_127", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 操作失败,保存后需要重启设备方可生效 的本地化字符串。
        /// </summary>
        internal static string frmMain_1278
        {
            get
            {
                return ResourceManager.GetString("frmMain_1278", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 当前导航:特殊设定-&gt;应答设定 的本地化字符串。
        /// </summary>
        internal static string frmMain_128
        {
            get
            {
                return ResourceManager.GetString("frmMain_128", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 当前导航:系统维护 的本地化字符串。
        /// </summary>
        internal static string frmMain_129
        {
            get
            {
                return ResourceManager.GetString("frmMain_129", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 当前导航:报警记录 的本地化字符串。
        /// </summary>
        internal static string frmMain_130
        {
            get
            {
                return ResourceManager.GetString("frmMain_130", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获得开机启动项树 的本地化字符串。
        /// </summary>
        internal static string frmMain_2786
        {
            get
            {
                return ResourceManager.GetString("frmMain_2786", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 是否执行升级操作 的本地化字符串。
        /// </summary>
        internal static string frmMain_2992
        {
            get
            {
                return ResourceManager.GetString("frmMain_2992", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获得设备ssid配置 的本地化字符串。
        /// </summary>
        internal static string frmMain_3054
        {
            get
            {
                return ResourceManager.GetString("frmMain_3054", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取识别结果 的本地化字符串。
        /// </summary>
        internal static string frmMain_3128
        {
            get
            {
                return ResourceManager.GetString("frmMain_3128", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取识别区域特征信息 的本地化字符串。
        /// </summary>
        internal static string frmMain_3138
        {
            get
            {
                return ResourceManager.GetString("frmMain_3138", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取视频抓拍图片 的本地化字符串。
        /// </summary>
        internal static string frmMain_3148
        {
            get
            {
                return ResourceManager.GetString("frmMain_3148", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 是否进行舱外声音报时测试 的本地化字符串。
        /// </summary>
        internal static string frmMain_3178
        {
            get
            {
                return ResourceManager.GetString("frmMain_3178", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 当前导航:设备管理-&gt;僵尸整理 的本地化字符串。
        /// </summary>
        internal static string frmMain_35
        {
            get
            {
                return ResourceManager.GetString("frmMain_35", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取设备模块上的流状态集合 的本地化字符串。
        /// </summary>
        internal static string frmMain_3543
        {
            get
            {
                return ResourceManager.GetString("frmMain_3543", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取rtmp流配置 的本地化字符串。
        /// </summary>
        internal static string frmMain_3546
        {
            get
            {
                return ResourceManager.GetString("frmMain_3546", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取设备csmp会话列表 的本地化字符串。
        /// </summary>
        internal static string frmMain_3561
        {
            get
            {
                return ResourceManager.GetString("frmMain_3561", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取显示的图片池 的本地化字符串。
        /// </summary>
        internal static string frmMain_3586
        {
            get
            {
                return ResourceManager.GetString("frmMain_3586", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 当前软件版本是最新,无需更新 的本地化字符串。
        /// </summary>
        internal static string frmMain_3598
        {
            get
            {
                return ResourceManager.GetString("frmMain_3598", resourceCulture);
            }
        }
        internal static string frmMain_36
        {
            get
            {
                return ResourceManager.GetString("frmMain_36", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 系统更新出错,请检查文件是否错误... 的本地化字符串。
        /// </summary>
        internal static string frmMain_3611
        {
            get
            {
                return ResourceManager.GetString("frmMain_3611", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 导出配置文件成功,文件保存在 的本地化字符串。
        /// </summary>
        internal static string frmMain_648
        {
            get
            {
                return ResourceManager.GetString("frmMain_648", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 数据库连接失败... 的本地化字符串。
        /// </summary>
        internal static string frmMain_648_1
        {
            get
            {
                return ResourceManager.GetString("frmMain_648_1", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 保存成功,保存后需要重启设备方可生效,确定重启设备吗？ 的本地化字符串。
        /// </summary>
        internal static string frmMain_738
        {
            get
            {
                return ResourceManager.GetString("frmMain_738", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取配置文件 的本地化字符串。
        /// </summary>
        internal static string frmMain_804
        {
            get
            {
                return ResourceManager.GetString("frmMain_804", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 UDS客户端列表 的本地化字符串。
        /// </summary>
        internal static string frmMain_851
        {
            get
            {
                return ResourceManager.GetString("frmMain_851", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取识别过滤器 的本地化字符串。
        /// </summary>
        internal static string frmMain_858
        {
            get
            {
                return ResourceManager.GetString("frmMain_858", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取USB导航状态 的本地化字符串。
        /// </summary>
        internal static string frmMain_865
        {
            get
            {
                return ResourceManager.GetString("frmMain_865", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在发送校时命令 的本地化字符串。
        /// </summary>
        internal static string frmMain_871
        {
            get
            {
                return ResourceManager.GetString("frmMain_871", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在获取AD当前状态 的本地化字符串。
        /// </summary>
        internal static string frmMain_877
        {
            get
            {
                return ResourceManager.GetString("frmMain_877", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在发送视频播放命令 的本地化字符串。
        /// </summary>
        internal static string frmMain_885
        {
            get
            {
                return ResourceManager.GetString("frmMain_885", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在们发送视频暂停命令 的本地化字符串。
        /// </summary>
        internal static string frmMain_893
        {
            get
            {
                return ResourceManager.GetString("frmMain_893", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在们发送视频停止命令 的本地化字符串。
        /// </summary>
        internal static string frmMain_901
        {
            get
            {
                return ResourceManager.GetString("frmMain_901", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在播放的视频 的本地化字符串。
        /// </summary>
        internal static string frmMain_911
        {
            get
            {
                return ResourceManager.GetString("frmMain_911", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 升级文件下载地址有误 的本地化字符串。
        /// </summary>
        internal static string frmMain_916
        {
            get
            {
                return ResourceManager.GetString("frmMain_916", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 即将重新启动设备 的本地化字符串。
        /// </summary>
        internal static string frmMain_955
        {
            get
            {
                return ResourceManager.GetString("frmMain_955", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 正在逐个重启设备... 的本地化字符串。
        /// </summary>
        internal static string frmMain_960
        {
            get
            {
                return ResourceManager.GetString("frmMain_960", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 IP输入有误 的本地化字符串。
        /// </summary>
        internal static string frmSet_32
        {
            get
            {
                return ResourceManager.GetString("frmSet_32", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 内容不能为空 的本地化字符串。
        /// </summary>
        internal static string frmSet_41
        {
            get
            {
                return ResourceManager.GetString("frmSet_41", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 录入端IP地址: 的本地化字符串。
        /// </summary>
        internal static string frmSet_63
        {
            get
            {
                return ResourceManager.GetString("frmSet_63", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 查询网段: 的本地化字符串。
        /// </summary>
        internal static string frmSet_67
        {
            get
            {
                return ResourceManager.GetString("frmSet_67", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 升级文件下载地址: 的本地化字符串。
        /// </summary>
        internal static string frmSet_71
        {
            get
            {
                return ResourceManager.GetString("frmSet_71", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 确定删除该设备吗? 的本地化字符串。
        /// </summary>
        internal static string isDel
        {
            get
            {
                return ResourceManager.GetString("isDel", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 保存后需要重启设备方可生效,确定重启设备吗？ 的本地化字符串。
        /// </summary>
        internal static string isRestart
        {
            get
            {
                return ResourceManager.GetString("isRestart", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 确定升级此设备吗? 的本地化字符串。
        /// </summary>
        internal static string isUpdate
        {
            get
            {
                return ResourceManager.GetString("isUpdate", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 没有操作此功能的权限 的本地化字符串。
        /// </summary>
        internal static string noAccess
        {
            get
            {
                return ResourceManager.GetString("noAccess", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 流打开 的本地化字符串。
        /// </summary>
        internal static string Openportvideo
        {
            get
            {
                return ResourceManager.GetString("Openportvideo", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 请停止正在播放的视频, 至少一个播放器 的本地化字符串。
        /// </summary>
        internal static string playingmore
        {
            get
            {
                return ResourceManager.GetString("playingmore", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 请选择 的本地化字符串。
        /// </summary>
        internal static string pSelect
        {
            get
            {
                return ResourceManager.GetString("pSelect", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 重启 的本地化字符串。
        /// </summary>
        internal static string restart
        {
            get
            {
                return ResourceManager.GetString("restart", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 选择mp4 文件格式 的本地化字符串。
        /// </summary>
        internal static string Selectmp4
        {
            get
            {
                return ResourceManager.GetString("Selectmp4", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 选择rtmp 文件格式 的本地化字符串。
        /// </summary>
        internal static string Selectrtmp
        {
            get
            {
                return ResourceManager.GetString("Selectrtmp", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 设置成功 的本地化字符串。
        /// </summary>
        internal static string Setsuccess
        {
            get
            {
                return ResourceManager.GetString("Setsuccess", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 重启设备 的本地化字符串。
        /// </summary>
        internal static string tc_1
        {
            get
            {
                return ResourceManager.GetString("tc_1", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 目标服务器 的本地化字符串。
        /// </summary>
        internal static string tc_10
        {
            get
            {
                return ResourceManager.GetString("tc_10", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 DHCP设置 的本地化字符串。
        /// </summary>
        internal static string tc_11
        {
            get
            {
                return ResourceManager.GetString("tc_11", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 维护模式切换 的本地化字符串。
        /// </summary>
        internal static string tc_12
        {
            get
            {
                return ResourceManager.GetString("tc_12", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 FTP更新 的本地化字符串。
        /// </summary>
        internal static string tc_13
        {
            get
            {
                return ResourceManager.GetString("tc_13", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 USB导航 的本地化字符串。
        /// </summary>
        internal static string tc_14
        {
            get
            {
                return ResourceManager.GetString("tc_14", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 USB存储 的本地化字符串。
        /// </summary>
        internal static string tc_15
        {
            get
            {
                return ResourceManager.GetString("tc_15", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 开始菜单 的本地化字符串。
        /// </summary>
        internal static string tc_2
        {
            get
            {
                return ResourceManager.GetString("tc_2", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 设备更新 的本地化字符串。
        /// </summary>
        internal static string tc_3
        {
            get
            {
                return ResourceManager.GetString("tc_3", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 修改配置 的本地化字符串。
        /// </summary>
        internal static string tc_4
        {
            get
            {
                return ResourceManager.GetString("tc_4", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 进入设备 的本地化字符串。
        /// </summary>
        internal static string tc_5
        {
            get
            {
                return ResourceManager.GetString("tc_5", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 校准时间 的本地化字符串。
        /// </summary>
        internal static string tc_6
        {
            get
            {
                return ResourceManager.GetString("tc_6", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 查看视频 的本地化字符串。
        /// </summary>
        internal static string tc_7
        {
            get
            {
                return ResourceManager.GetString("tc_7", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 打开ID计数 的本地化字符串。
        /// </summary>
        internal static string tc_8
        {
            get
            {
                return ResourceManager.GetString("tc_8", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 进入用户界面 的本地化字符串。
        /// </summary>
        internal static string tc_9
        {
            get
            {
                return ResourceManager.GetString("tc_9", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 导出成功 的本地化字符串。
        /// </summary>
        internal static string util_1
        {
            get
            {
                return ResourceManager.GetString("util_1", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 IP输入有误或IP已存在 的本地化字符串。
        /// </summary>
        internal static string util_2
        {
            get
            {
                return ResourceManager.GetString("util_2", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 重启时间有误 的本地化字符串。
        /// </summary>
        internal static string util_3
        {
            get
            {
                return ResourceManager.GetString("util_3", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 固定时间有误 的本地化字符串。
        /// </summary>
        internal static string util_4
        {
            get
            {
                return ResourceManager.GetString("util_4", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 固定周期有误 的本地化字符串。
        /// </summary>
        internal static string util_5
        {
            get
            {
                return ResourceManager.GetString("util_5", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 当前客户端版本: 的本地化字符串。
        /// </summary>
        internal static string Version
        {
            get
            {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 录制视频大小设定为 (0 - 160 分钟) 的本地化字符串。
        /// </summary>
        internal static string VideoSize
        {
            get
            {
                return ResourceManager.GetString("VideoSize", resourceCulture);
            }
        }
        /// <summary>
        ///   查找类似 状态 的本地化字符串。
        /// </summary>
        internal static string zt
        {
            get
            {
                return ResourceManager.GetString("zt", resourceCulture);
            }
        }
    }
}
