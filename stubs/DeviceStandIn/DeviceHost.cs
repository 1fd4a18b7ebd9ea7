// Stand-in for the GARDENIA encoder device: the host that serves the device interfaces on an Ice
// object adapter at ADDRESS port 11111. It runs a loop: initialize, create the adapter, add the
// servants, activate, wait for shutdown, destroy; after a reboot it comes back with the saved
// settings, on the saved IP address when that one can be bound here. Tests run it in-process.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using GARDENIA;

namespace DeviceStandIn
{
    public sealed class DeviceHost : IDisposable
    {
        /// <summary>The port DevManage.DeviceConnnect connects to.</summary>
        public const int Port = 11111;

        /// <summary>The identities the device serves, as DeviceConnnect.Connect casts them.</summary>
        public static readonly string[] InterfaceNames = { "system", "encodecfg", "portmanage", "ptz", "rtmpcfg", "rtspcfg", "udpcfg", "sync" };

        private readonly DeviceState state_;
        private readonly List<string> served_ = new List<string>();
        private readonly object mutex_ = new object();
        private readonly ManualResetEvent stopEvent_ = new ManualResetEvent(false);
        private readonly ManualResetEvent started_ = new ManualResetEvent(false);
        private Thread thread_;
        private Ice.Communicator communicator_;
        private string address_;
        private bool listening_;
        private bool stopRequested_;
        private bool rebootRequested_;
        private int rebootCount_;
        private Exception startError_;

        public DeviceHost(string address) : this(address, new string[0])
        {
        }

        /// <summary>
        /// A device on address (a dotted IPv4 host address, e.g. "127.0.0.1") that serves every
        /// interface but those named in without, so a client can meet a device lacking one.
        /// </summary>
        public DeviceHost(string address, params string[] without)
        {
            if(!DeviceSettings.IsHostAddress(address))
            {
                throw new ArgumentException("not an IPv4 host address: " + address, "address");
            }
            foreach(string name in without ?? new string[0])
            {
                if(Array.IndexOf(InterfaceNames, name) < 0)
                {
                    throw new ArgumentException("no such device interface: " + name, "without");
                }
            }
            foreach(string name in InterfaceNames)
            {
                if(without == null || Array.IndexOf(without, name) < 0)
                {
                    served_.Add(name);
                }
            }
            address_ = address;
            state_ = new DeviceState(DeviceSettings.Factory(address));
        }

        /// <summary>Where the device prints what it does; Console.Out unless set.</summary>
        public TextWriter Output
        {
            get { return state_.output; }
            set { state_.output = value; }
        }

        /// <summary>How long the device stays away during a reboot.</summary>
        private const int RebootDowntimeMilliseconds = 300;

        /// <summary>The identities served.</summary>
        public string[] Interfaces
        {
            get { return served_.ToArray(); }
        }

        /// <summary>The address the device listens on now, or last listened on.</summary>
        public string Address
        {
            get { lock(mutex_) { return address_; } }
        }

        /// <summary>The number of reboots completed (the adapter listening again).</summary>
        public int RebootCount
        {
            get { lock(mutex_) { return rebootCount_; } }
        }

        /// <summary>A copy of the settings the device works with now.</summary>
        public DeviceSettings CurrentSettings
        {
            get { lock(state_.mutex) { return state_.current.Clone(); } }
        }

        /// <summary>A copy of the settings last saved (the factory ones before any save).</summary>
        public DeviceSettings SavedSettings
        {
            get { lock(state_.mutex) { return state_.saved.Clone(); } }
        }

        /// <summary>The string last given to setSystemTime, "" before.</summary>
        public string SystemTime
        {
            get { lock(state_.mutex) { return state_.systemTime; } }
        }

        /// <summary>The firmware image of the last finished update, or null.</summary>
        public byte[] FirmwareImage
        {
            get { lock(state_.mutex) { return state_.firmware == null ? null : (byte[])state_.firmware.Clone(); } }
        }

        /// <summary>The value last given to setVinLocalBackupAction for port (0 after a reboot).</summary>
        public int GetLocalBackupAction(int port)
        {
            DeviceState.checkPort(port);
            lock(state_.mutex)
            {
                return state_.localBackupAction[port];
            }
        }

        /// <summary>The value last given to setVinStreamAction for port (0 after a reboot).</summary>
        public int GetStreamAction(int port)
        {
            DeviceState.checkPort(port);
            lock(state_.mutex)
            {
                return state_.streamAction[port];
            }
        }

        /// <summary>
        /// Runs the host loop on a background thread and returns once the adapter listens. Throws
        /// what the first activation threw (an Ice.SocketException when the address cannot be
        /// listened on, or something listens there already).
        /// </summary>
        public void Start()
        {
            Thread t;
            lock(mutex_)
            {
                if(thread_ != null || stopRequested_)
                {
                    throw new InvalidOperationException("the device host was started or stopped already");
                }
                t = new Thread(run);
                t.IsBackground = true;
                t.Name = "device host " + address_;
                thread_ = t;
            }
            t.Start();
            started_.WaitOne();
            Exception error;
            lock(mutex_)
            {
                error = startError_;
            }
            if(error != null)
            {
                t.Join();
                lock(mutex_)
                {
                    thread_ = null;
                }
                throw error;
            }
        }

        /// <summary>Stops serving and closes every connection; it cannot be started again.</summary>
        public void Stop()
        {
            Thread t;
            Ice.Communicator ic;
            lock(mutex_)
            {
                stopRequested_ = true;
                t = thread_;
                thread_ = null;
                ic = communicator_;
                Monitor.PulseAll(mutex_);
            }
            stopEvent_.Set();
            if(ic != null)
            {
                ic.shutdown();
            }
            if(t != null)
            {
                t.Join();
            }
        }

