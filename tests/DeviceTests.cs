using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using DevManage;
using DeviceStandIn;
using GARDENIA;
using Xunit;

namespace Tests
{
    /// <summary>DevManage.Device and DeviceConnnect (001) against the device stand-in.</summary>
    public class DeviceTests
    {
        [Fact]
        public void NoDeviceGivesFalseAndALoggedReason()
        {
            string log = Env.Log(), address = Env.NewAddress();
            Device d = new Device();
            Assert.False(d.GetInfo(address));
            Assert.False(d.Save(address));
            int sum;
            Assert.False(d.GetCheckSum(address, out sum));
            Assert.Equal(-1, sum);
            Assert.Contains("ConnectionRefused", Env.Read(log));
            Assert.Contains("Device.Save().GetDeviceConnnect Failue IP=" + address, Env.Read(log));
            Assert.Empty(Ui.Field<List<DeviceConnnect>>(d, "m_listApp"));

            DeviceConnnect conn = new DeviceConnnect();
            Assert.False(conn.Connect(address));
            Assert.Contains("ConnectionRefused", conn.GetLastError());
            Assert.Equal(ConnState.PEACE, conn.m_state);
        }
    }
}
