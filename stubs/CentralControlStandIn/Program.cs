// A stand-in for the central control server, not the real one. Usage:
//   mono CentralControlStandIn.exe [HOST [CONNECTION_STRING]]
// HOST defaults to 127.0.0.1, CONNECTION_STRING to the local devmanage PostgreSQL database.
using System;

namespace CentralControlStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string host = args.Length > 0 ? args[0] : "127.0.0.1";
            string connectionString = args.Length > 1 ? args[1] : Host.DEFAULT_CONNECTION_STRING;

            Host h = new Host();
            try
            {
                h.Start(host, connectionString);
            }
            catch(Exception ex)
            {
                Console.Error.WriteLine("CentralControlStandIn: cannot start: " + ex.Message);
                return 1;
            }

            // Ctrl-C ends the wait below; Main then stops the stand-in.
            Console.CancelKeyPress += delegate(object sender, ConsoleCancelEventArgs e)
            {
                e.Cancel = true;
                h.Shutdown();
            };

            Console.WriteLine("CentralControlStandIn (stand-in, not the real central control server): {0}, {1}, Record, CentralControlSvr on {2}:{3}; StreamSwitch on {2}:{4}",
                Miredex.CCSvr.DataSvr.DATASVR_GARDENIA, Miredex.CCSvr.DataSvr.DATASVR_WEB, host, Host.MAIN_PORT, Host.STREAM_SWITCH_PORT);

            h.WaitForShutdown();
            h.Stop();
            return 0;
        }
    }
}
