// Stand-in for the GARDENIA encoder device, as a console program:
//     DeviceStandIn.exe [ADDRESS] [--without NAME[,NAME...]]
// serves the device interfaces at ADDRESS (default 127.0.0.1) port 11111 until Ctrl-C.
using System;
using System.Collections.Generic;
using System.Threading;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]

namespace DeviceStandIn
{
    /// <summary>
    /// Reads an optional leading address and --without interface lists, starts a DeviceHost and
    /// waits for Ctrl-C, which is cancelled so the host can be stopped; it returns 0 then, 1 if
    /// Start throws and 2 for bad arguments.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string address = "127.0.0.1";
            List<string> without = new List<string>();
            for(int i = 0; i < args.Length; i++)
            {
                if(args[i] == "--without" && i + 1 < args.Length)
                {
                    without.AddRange(args[++i].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                }
                else if(i == 0 && !args[i].StartsWith("-"))
                {
                    address = args[i];
                }
                else
                {
                    return usage();
                }
            }

            DeviceHost host;
            try
            {
                host = new DeviceHost(address, without.ToArray());
            }
            catch(ArgumentException ex)
            {
                Console.Error.WriteLine(ex.Message);
                return usage();
            }

            try
            {
                host.Start();
            }
            catch(Exception ex)
            {
                Console.Error.WriteLine("DeviceStandIn: {0}", ex.Message);
                return 1;
            }
            Console.WriteLine("DeviceStandIn: GARDENIA device stand-in serving {0} on tcp -h {1} -p {2} (Ctrl-C ends it)",
                              string.Join(", ", host.Interfaces), host.Address, DeviceHost.Port);

            ManualResetEvent quit = new ManualResetEvent(false);
            Console.CancelKeyPress += delegate(object sender, ConsoleCancelEventArgs e)
            {
                e.Cancel = true;
                quit.Set();
            };
            quit.WaitOne();
            host.Stop();
            Console.WriteLine("DeviceStandIn: stopped");
            return 0;
        }

        private static int usage()
        {
            Console.Error.WriteLine("usage: DeviceStandIn.exe [ADDRESS] [--without NAME[,NAME...]]");
            Console.Error.WriteLine("  ADDRESS defaults to 127.0.0.1; NAME is one of: " + string.Join(", ", DeviceHost.InterfaceNames));
            return 2;
        }
    }
}
