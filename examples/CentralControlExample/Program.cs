/*
 * Console demo that exercises the central control client against one host, taken from the first
 * argument or 127.0.0.1. It opens the data service and runs an update that matches no rows, a
 * count and a fill. It then starts, pauses, resumes, appends to and stops a recording, and
 * republishes, queries and unpublishes a stream, closing each service before moving to the next.
 */
using System;
using System.Data;
using Miredex.CCSvr;

namespace CentralControlExample
{
    /// <summary>
    /// The central control client library in use: the data service, a recording and the stream
    /// switch of the server at HOST. Usage: CentralControlExample.exe [HOST]
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            string host = args.Length > 0 ? args[0] : "127.0.0.1";

            DataSvr data = new DataSvr();
            // C# evaluates arguments left to right, so Open runs before GetSate reports the state
            // Open left.
            Console.WriteLine("DataSvr.Open: {0}, GetSate: {1}", data.Open(host, DataSvr.DATASVR_GARDENIA), data.GetSate());
            Console.WriteLine("ExecuteNonQuery: {0}", data.ExecuteNonQuery("update device set check_sum = check_sum where false"));
            Console.WriteLine("ExeScalar: {0}", data.ExeScalar("select count(*) from device"));
            DataTable dt;
            Console.WriteLine("Fill: {0} rows, {1} columns", data.Fill("select device_id, device_ip from device", out dt), dt.Columns.Count);
            data.Close();

            RecordSvr record = new RecordSvr();
            int id;
            Console.WriteLine("RecordSvr.Connect: {0}", record.Connect(host));
            Console.WriteLine("RecordStart: {0}, id {1}", record.RecordStart("camera1", 60, "", out id), id);
            // The four calls run in the order written, all on the id set by RecordStart.
            Console.WriteLine("RecordPause: {0}, RecordResume: {1}, RecordAppend: {2}, RecordStop: {3}",
                              record.RecordPause(id), record.RecordResume(id), record.RecordAppend(id, 30), record.RecordStop(id));
            record.Disconnect();

            StreamSwitch sw = new StreamSwitch();
            Console.WriteLine("StreamSwitch.Connect: {0}, GetState: {1}", sw.Connect(host), sw.GetState());
            Console.WriteLine("RePublish: {0}", sw.RePublish("127.0.0.1", "in", "127.0.0.2", "out"));
            string srcIP, src, desIP, des;
            // GetPublishParams runs before srcIP and the rest are read as later arguments, so they
            // print the values it set.
            Console.WriteLine("GetPublishParams: {0} {1}/{2} -> {3}/{4}", sw.GetPublishParams(out srcIP, out src, out desIP, out des), srcIP, src, desIP, des);
            Console.WriteLine("UnPublish: {0}, GetLastError: {1}", sw.UnPublish("127.0.0.1", "127.0.0.2"), sw.GetLastError());
            sw.Disconnect();
        }
    }
}
