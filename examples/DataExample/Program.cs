/*
 * Demonstrates the data helpers end to end. It opens a database using the first argument or a
 * default connection string, resets device row 1 and fills a Device's fields. It writes them with
 * SetInfo and reads them back into a fresh Device with GetInfo. It then stores the IP in
 * example.ini and the serial number and IP in example.xml beside the executable, printing each
 * value read back. A failed Open prints db.Message and exits with code 1.
 */
using System;
using System.IO;
using DevManage;
using Miredex.Data;

namespace DataExample
{
    /// <summary>
    /// Miredex.Data in use: a device row written and read back through Device and DBConnection, an
    /// ini value and an xml node. Usage: DataExample.exe [CONNECTION_STRING]
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            string connection = args.Length > 0 ? args[0] :
                "Provider=PostgreSQL;Data Source=127.0.0.1;Port=5432;Initial Catalog=devmanage;User ID=devmanage;Password=devmanage";
            DBConnection db = new DBConnection();
            if (!db.Open(connection))
            {
                Console.WriteLine(db.Message);
                return 1;
            }
            // Deleting and then inserting id 1 leaves one bare row with that id, so repeated runs
            // start from the same state.
            db.ExecuteNonQuery("delete from device where device_id = 1");
            db.ExecuteNonQuery("insert into device (device_id) values (1)");

            Device device = new Device();
            device.m_devInfo.devInfo.serialNo = "SN0001";
            device.m_devInfo.devInfo.devType = Device.STR_PREFIX_HD;
            device.m_devInfo.devInfo.groupID = "group1";
            device.m_devInfo.ipInfo.ipAddr = "127.0.0.1";
            device.m_devInfo.checkSum = 1234;
            Console.WriteLine("device row written: {0}", device.SetInfo(db, "1"));

            Device read = new Device();
            // A second Device is used so the printed values come from the database, not from the
            // object that wrote them.
            read.GetInfo(db, "1");
            Console.WriteLine("device row read: name={0} type={1} ip={2} group={3} checksum={4}", read.m_devInfo.devInfo.serialNo,
                              read.m_devInfo.devInfo.devType, read.m_devInfo.ipInfo.ipAddr, read.m_devInfo.devInfo.groupID, read.m_devInfo.checkSum);
            db.Close();

            string dir = AppDomain.CurrentDomain.BaseDirectory;
            Ini ini = new Ini(Path.Combine(dir, "example.ini"));
            ini.IniWriteValue("device", "ip", read.m_devInfo.ipInfo.ipAddr);
            Console.WriteLine("ini [device] ip = {0}", ini.IniReadValue("device", "ip"));

            string xml = Path.Combine(dir, "example.xml");
            // The xml file is rewritten on each run with an empty ip attribute and placeholder
            // text, so the device node exists before SetNodeText and SetNodeAttribute change it.
            File.WriteAllText(xml, "<config><device ip=\"\">none</device></config>");
            Xml.SetNodeText(xml, "device", read.m_devInfo.devInfo.serialNo);
            Xml.SetNodeAttribute(xml, "device", "ip", read.m_devInfo.ipInfo.ipAddr);
            Console.WriteLine("xml device = {0}, ip = {1}", Xml.GetNodeText(xml, "device"), Xml.GetNodeAttribute(xml, "device", "ip"));
            return 0;
        }
    }
}
