// Stand-in for the GARDENIA encoder device: the state the servants share, under one lock. Besides
// the current and the saved settings it holds what is not configuration: the port actions, the
// system time last set, and the firmware update.
using System.IO;
using GARDENIA;

namespace DeviceStandIn
{
    internal sealed class DeviceState
    {
        internal readonly object mutex = new object();
        internal DeviceSettings current;
        internal DeviceSettings saved;

        // Not saved and not in the checksum; a reboot clears the actions.
        internal readonly int[] localBackupAction = new int[DeviceSettings.PortCount];
        internal readonly int[] streamAction = new int[DeviceSettings.PortCount];
        internal string systemTime = "";

        // The firmware update: its stage, and the image once downloaded (kept in memory only).
        // A reboot bumps updateGeneration, so an update still running then stops reporting.
        internal UpdateState updateState = UpdateState.NORMAL;
        internal int updateGeneration;
        internal byte[] firmware;

        private readonly object printMutex_ = new object();
        private TextWriter output_ = System.Console.Out;

        internal DeviceState(DeviceSettings factory)
        {
            current = factory;
            saved = factory.Clone();
        }

        internal TextWriter output
        {
            get { lock(printMutex_) { return output_; } }
            set { lock(printMutex_) { output_ = value ?? TextWriter.Null; } }
        }

        internal void print(string format, params object[] args)
        {
            lock(printMutex_)
            {
                output_.WriteLine("DeviceStandIn: " + string.Format(format, args));
                output_.Flush();
            }
        }

        /// <summary>The settings of a port of the current settings; call it holding mutex.</summary>
        internal PortSettings port(int port)
        {
            checkPort(port);
            return current.ports[port];
        }

        internal static void checkPort(int port)
        {
            if(port < 0 || port >= DeviceSettings.PortCount)
            {
                // Goes back to the client as an UnknownUserException, none being declared.
                throw new GARDENIAException(string.Format("port {0} is out of range 0..{1}", port, DeviceSettings.PortCount - 1));
            }
        }

        /// <summary>
        /// What a reboot does to the state: the saved settings become the current ones, and the
        /// actions and any update under way are dropped. Returns the saved IP address.
        /// </summary>
        internal string reboot()
        {
            lock(mutex)
            {
                current = saved.Clone();
                System.Array.Clear(localBackupAction, 0, localBackupAction.Length);
                System.Array.Clear(streamAction, 0, streamAction.Length);
                ++updateGeneration;
                updateState = UpdateState.NORMAL;
                return current.ipInfo.ipAddr;
            }
        }
    }
}
