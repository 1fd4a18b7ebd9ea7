// A stand-in for the central control server, not the real one: hosts the stand-in objects on the
// endpoints the CentralControl client library connects to. DataSvrGardenia, DataSvrWeb, Record
// and CentralControlSvr listen on port 11131, StreamSwitch on port 11141. Tests can run it
// in-process with Start and Stop.
using System;
using System.Net;
using System.Net.Sockets;

namespace CentralControlStandIn
{
    public class Host
    {
        public const int MAIN_PORT = 11131;
        public const int STREAM_SWITCH_PORT = 11141;
        public const string DEFAULT_CONNECTION_STRING =
            "Provider=PostgreSQL;Data Source=127.0.0.1;Port=5432;Initial Catalog=devmanage;User ID=devmanage;Password=devmanage";

        private readonly object mutex_ = new object();
        private Ice.Communicator communicator_;
        private DataSvrI dataSvrGardenia_;
        private DataSvrI dataSvrWeb_;

        /// <summary>
        /// Creates both adapters, adds the servants and starts listening on host. Throws
        /// Ice.SocketException when a port cannot be listened on.
        /// </summary>
        public void Start(string host, string connectionString)
        {
            lock(mutex_)
            {
                if(communicator_ != null)
                {
                    throw new InvalidOperationException("the stand-in is already running");
                }
                if(string.IsNullOrEmpty(host))
                {
                    host = "127.0.0.1";
                }
                if(string.IsNullOrEmpty(connectionString))
                {
                    connectionString = DEFAULT_CONNECTION_STRING;
                }

                Ice.Communicator ic = Ice.Util.initialize();
                DataSvrI gardenia = new DataSvrI(connectionString);
                DataSvrI web = new DataSvrI(connectionString);
                try
                {
                    Ice.ObjectAdapter main = ic.createObjectAdapterWithEndpoints("CentralControl",
                        string.Format("tcp -h {0} -p {1}", host, MAIN_PORT));
                    main.add(gardenia, new Ice.Identity(Miredex.CCSvr.DataSvr.DATASVR_GARDENIA, ""));
                    main.add(web, new Ice.Identity(Miredex.CCSvr.DataSvr.DATASVR_WEB, ""));
                    main.add(new RecordI(), new Ice.Identity("Record", ""));
                    main.add(new CentralControlSvrI(), new Ice.Identity("CentralControlSvr", ""));

                    Ice.ObjectAdapter streamSwitch = ic.createObjectAdapterWithEndpoints("StreamSwitch",
                        string.Format("tcp -h {0} -p {1}", host, STREAM_SWITCH_PORT));
                    streamSwitch.add(new StreamSwitchI(), new Ice.Identity("StreamSwitch", ""));

                    main.activate();
                    streamSwitch.activate();
                }
                catch
                {
                    ic.destroy();
                    gardenia.Close();
                    web.Close();
                    throw;
                }
                communicator_ = ic;
                dataSvrGardenia_ = gardenia;
                dataSvrWeb_ = web;
            }
        }

        /// <summary>Blocks until Stop is called (or the communicator is shut down).</summary>
        public void WaitForShutdown()
        {
            Ice.Communicator ic;
            lock(mutex_)
            {
                ic = communicator_;
            }
            if(ic != null)
            {
                ic.waitForShutdown();
            }
        }

        /// <summary>Stops taking new connections and makes WaitForShutdown return; Stop finishes the job.</summary>
        public void Shutdown()
        {
            Ice.Communicator ic;
            lock(mutex_)
            {
                ic = communicator_;
            }
            if(ic != null)
            {
                ic.shutdown();
            }
        }

        /// <summary>Stops listening, waits for calls under way, closes connections and the database.</summary>
        public void Stop()
        {
            Ice.Communicator ic;
            DataSvrI gardenia, web;
            lock(mutex_)
            {
                ic = communicator_;
                gardenia = dataSvrGardenia_;
                web = dataSvrWeb_;
                communicator_ = null;
                dataSvrGardenia_ = null;
                dataSvrWeb_ = null;
            }
            if(ic == null)
            {
                return;
            }
            ic.shutdown();
            ic.destroy();
            gardenia.Close();
            web.Close();
        }
    }
}
