/*
 * Keeps one connection per device IP and moves configuration between the devices, a single shared
 * DeviceInfo buffer (m_devInfo) and a database table. Every device operation first calls GetConn,
 * which reuses the cached connection for an IP, reconnects one in PEACE state, or opens and caches
 * a new one. GetInfo(string) fills m_devInfo from whichever device interfaces exist, and
 * SetInfo(string) writes it back, converting bitrate, streaming protocol and X offset units in
 * both directions. The DBConnection overloads load and store a few identity fields of the same
 * buffer. Because one m_devInfo serves every IP, a read from one device followed by a write to
 * another copies the first device's settings onto the second.
 */
using System;
using System.Collections.Generic;
using System.Text;
using GARDENIA;
using Miredex.Data;

namespace DevManage
{
    public class Device
    {
        public const string STR_PREFIX_VGAD1 = "EHE6100";
        public const string STR_PREFIX_HD = "EHE6500";
        public const string STR_PREFIX_D1 = "EDVS5200";
        public const string STR_PREFIX_LB = "LB_";
        public const string STR_THUNI_1 = "HVS1001";
        public const string STR_THUNI_2 = "HVS1002";
        public const string STR_EMA8300 = "EMA8300";
        public const string STR_EHE6600 = "EHE6600";
        /// <summary>
        /// Port index passed to settings that take a port argument but are read and written only
        /// once per device, so index 0 stands for the whole device.
        /// </summary>
        public const int WHATEVER_PORT = 0;
        /// <summary>
        /// Scale between device bitrates and the values kept in m_devInfo. GetInfo divides by it
        /// and SetInfo multiplies a copy by it, so 2048000 on the device is 2000 in m_devInfo.
        /// </summary>
        public const int N_BITRATE = 1024;

        public static readonly string STR_VER = "5.110722.15";

        /// <summary>
        /// Cache of connections. Only GetConn adds entries, and only when no entry has the same
        /// m_strIP, so each IP appears at most once. Entries are never removed, not even by Stop.
        /// </summary>
        private List<DeviceConnnect> m_listApp = new List<DeviceConnnect>();

        public Device()
        {
        }

        /// <summary>
        /// Uses the first cached connection whose m_strIP equals strIp. With no entry, a new
        /// DeviceConnnect is connected and is cached only if Connect succeeds; on failure conn is
        /// that unconnected object and the method returns false. With an entry, LIVE returns true
        /// at once, PEACE tries Connect again, and any other state returns false with conn still
        /// set.
        /// </summary>
        public bool GetConn(string strIp, out DeviceConnnect conn)
        {
            #region 查找连接

            // i lives outside the loop so that i == m_listApp.Count afterwards means no match. For
            // an empty list this is 0 == 0, so a new connection is made.
            int i = 0;
            for (i = 0;i < m_listApp.Count; i++)
            {
                if (m_listApp[i].m_strIP == strIp)
                {
                    break;
                }
            }
            #endregion

            #region 连接

            if (i == m_listApp.Count)//没连接
            {
                conn = new DeviceConnnect();
                

                if (conn.Connect(strIp))
                {
                    Logger.Log(String.Format("Device.GetConn().AddDeviceConnnect ip={0}", strIp));
                    m_listApp.Add(conn);
                    return true;
                }
            }
            else
            {
                conn = m_listApp[i];

                if (conn.m_state == ConnState.LIVE)
                {
                    return true;
                }
                else if (conn.m_state == ConnState.PEACE)
                {
                    if (conn.Connect(strIp))
                    {
                        return true;
                    }
                }

            }


            #endregion

            return false;
        }

        #region IceConnect
        #region 信息管理

        /// <summary>
        /// Returns false without touching m_devInfo when no connection can be had. When a read
        /// fails partway, m_devInfo keeps the sections already read.
        /// </summary>
        public bool GetInfo(string strIp)
        {
            DeviceConnnect conn = null;

            #region 连接

            if (!GetConn(strIp, out conn))
            {
                return false;
            }

            #endregion

            #region 取参数

            return GetInfo(conn);

            #endregion
        }

        /// <summary>
        /// Single buffer shared by every method and every IP. Relative to the device it holds
        /// bitrates divided by N_BITRATE, spType one lower and offsetX halved.
        /// </summary>
        public DeviceInfo m_devInfo = new DeviceInfo();

