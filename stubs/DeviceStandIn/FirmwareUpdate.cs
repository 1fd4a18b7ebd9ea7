// Stand-in for the GARDENIA encoder device: the firmware update that system.update starts. The
// device fetches ftp://ftpIP/ftpFile anonymously in the background and goes through the stages
// that getUpdateState reports; the image stays in memory, nothing is written to disk.
using System;
using System.IO;
using System.Net;
using System.Threading;
using GARDENIA;

namespace DeviceStandIn
{
    internal static class FirmwareUpdate
    {
        /// <summary>How long the stand-in pretends to decompress, and then to install.</summary>
        internal const int StageMilliseconds = 300;

        private const int FtpTimeoutMilliseconds = 15000;

        /// <summary>
        /// Starts an update and returns at once, the state being DOWNLOAD by then. ftpIP may carry
        /// a port ("127.0.0.1:2121"). Missing parameters end in PARAMFAIL; a call while an update
        /// is under way is ignored.
        /// </summary>
        internal static void start(DeviceState state, string ftpIP, string ftpFile)
        {
            Uri uri = null;
            if(!string.IsNullOrEmpty(ftpIP) && !string.IsNullOrEmpty(ftpFile))
            {
                Uri.TryCreate("ftp://" + ftpIP + (ftpFile.StartsWith("/") ? "" : "/") + ftpFile, UriKind.Absolute, out uri);
            }
            int generation;
            lock(state.mutex)
            {
                if(state.updateState == UpdateState.DOWNLOAD || state.updateState == UpdateState.DECOMPRESS ||
                   state.updateState == UpdateState.INSTALL)
                {
                    state.print("update from {0} {1} ignored: an update is under way", ftpIP, ftpFile);
                    return;
                }
                if(uri == null)
                {
                    state.updateState = UpdateState.PARAMFAIL;
                    state.print("update refused: ftpIP '{0}' and ftpFile '{1}' give no FTP address", ftpIP, ftpFile);
                    return;
                }
                state.updateState = UpdateState.DOWNLOAD;
                generation = ++state.updateGeneration;
            }
            state.print("update: downloading {0}", uri);
            Thread t = new Thread(delegate() { run(state, uri, generation); });
            t.IsBackground = true;
            t.Name = "firmware update";
            t.Start();
        }

        private static void run(DeviceState state, Uri uri, int generation)
        {
            byte[] image;
            try
            {
                image = download(uri);
            }
            catch(Exception ex)
            {
                stage(state, generation, UpdateState.DOWNLOADFAIL, "download of " + uri + " failed: " + ex.Message);
                return;
            }
            if(!stage(state, generation, UpdateState.DECOMPRESS, string.Format("downloaded {0} bytes; decompressing", image.Length)))
            {
                return;
            }
            Thread.Sleep(StageMilliseconds);
            if(image.Length == 0)
            {
                stage(state, generation, UpdateState.DECOMPRESSFAIL, "the image is empty");
                return;
            }
            if(!stage(state, generation, UpdateState.INSTALL, "installing"))
            {
                return;
            }
            Thread.Sleep(StageMilliseconds);
            lock(state.mutex)
            {
                if(state.updateGeneration != generation)
                {
                    return;
                }
                state.firmware = image;
            }
            stage(state, generation, UpdateState.FINISHED, "update finished");
        }

        /// <summary>Moves to the next stage, unless a reboot has dropped this update.</summary>
        private static bool stage(DeviceState state, int generation, UpdateState next, string message)
        {
            lock(state.mutex)
            {
                if(state.updateGeneration != generation)
                {
                    return false;
                }
                state.updateState = next;
            }
            state.print("update: {0} ({1})", message, next);
            return true;
        }

        private static byte[] download(Uri uri)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(uri);
            request.Method = WebRequestMethods.Ftp.DownloadFile;
            request.Credentials = new NetworkCredential("anonymous", "devicestandin@");
            request.UsePassive = true;
            request.UseBinary = true;
            request.KeepAlive = false;
            request.Proxy = null;
            request.Timeout = FtpTimeoutMilliseconds;
            request.ReadWriteTimeout = FtpTimeoutMilliseconds;
            using(WebResponse response = request.GetResponse())
            using(Stream s = response.GetResponseStream())
            using(MemoryStream m = new MemoryStream())
            {
                s.CopyTo(m);
                return m.ToArray();
            }
        }
    }
}