        public void Dispose()
        {
            Stop();
        }

        /// <summary>
        /// Waits until at least count reboots have completed and the adapter listens again; false
        /// when the timeout passes first.
        /// </summary>
        public bool WaitForReboot(int count, int millisecondsTimeout)
        {
            DateTime deadline = DateTime.UtcNow.AddMilliseconds(millisecondsTimeout);
            lock(mutex_)
            {
                while(rebootCount_ < count || !listening_)
                {
                    int left = (int)(deadline - DateTime.UtcNow).TotalMilliseconds;
                    if(left <= 0 || stopRequested_)
                    {
                        return false;
                    }
                    Monitor.Wait(mutex_, left);
                }
                return true;
            }
        }

        /// <summary>
        /// Called by the reboot dispatch: shutdown stops the adapter taking connections and returns
        /// at once, and the host loop takes it from there once the reply is out.
        /// </summary>
        internal void requestReboot()
        {
            Ice.Communicator ic;
            lock(mutex_)
            {
                rebootRequested_ = true;
                ic = communicator_;
            }
            if(ic != null)
            {
                ic.shutdown();
            }
        }

        private void run()
        {
            string address;
            lock(mutex_)
            {
                address = address_;
            }
            string previous = address;
            bool booted = false;
            while(true)
            {
                Ice.Communicator ic;
                try
                {
                    ic = listen(address);
                }
                catch(Exception ex)
                {
                    if(!booted)
                    {
                        lock(mutex_)
                        {
                            startError_ = ex;
                        }
                        started_.Set();
                        return;
                    }
                    if(address != previous)
                    {
                        state_.print("cannot listen on {0}: {1}; falling back to {2}", address, ex.Message, previous);
                        address = previous;
                        continue;
                    }
                    state_.print("cannot listen on {0}: {1}; trying again", address, ex.Message);
                    if(stopEvent_.WaitOne(1000))
                    {
                        return;
                    }
                    continue;
                }

                bool stop;
                lock(mutex_)
                {
                    communicator_ = ic;
                    address_ = address;
                    listening_ = true;
                    if(booted)
                    {
                        ++rebootCount_;
                    }
                    stop = stopRequested_;
                    Monitor.PulseAll(mutex_);
                }
                if(booted)
                {
                    state_.print("rebooted; listening on {0}:{1}", address, Port);
                }
                else
                {
                    booted = true;
                    started_.Set();
                }
                previous = address;
                if(stop)
                {
                    ic.shutdown();
                }

                ic.waitForShutdown();
                bool reboot;
                lock(mutex_)
                {
                    listening_ = false;
                    reboot = rebootRequested_ && !stopRequested_;
                    rebootRequested_ = false;
                }
                ic.destroy();
                lock(mutex_)
                {
                    communicator_ = null;
                }
                if(!reboot)
                {
                    return;
                }

                string wanted = state_.reboot();
                state_.print("rebooting with the saved settings");
                address = chooseAddress(wanted, address);
                if(stopEvent_.WaitOne(RebootDowntimeMilliseconds))
                {
                    return;
                }
            }
        }

        /// <summary>A communicator whose adapter serves the device interfaces on address, active.</summary>
        private Ice.Communicator listen(string address)
        {
            Ice.Communicator ic = Ice.Util.initialize();
            try
            {
                Ice.ObjectAdapter adapter = ic.createObjectAdapterWithEndpoints("GARDENIA", string.Format("tcp -h {0} -p {1}", address, Port));
                foreach(string name in served_)
                {
                    adapter.add(createServant(name), new Ice.Identity(name, ""));
                }
                adapter.activate();
                return ic;
            }
            catch(Exception)
            {
                ic.destroy();
                throw;
            }
        }

        private Ice.Object createServant(string name)
        {
            switch(name)
            {
                case "system":
                    return new SystemServant(state_, this);
                case "encodecfg":
                    return new EncodeCfgServant(state_);
                case "portmanage":
                    return new PortManageServant(state_);
                case "ptz":
                    return new PtzServant(state_);
                case "rtmpcfg":
                    return new RtmpCfgServant(state_);
                case "rtspcfg":
                    return new RtspCfgServant(state_);
                case "udpcfg":
                    return new UdpCfgServant(state_);
                case "sync":
                    return new SyncServant(state_);
            }
            throw new ArgumentException("no such device interface: " + name);
        }

        /// <summary>
        /// The saved address when it can be bound on this machine (every 127.x.y.z can), else the
        /// one listened on so far.
        /// </summary>
        private string chooseAddress(string wanted, string current)
        {
            if(wanted == current)
            {
                return current;
            }
            if(canBind(wanted))
            {
                state_.print("coming back on the saved address {0}", wanted);
                return wanted;
            }
            state_.print("the saved address '{0}' cannot be bound on this machine; staying on {1}", wanted, current);
            return current;
        }

        /// <summary>Whether address is an IPv4 address of this machine (every 127.x.y.z is).</summary>
        private static bool canBind(string address)
        {
            if(!DeviceSettings.IsHostAddress(address))
            {
                return false;
            }
            Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                s.Bind(new IPEndPoint(IPAddress.Parse(address), 0));
                return true;
            }
            catch(SocketException)
            {
                return false;
            }
            finally
            {
                s.Close();
            }
        }
    }
}