        /// <summary>
        /// Sections run in fixed order, and each optional interface is skipped when its proxy is
        /// null. An exception outside the inner catch blocks ends the read at that point, is
        /// logged, and returns false, with the earlier sections already written into m_devInfo.
        /// </summary>
        bool GetInfo(DeviceConnnect conn)
        {
            try
            {
                #region System

                // Each System getter is tried in turn; the first failure is logged and fails the
                // whole read. A device without the system interface has no proxy, and this part is
                // skipped.
                try
                {
                    conn.m_twowaySystem.getDeviceVer(out m_devInfo.verInfo);
                    conn.m_twowaySystem.getDevInfo(out m_devInfo.devInfo);
                    conn.m_twowaySystem.getIPInfo(out m_devInfo.ipInfo);
                    conn.m_twowaySystem.getCfgCheckSum(out m_devInfo.checkSum);
                    conn.m_twowaySystem.getPlaybackEnable(out m_devInfo.playbackFlag);
                    conn.m_twowaySystem.getImgFontsize(out m_devInfo.fontsize);
                    conn.m_twowaySystem.getFmsFormat(out m_devInfo.nFmsFormat);
                    conn.m_twowaySystem.getNtpSyncCycle(out m_devInfo.ntpSyncCycle);
                    conn.m_twowaySystem.getAutobootMgapp(out m_devInfo.autobootMgapp);
                    conn.m_twowaySystem.getAutoconfigVga(out m_devInfo.autoconfigVga);
                    conn.m_twowaySystem.getAudioInputLevel(out m_devInfo.audioInputLevel);
                    conn.m_twowaySystem.getAudioInputMode(out m_devInfo.audioInputMode);
                    conn.m_twowaySystem.getAudioOutputLevel(out m_devInfo.audioOutputLevel);
                    conn.m_twowaySystem.getAudioOutputMode(out m_devInfo.audioOutputMode);
                    conn.m_twowaySystem.getEncodeProfile(out m_devInfo.encodeProfile);
                    conn.m_twowaySystem.getEncodeQPLevel(out m_devInfo.encodeQPLevel);
                }
                catch (Exception ex)
                {
                    if (null != conn.m_twowaySystem)
                    {
                        Logger.Log(String.Format("Device.GetInfo(IceConn).EX ip={0},msg={1}", conn.m_strIP, ex.Message), LogLevel.LOG_ERROR);
                        return false;
                    }
                }

                #endregion
                #region Ptz

                if (null != conn.m_twowayPTZ)
                {
                    conn.m_twowayPTZ.getPTZCfg(out m_devInfo.ptzParam);
                    conn.m_twowayPTZ.getPTZFlipCfg(out m_devInfo.ptzflipCfg);
                }

                #endregion

                #region VinEncode

                if (null != conn.m_twowayEncodeCfg)
                {
                    // These two calls sit outside the inner try blocks, so a failure here fails
                    // the whole read through the outer catch.
                    conn.m_twowayEncodeCfg.getAEncodeParam(WHATEVER_PORT, out m_devInfo.audioEncParam);
                    conn.m_twowayEncodeCfg.getVBREnable(WHATEVER_PORT, out m_devInfo.vbrEn);

                    // One try covers both loops. A failure on any port skips the remaining ports
                    // and all offset reads, and those entries keep their previous values.
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            conn.m_twowayEncodeCfg.getVEncodeParam(i, out m_devInfo.videoEncParam[i]);
                            conn.m_twowayEncodeCfg.getStreamingProtocol(i, out m_devInfo.portCfg[i].spType);
                            // Protocol values come off the device one higher than stored here (see
                            // PortCfg.spType, "SPType + 1"), so the stored value is one lower;
                            // SetInfo adds the one back.
                            --m_devInfo.portCfg[i].spType;
                            // For example, a device vbitrate of 2048000 is stored as 2000. SetInfo
                            // multiplies by the same factor when writing.
                            m_devInfo.videoEncParam[i].vbitrate /= N_BITRATE;
                            m_devInfo.videoEncParam[i].abitrate /= N_BITRATE;
                        }

                        for (int i = 0; i < 4; i++)
                        {
                            int offsetX = 0;
                            int offsetY = 0;
                            conn.m_twowayEncodeCfg.getXOffset(i, out offsetX);
                            conn.m_twowayEncodeCfg.getYOffset(i, out offsetY);
                            // The stored X offset is half the device value and SetInfo doubles it.
                            // A device value of 120 becomes 60 and is written back as 120. Integer
                            // division means 121 also becomes 60 and is written back as 120.
                            m_devInfo.portCfg[i].offsetX = offsetX / 2;//兼容某个版本的坑爹设定
                            m_devInfo.portCfg[i].offsetY = offsetY;
                        }
                    }
                    catch
                    {
                    }
                    // This is a separate try, so the stretching and size reads still run when the
                    // bitrate or offset reads above failed.
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            // 图像裁剪
                            conn.m_twowayEncodeCfg.getStretchingEnable(i, out m_devInfo.portCfg[i].stretchingEnableflag);
                            conn.m_twowayEncodeCfg.getImageWidth(i, out m_devInfo.portCfg[i].imageWidth);
                            conn.m_twowayEncodeCfg.getImageHeight(i, out m_devInfo.portCfg[i].imageHeight);
                        }
                    }
                    catch
                    {
                    }
                }

                #endregion
                #region Encode.RTMP

                if (null != conn.m_twowayRtmpCfg)
                {

                    // Only the port 0 RTMP server and app name are read. RtmpCfg.streamName is not
                    // filled here.
                    conn.m_twowayRtmpCfg.getRtmpSvrIP(WHATEVER_PORT, out m_devInfo.rtmpCfg.fmsIp);
                    conn.m_twowayRtmpCfg.getRtmpAppName(WHATEVER_PORT, out m_devInfo.rtmpCfg.appName);
                    conn.m_twowayRtmpCfg.getRtmpPlayURL(out m_devInfo.rtmpPlaybackUrl);
                }

                #endregion
                #region Encode.RTSP


                if (null != conn.m_twowayRtspCfg)
                {
                    conn.m_twowayRtspCfg.getRtspSvrIP(WHATEVER_PORT, out m_devInfo.rtspCfg.serverIp);
                }  

                #endregion
                #region Encode.Udp

                if (null != conn.m_twowayUdpCfg)
                {
                    conn.m_twowayUdpCfg.getUdpMTU(out m_devInfo.udpMtu);

                    // Only the destination IP at index 0 is read, while destination ports are read
                    // for all four indexes. SetInfo writes the same shape.
                    conn.m_twowayUdpCfg.getUdpDestIp(0, out m_devInfo.udpCfg[0].destIp);
                    for (int i = 0; i < 4; i++)
                    {
                        conn.m_twowayUdpCfg.getUdpDestPort(i, out m_devInfo.udpCfg[i].destPort);
                    }
                }


                #endregion
                #region Sync

                if (null != conn.m_twowaySync)
                {
                    conn.m_twowaySync.getSlaveIP(out m_devInfo.slaveIp);
                    conn.m_twowaySync.getSlaveflag(out m_devInfo.slaveFlag);
                }

                #endregion

                #region Port

                if (null != conn.m_twowayPortManage)
                {
                    // Assumes portCfg has at least four entries. Any failure in this loop goes to
                    // the outer catch and fails the whole read.
                    for (int i = 0; i < 4; i++)
                    {
                        conn.m_twowayPortManage.getPortSwitch(i, out m_devInfo.portCfg[i].en);
                        conn.m_twowayPortManage.getPortCamId(i, out m_devInfo.portCfg[i].camID);
                        conn.m_twowayPortManage.getAudioCfg(i, out m_devInfo.portCfg[i].auSwch);
                        conn.m_twowayPortManage.getLocalBackupEnable(i, out m_devInfo.portCfg[i].localbackEn);
                        conn.m_twowayPortManage.getVinMode(i, out m_devInfo.portCfg[i].vinMode);
                        conn.m_twowayPortManage.getBurninTimeCfg(i, out m_devInfo.portCfg[i].burinParam_tm);
                        conn.m_twowayPortManage.getBurninSubtitleCfg(i, out m_devInfo.portCfg[i].burinParam_sub);
                        conn.m_twowayPortManage.getBurninImgNum(i, out m_devInfo.portCfg[i].burninImgNum);
                        conn.m_twowayPortManage.getBurninUnicode(i, out m_devInfo.portCfg[i].burninUnicode);
                        conn.m_twowayPortManage.getVinPictureQuality(i, out m_devInfo.portCfg[i].vinBrightness, out m_devInfo.portCfg[i].vinContrast,
                                                                    out m_devInfo.portCfg[i].vinSaturation, out m_devInfo.portCfg[i].vinChoma);
                        conn.m_twowayPortManage.getVinLocalBackupElapsed(i, out m_devInfo.portCfg[i].vinLocalBackupElapsed);
                        conn.m_twowayPortManage.getVinLocalBackupLocation(i, out m_devInfo.portCfg[i].vinLocalBackupLocation);
                        conn.m_twowayPortManage.getVinRedBlueSwapMode(i, out m_devInfo.portCfg[i].vinRedBlueSwapMode);
                        conn.m_twowayPortManage.getVinSharpnessMode(i, out m_devInfo.portCfg[i].vinSharpnessMode);
                        conn.m_twowayPortManage.getVinSubtitleFontSize(i, out m_devInfo.portCfg[i].vinSubtitleFontSize);
                    }
                }

                #endregion

                // Returns true once every non-swallowed call has succeeded. Failures inside the
                // inner empty catch blocks of the encode settings still count as success.
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(String.Format("Device.GetInfo(IceConn).EX ip={0},msg={1}", conn.m_strIP, ex.Message), LogLevel.LOG_ERROR);
            }

            return false;
        }

        /// <summary>
        /// Writes the sections in the same order as GetInfo, and writes are not undone. If a later
        /// section throws, the earlier settings stay on the device and the method returns false.
        /// Values GetInfo only reads (version, device info, checksum) are not sent. Missing
        /// optional interfaces are skipped and still yield true.
        /// </summary>
        public bool SetInfo(string strIp)
        {
            try
            {
                DeviceConnnect conn = null;

                #region 连接

                if (!GetConn(strIp, out conn))
                {
                    return false;
                }

                #endregion

                #region 设置参数

                #region System

                try
                {
                    // Sent from whatever m_devInfo holds, so the caller normally runs GetInfo on
                    // the same IP first and then edits the buffer.
                    conn.m_twowaySystem.setIPInfo(m_devInfo.ipInfo);
                    conn.m_twowaySystem.setPlaybackEnable(m_devInfo.playbackFlag);

                    conn.m_twowaySystem.setImgFontsize(m_devInfo.fontsize);
                    conn.m_twowaySystem.setFmsFormat(m_devInfo.nFmsFormat);
                    conn.m_twowaySystem.setNtpSyncCycle(m_devInfo.ntpSyncCycle);
                    conn.m_twowaySystem.setAutobootMgapp(m_devInfo.autobootMgapp);
                    conn.m_twowaySystem.setAutoconfigVga(m_devInfo.autoconfigVga);
                    conn.m_twowaySystem.setAudioInputLevel(m_devInfo.audioInputLevel);
                    conn.m_twowaySystem.setAudioInputMode(m_devInfo.audioInputMode);
                    conn.m_twowaySystem.setAudioOutputLevel(m_devInfo.audioOutputLevel);
                    conn.m_twowaySystem.setAudioOutputMode(m_devInfo.audioOutputMode);
                    conn.m_twowaySystem.setEncodeProfile(m_devInfo.encodeProfile);
                    conn.m_twowaySystem.setEncodeQPLevel(m_devInfo.encodeQPLevel);
                }
                catch (Exception ex)
                {
                    // Skipped, as in GetInfo, when the device has no system interface.
                    if (null != conn.m_twowaySystem)
                    {
                        Logger.Log(String.Format("Device.SetInfo().EX msg={0},IP={1}", ex.Message, strIp), LogLevel.LOG_ERROR);
                        return false;
                    }
                }

                #endregion
                #region Ptz

                if (null != conn.m_twowayPTZ)
                {
                    conn.m_twowayPTZ.setPTZCfg(m_devInfo.ptzParam);
                    conn.m_twowayPTZ.setPTZFlipCfg(m_devInfo.ptzflipCfg);
                }

                #endregion
                #region VinEncode

                if (null != conn.m_twowayEncodeCfg)
                {
                    // Unlike GetInfo, failures in the audio, VBR, bitrate and protocol writes are
                    // logged and fail the whole write.
                    try
                    {
                        conn.m_twowayEncodeCfg.setAEncodeParam(WHATEVER_PORT, m_devInfo.audioEncParam);
                        conn.m_twowayEncodeCfg.setVBREnable(WHATEVER_PORT, m_devInfo.vbrEn);

                        for (int i = 0; i < 4; i++)
                        {
                            // The device takes bitrates in units 1024 times larger; a scaled copy
                            // is sent, so m_devInfo keeps the values shown in the form.
                            GARDENIA.VideoEncParam videoEncParam = m_devInfo.videoEncParam[i];
                            videoEncParam.vbitrate *= N_BITRATE;
                            videoEncParam.abitrate *= N_BITRATE;
                            conn.m_twowayEncodeCfg.setVEncodeParam(i, videoEncParam);
                            // Adds back the one that GetInfo removed. A stored RTMP (2) is sent as
                            // 3.
                            conn.m_twowayEncodeCfg.setStreamingProtocol(i, m_devInfo.portCfg[i].spType + 1);
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(String.Format("Device.SetInfo().EX msg={0},IP={1}", ex.Message, strIp), LogLevel.LOG_ERROR);
                        return false;
                    }
                    // Offset write failures are swallowed and the write continues.
                    try
                    { 
                        for (int i = 0; i < 4; i++)
                        {
                            // Doubling undoes the halving done in GetInfo, so a stored 60 is sent
                            // as 120.
                            conn.m_twowayEncodeCfg.setXOffset(i, m_devInfo.portCfg[i].offsetX * 2);
                            conn.m_twowayEncodeCfg.setYOffset(i, m_devInfo.portCfg[i].offsetY);
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            // 图像拉伸
                            conn.m_twowayEncodeCfg.setStretchingEnable(i, m_devInfo.portCfg[i].stretchingEnableflag);
                            conn.m_twowayEncodeCfg.setImageWidth(i, m_devInfo.portCfg[i].imageWidth);
                            conn.m_twowayEncodeCfg.setImageHeight(i, m_devInfo.portCfg[i].imageHeight);
                        }
                    }
                    catch
                    {
                    }
        }

                #endregion
                #region Encode.RTMP

                if (null != conn.m_twowayRtmpCfg)
                {

                    // Written for port 0 only, matching what GetInfo reads.
                    conn.m_twowayRtmpCfg.setRtmpSvrIP(WHATEVER_PORT, m_devInfo.rtmpCfg.fmsIp);
                    conn.m_twowayRtmpCfg.setRtmpAppName(WHATEVER_PORT, m_devInfo.rtmpCfg.appName);
                    conn.m_twowayRtmpCfg.setRtmpPlayURL(m_devInfo.rtmpPlaybackUrl);
                }

                #endregion
                #region Encode.RTSP


                if (null != conn.m_twowayRtspCfg)
                {
                    conn.m_twowayRtspCfg.setRtspSvrIP(WHATEVER_PORT, m_devInfo.rtspCfg.serverIp);
                }

                #endregion
                #region Encode.Udp

                if (null != conn.m_twowayUdpCfg)
                {
                    conn.m_twowayUdpCfg.setUdpMTU(m_devInfo.udpMtu);

                    // Only index 0 carries a destination IP. All four indexes carry a port.
                    conn.m_twowayUdpCfg.setUdpDestIp(0, m_devInfo.udpCfg[0].destIp);
                    for (int i = 0; i < 4; i++)
                    {
                        conn.m_twowayUdpCfg.setUdpDestPort(i, m_devInfo.udpCfg[i].destPort);
                    }
                }


                #endregion
                #region Sync

                if (null != conn.m_twowaySync)
                {
                    conn.m_twowaySync.setSlaveIP(m_devInfo.slaveIp);
                    conn.m_twowaySync.setSlaveflag(m_devInfo.slaveFlag);
                }

                #endregion
                #region Port

                if (null != conn.m_twowayPortManage)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        conn.m_twowayPortManage.setPortSwitch(i, m_devInfo.portCfg[i].en);
                        conn.m_twowayPortManage.setPortCamId(i, m_devInfo.portCfg[i].camID);
                        conn.m_twowayPortManage.setAudioCfg(i, m_devInfo.portCfg[i].auSwch);
                        conn.m_twowayPortManage.setLocalBackupEnable(i, m_devInfo.portCfg[i].localbackEn);
                        conn.m_twowayPortManage.setVinMode(i, m_devInfo.portCfg[i].vinMode);
                        conn.m_twowayPortManage.setBurninTimeCfg(i, m_devInfo.portCfg[i].burinParam_tm);
                        conn.m_twowayPortManage.setBurninSubtitleCfg(i, m_devInfo.portCfg[i].burinParam_sub);
                        conn.m_twowayPortManage.setBurninImgNum(i, m_devInfo.portCfg[i].burninImgNum);
                        conn.m_twowayPortManage.setBurninUnicode(i, m_devInfo.portCfg[i].burninUnicode);
                        // GetInfo does not read subtitlesWidth, so this sends whatever value the
                        // caller stored in m_devInfo.
                        conn.m_twowayPortManage.setSubtitlesWidth(i, m_devInfo.portCfg[i].subtitlesWidth);
                        conn.m_twowayPortManage.setVinPictureQuality(i, m_devInfo.portCfg[i].vinBrightness, m_devInfo.portCfg[i].vinContrast,
                                                                    m_devInfo.portCfg[i].vinSaturation, m_devInfo.portCfg[i].vinChoma);
                        conn.m_twowayPortManage.setVinLocalBackupElapsed(i, m_devInfo.portCfg[i].vinLocalBackupElapsed);
                        conn.m_twowayPortManage.setVinLocalBackupLocation(i, m_devInfo.portCfg[i].vinLocalBackupLocation);
                        conn.m_twowayPortManage.setVinRedBlueSwapMode(i, m_devInfo.portCfg[i].vinRedBlueSwapMode);
                        conn.m_twowayPortManage.setVinSharpnessMode(i, m_devInfo.portCfg[i].vinSharpnessMode);
                        conn.m_twowayPortManage.setVinSubtitleFontSize(i, m_devInfo.portCfg[i].vinSubtitleFontSize);
                    }
                }

                #endregion

                #endregion
            }
            catch (Exception ex)
            {
                Logger.Log(String.Format("Device.SetInfo().EX msg={0},IP={1}", ex.Message, strIp), LogLevel.LOG_ERROR);
                return false;
            }

            return true;
        }

        // 批量设置系统时间
        public bool setSysTime(string strIp, string timestr)
        {
            // Sets the device clock from timestr, which is passed through unchanged.
            DeviceConnnect conn = null;

            if (!GetConn(strIp, out conn))
            {
                return false;
            }

            try
            {
                // With no system interface nothing is sent, yet the method still returns true.
                if (null != conn.m_twowaySystem) conn.m_twowaySystem.setSystemTime(timestr);
            }
            catch (Exception ex)
            {
                Logger.Log(String.Format("Device.Setsystemtime().EX ip={0},msg={1}", strIp, ex.Message), LogLevel.LOG_ERROR);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Doubles single quotes so text stays inside a '...' SQL literal, turning it's into it''s.
        /// Null stays null, and String.Format renders it as an empty string, so the column gets ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Loads identity fields of one device row into m_devInfo. A non-numeric id is logged and
        /// returns with m_devInfo unchanged.
        /// </summary>
        public void GetInfo(DBConnection conn, string strDeviceId)
        {
            long deviceId;
            if (!long.TryParse(strDeviceId, out deviceId))
            {
                Logger.Log(String.Format("Device.GetInfo(DBConnection, String).InvalidId deviceID={0}", strDeviceId), LogLevel.LOG_ERROR);
                return;
            }

            // deviceId is the parsed long, so only a number reaches the SQL text. Column 0 is
            // selected but not used below.
            String strSql = String.Format(@"select device_id ,device_name ,device_type ,device_ip, board_group_name, check_sum from device where device_id = {0}", deviceId);

            try
            {
                conn.GetDataReader(strSql);
                // With several rows the last one wins. With none, m_devInfo is left as it was.
                while (conn.Read())
                {
                    m_devInfo.devInfo.serialNo = conn.GetString(1);
                    m_devInfo.devInfo.devType = conn.GetString(2);
                    m_devInfo.ipInfo.ipAddr = conn.GetString(3);
                    m_devInfo.devInfo.groupID = conn.GetString(4);
                    // A check_sum that does not parse leaves checkSum at 0, since TryParse sets
                    // its out value on failure.
                    int.TryParse(conn.GetString(5), out m_devInfo.checkSum);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(String.Format("Device.GetInfo(DBConnection, String).EX msg={0},deviceID={1}", ex.Message, strDeviceId), LogLevel.LOG_ERROR);
            }
        }

        /// <summary>
        /// Stores the same fields GetInfo(DBConnection, string) loads, with the same mapping:
        /// device_name ↔ serialNo and board_group_name ↔ groupID.
        /// </summary>
        public bool SetInfo(DBConnection conn, string strDeviceId)
        {
            try
            {
                long deviceId;
                if (!long.TryParse(strDeviceId, out deviceId))
                {
                    Logger.Log(String.Format("Device.SetInfo().InvalidId deviceId={0}", strDeviceId), LogLevel.LOG_ERROR);
                    return false;
                }

                // Text values go through SqlText. checkSum is an int but is written as a quoted
                // literal.
                String strSql = String.Format(@"update device set device_ip='{1}', device_name='{2}', device_type='{3}',board_group_name='{4}',check_sum = '{5}' where device_id = {0}",
                                              deviceId, SqlText(m_devInfo.ipInfo.ipAddr), SqlText(m_devInfo.devInfo.serialNo), SqlText(m_devInfo.devInfo.devType), SqlText(m_devInfo.devInfo.groupID),
                                              m_devInfo.checkSum);

                // An id with no matching row updates nothing and returns false without logging.
                if (conn.ExecuteNonQuery(strSql) > 0) return true;
            }
            catch (Exception ex)
            {
                Logger.Log(String.Format("Device.SetInfo().EX msg={0},deviceId={1}", ex.Message, strDeviceId), LogLevel.LOG_ERROR);
            }

            return false;
        }

        #endregion

        /// <summary>
        /// Disconnects every cached connection but keeps them in m_listApp. GetConn later
        /// reconnects an entry only if its state is PEACE.
        /// </summary>
        public void Stop()
        {
            for (int i = 0; i < m_listApp.Count; i++)
            {
                m_listApp[i].Disconnect();
            }
        }

        /// <summary>
        /// Disconnects every entry with this IP and returns false in all cases.
        /// </summary>
        public bool Stop(string strIp)
        {
            for (int i = 0; i < m_listApp.Count; i++)
            {
                if (m_listApp[i].m_strIP == strIp)
                {
                    m_listApp[i].Disconnect();
                }
            }

            return false;
        }

        /// <summary>
        /// checkSum stays -1 when no connection is available or the device has no system interface.
        /// That case surfaces as a caught exception, so it is logged.
        /// </summary>
        public bool GetCheckSum(string strIp , out int checkSum)
        {
            checkSum = -1;

            try
            {
                DeviceConnnect conn = null;

                #region 连接

                if (!GetConn(strIp, out conn))
                {
                    return false;
                }

                conn.m_twowaySystem.getCfgCheckSum(out checkSum);
                return true;

                #endregion
            }
            catch (Exception ex)
            {
                Logger.Log(String.Format("Device.GetCheckSum().EX msg={0},IP={1}", ex.Message, strIp), LogLevel.LOG_ERROR);
            }

            return false;
        }

        // 获取设备推流的连接状态
        public bool getConState(string strIp, out ConState state)
        {
            // Reads the streaming connection state through the RTMP interface. State stays
            // DISCONNECTED when the call is not made or fails.
            state = ConState.DISCONNECTED;

            DeviceConnnect conn = null;
            try
            {

                if (!GetConn(strIp, out conn))
                {
                    return false;
                }

                // There is no null check here. A device without the RTMP interface throws, and the
                // method logs and returns false.
                conn.m_twowayRtmpCfg.getConState(out state);
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(String.Format("Device.getConState().EX msg={0},IP={1}", ex.Message, strIp), LogLevel.LOG_ERROR);
            }
            return false;
        }       

        #endregion

        public bool Save(string strIp)
        {
            DeviceConnnect conn = null;
            
            #region 保存

            // Ice.TimeoutException must be caught before Exception, because the general catch
            // would otherwise take it. A timeout is logged without the exception message.
            try
            {
                if (!GetConn(strIp, out conn))
                {
                    Logger.Log(String.Format("Device.Save().GetDeviceConnnect Failue IP={0}", strIp), LogLevel.LOG_ERROR);
                    return false;
                }

                // Asks the device to save its configuration. SetInfo does not do this, so it is a
                // separate call.
                conn.m_twowaySystem.save();
                return true;
            }
            catch (Ice.TimeoutException)//Ice连接超时
            {
                Logger.Log(String.Format("Device.Save().TimeOut,IP={0}", strIp), LogLevel.LOG_ERROR);
            }
            catch (Exception ex)
            {
                Logger.Log(String.Format("Device.Save().EX msg={0},IP={1}", ex.Message, strIp), LogLevel.LOG_ERROR);
            }
            #endregion

            return false;
        }

        /// <summary>
        /// True means the reboot call returned. Afterwards the cached connection stays in m_listApp
        /// with whatever state it has.
        /// </summary>
        public bool Reboot(string strIp)
        {
            DeviceConnnect conn = null;

            #region 重启

            try
            {
                if (!GetConn(strIp, out conn))
                {
                    return false;
                }

                conn.m_twowaySystem.reboot();
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(String.Format("Device.Reboot().EX msg={0},IP={1}", ex.Message, strIp), LogLevel.LOG_ERROR);
            }
            #endregion

            return false;
        }

        #region 更新版本

        public bool GetDeviceVer(string strIp, out VersionInfo ver)
        {
            DeviceConnnect conn = null;
            // ver starts as an empty VersionInfo, so callers get a defined value on failure. On
            // success it is also copied into m_devInfo.verInfo.
            ver = new VersionInfo();

            #region 获取版本信息

            try
            {
                if (!GetConn(strIp, out conn))
                {
                    return false;
                }

                conn.m_twowaySystem.getDeviceVer(out ver);
                m_devInfo.verInfo = ver;
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(String.Format("Device.GetDeviceVer().EX msg={0},IP={1}", ex.Message, strIp), LogLevel.LOG_ERROR);
            }
            #endregion
            return false;
        }

        public bool GetUpdatePhase(string strIp, out UpdateState phase)
        {
            DeviceConnnect conn = null;
            // The failure default is FINISHED, so callers must check the return value rather than
            // the phase alone.
            phase = UpdateState.FINISHED;

            #region 获取更新阶段

            try
            {
                if (!GetConn(strIp, out conn))
                {
                    return false;
                }

                conn.m_twowaySystem.getUpdateState(out phase);
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(String.Format("Device.GetUpdatePhase().EX msg={0},IP={1}", ex.Message, strIp), LogLevel.LOG_ERROR);
            }
            #endregion
            return false;
        }

        /// <summary>
        /// Passes the path and file name to the device's update call as given.
        /// </summary>
        public bool Update(string strIp, string strUpdatePath, string strUpdateFile)
        {
            DeviceConnnect conn = null;

            #region 更新

            try
            {
                if (!GetConn(strIp, out conn))
                {
                    return false;
                }

                conn.m_twowaySystem.update(strUpdatePath, strUpdateFile);
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(String.Format("Device.Update().EX msg={0},IP={1},UpdatePath={2},updateFile={3}", ex.Message, strIp, strUpdatePath, strUpdateFile), LogLevel.LOG_ERROR);
            }
            #endregion

            return false;
        }

        #endregion

        #region 显示端口状态

        /// <summary>
        /// Reports signal state for ports 0 to 2, with a disabled port reported as Disable. All
        /// three default to SigOFF when the connection or a call fails.
        /// </summary>
        public bool GetPortState(string strIp, out PortStatus vPortStateVGA, out PortStatus vPortStateDOne1, out PortStatus vPortStateDOne2)
        {
            vPortStateVGA = PortStatus.SigOFF;
            vPortStateDOne1 = PortStatus.SigOFF;
            vPortStateDOne2 = PortStatus.SigOFF;

            DeviceConnnect conn = null;



            #region 获取端口使能状态

            try
            {
                if (!GetConn(strIp, out conn))
                {
                    return false;
                }

                // These reads overwrite portCfg[0..2].en in the shared m_devInfo as a side effect.
                conn.m_twowayPortManage.getPortSwitch(0, out m_devInfo.portCfg[0].en);
                conn.m_twowayPortManage.getPortSwitch(1, out m_devInfo.portCfg[1].en);
                conn.m_twowayPortManage.getPortSwitch(2, out m_devInfo.portCfg[2].en);

                conn.m_twowayPortManage.getVPortState(0, out vPortStateVGA);
                conn.m_twowayPortManage.getVPortState(1, out vPortStateDOne1);
                conn.m_twowayPortManage.getVPortState(2, out vPortStateDOne2);

                // The enable flag overrides the signal state. With port 1 switched off,
                // vPortStateDOne1 is Disable whatever getVPortState returned.
                if (YorN.NO == m_devInfo.portCfg[0].en) vPortStateVGA = PortStatus.Disable;
                if (YorN.NO == m_devInfo.portCfg[1].en) vPortStateDOne1 = PortStatus.Disable;
                if (YorN.NO == m_devInfo.portCfg[2].en) vPortStateDOne2 = PortStatus.Disable;

                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(String.Format("Device.GetPortState().EX {0}", ex.Message), LogLevel.LOG_ERROR);
            }
            #endregion

            return false;
        }

        #endregion

        #region 远程色彩调整

        /// <summary>
        /// Matches the text anywhere in devType, not only at its start, so "LB_" also matches
        /// "X_LB_1". devType must already be filled by one of the GetInfo overloads; otherwise
        /// IndexOf is called on null and throws to the caller.
        /// </summary>
        public bool IsDeviceType(string strPerfixType)
        {
            if ((m_devInfo.devInfo.devType.IndexOf(strPerfixType)) != (-1))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool SetCmpntClrOnthefly(string strIp, ref ColorComponent clr)
        {
            DeviceConnnect conn = null;

            try
            {
                if (!GetConn(strIp, out conn))
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(String.Format("Device.SetCmpntClrOnthefly().EX {0}", ex.Message), LogLevel.LOG_ERROR);
            }

            return false;
        }

        public bool SetCmpstClrOnthefly(Int32 port, string strIp, ref ColorComposite clr)
        {
            DeviceConnnect conn = null;

            try
            {
                if (!GetConn(strIp, out conn))
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(String.Format("Device.SetCmpstClrOnthefly().EX {0}", ex.Message), LogLevel.LOG_ERROR);
            }

            return false;
        }

        #endregion

        #region 声音调整
        /// <summary>
        /// Sends input and then output level straight to the device without updating m_devInfo. If
        /// the output call fails, the input level is already applied and false is returned.
        /// </summary>
        public bool ApplyAudioLevel(string strIp, int inputLevel, int outputLevel)
        {
            DeviceConnnect conn = null;

            #region 取参数

            try
            {
                if (!GetConn(strIp, out conn))
                {
                    return false;
                }

                conn.m_twowaySystem.setAudioInputLevel(inputLevel);

                conn.m_twowaySystem.setAudioOutputLevel(outputLevel);

                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(String.Format("Device.ApplyAudioLevel().EX {0}", ex.Message), LogLevel.LOG_ERROR);
            }

            #endregion

            return false;
        }


        #endregion

        /// <summary>
        /// Sends picture settings for one port straight to the device. The arguments go in the same
        /// brightness, contrast, saturation, choma order SetInfo uses, and m_devInfo is left as it
        /// was.
        /// </summary>
        public bool ApplyPictureQuality(string strIp, Int32 port, Int32 br, Int32 contrast, Int32 sat, Int32 choma)
        {
            DeviceConnnect conn = null;

            #region 取参数

            try
            {
                if (!GetConn(strIp, out conn))
                {
                    return false;
                }

                conn.m_twowayPortManage.setVinPictureQuality(port,br,contrast, sat, choma);

                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(String.Format("Device.ApplyPictureQuality().EX {0}", ex.Message), LogLevel.LOG_ERROR);
            }

            #endregion

            return false;
        }

        /// <summary>
        /// Triggers local backup on one port, with true sent as 1 and false as 0.
        /// </summary>
        public bool ApplyVinLocalBackupAction(string strIp, Int32 port, bool action)
        {
            DeviceConnnect conn = null;

            #region 取参数

            try
            {
                if (!GetConn(strIp, out conn))
                {
                    return false;
                }

                conn.m_twowayPortManage.setVinLocalBackupAction(port, action ? 1 : 0);

                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(String.Format("Device.ApplyVinLocalBackupAction().EX {0}", ex.Message), LogLevel.LOG_ERROR);
            }

            #endregion

            return false;
        }

        /// <summary>
        /// Triggers streaming on one port, with true sent as 1 and false as 0.
        /// </summary>
        public bool ApplyVinStreamAction(string strIp, Int32 port, bool action)
        {
            DeviceConnnect conn = null;

            #region 取参数

            try
            {
                if (!GetConn(strIp, out conn))
                {
                    return false;
                }

                conn.m_twowayPortManage.setVinStreamAction(port, action ? 1 : 0);

                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(String.Format("Device.ApplyVinStreamAction().EX {0}", ex.Message), LogLevel.LOG_ERROR);
            }

            #endregion

            return false;
        }

        /// <summary>
        /// Same call as ApplyPictureQuality, sent straight to the device for one port without
        /// changing m_devInfo.
        /// </summary>
        public bool ApplyVinPictureQuality(string strIp, Int32 port, Int32 br, Int32 contrast, Int32 sat, Int32 choma)
        {
            DeviceConnnect conn = null;

            #region 取参数

            try
            {
                if (!GetConn(strIp, out conn))
                {
                    return false;
                }

                conn.m_twowayPortManage.setVinPictureQuality(port, br, contrast, sat, choma);

                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(String.Format("Device.ApplyVinPictureQuality().EX {0}", ex.Message), LogLevel.LOG_ERROR);
            }

            #endregion

            return false;
        }
    }


    #region RTMP_CONFIG

    public enum RtmpSteamType
    {
        FLV,
        MP4
    }

    /// <summary>
    /// Device reads and writes fmsIp and appName for port 0 only. streamName is not touched by
    /// Device.
    /// </summary>
    public struct RtmpCfg
    {
        public String fmsIp;//流媒体服务器地址
        public String appName;//流媒体<应用程序>(有时候为UUID)
        public String streamName;
    }
    #endregion

    #region RTSP CONFIG
    /// <summary>
    /// Device reads and writes only serverIp, for port 0.
    /// </summary>
    public struct RtspCfg
    {
        public String serverIp;//RTSP服务器地址
        public String sessionName;
    }
    #endregion

    #region Port CFG

    /// <summary>
    /// Implicit values UDP 0, RTSP 1, RTMP 2. These are the values PortCfg.spType holds between
    /// GetInfo and SetInfo.
    /// </summary>
    public enum SPType 
    {
        UDP,
        RTSP,
        RTMP
    }

    /// <summary>
    /// 端口码流配置，归为device的成员类
    /// </summary>
    public struct PortCfg
    {
        /// <summary>
        /// PortCfg is a struct, so Device fills portCfg[i] in place through the array index. A copy
        /// taken into a local would not change m_devInfo.
        /// </summary>
        public YorN en;
        public Int32 camID;
        public AudioType auSwch;

        //字幕设置
        public BurninParam burinParam_tm;
        public BurninParam burinParam_sub;
        public int burninImgNum;
        public string burninUnicode;

        public Int32 vinMode;
        public YorN localbackEn;

        public YorN stretchingEnableflag;
        public Int32 imageWidth;
        public Int32 imageHeight;


        /// <summary>
        /// Written by SetInfo but never read back by GetInfo.
        /// </summary>
        public Int32 subtitlesWidth;  // 字幕宽

        /// <summary>
        /// The device value is one higher than SPType: UDP is 1, RTSP 2, RTMP 3. GetInfo
        /// subtracts one after reading and SetInfo adds it back.
        /// </summary>
        public Int32 spType;        //SPType + 1        

        /// <summary>
        /// Holds half the device X offset. GetInfo halves it and SetInfo doubles it.
        /// </summary>
        public Int32 offsetX;        
        public Int32 offsetY;

        /// <summary>
        /// The four picture fields travel together in getVinPictureQuality and setVinPictureQuality
        /// in the order brightness, contrast, saturation, choma.
        /// </summary>
        public Int32 vinBrightness;
        public Int32 vinChoma;
        public Int32 vinContrast;
        public Int32 vinSaturation;
        public Int32 vinLocalBackupElapsed;
        public Int32 vinLocalBackupLocation;
        public Int32 vinSubtitleFontSize;
        public YorN vinRedBlueSwapMode;
        public YorN vinSharpnessMode;
    }

    #endregion
}
