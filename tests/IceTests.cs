/*
 * Exercises the generated Ice proxies and their dispatch in two ways. The first test hosts three
 * servants over one DeviceState in its own communicator and calls them through proxies built from
 * identity strings. The second test calls a running DeviceHost. Both tests check that normal calls
 * change the state behind the servants, and that wrong identities, types and operations give the
 * matching Ice exception or a null checkedCast. Each communicator is destroyed in finally so its
 * adapter and connections do not outlive the test.
 */
using System;
using DeviceStandIn;
using GARDENIA;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The generated Disp_ skeletons and DelD_ delegates, through the Ice stand-in: remote calls
    /// dispatched to a servant, and collocated calls in the caller's own communicator.
    /// </summary>
    public class IceTests
    {
        [Fact]
        public void CollocatedCallsRunOnTheServantInTheSameCommunicator()
        {
            string address = Env.NewAddress();
            // All three servants share this state, so a call through any of them shows up in
            // state.current.
            DeviceState state = new DeviceState(DeviceSettings.Factory(address));
            Ice.Communicator ic = Ice.Util.initialize();
            try
            {
                // Port 11111 on a fresh address keeps this adapter off the endpoint of any running
                // host.
                Ice.ObjectAdapter adapter = ic.createObjectAdapterWithEndpoints("a", "tcp -h " + address + " -p 11111");
                adapter.add(new PortManageServant(state), new Ice.Identity("portmanage", ""));
                adapter.add(new EncodeCfgServant(state), new Ice.Identity("encodecfg", ""));
                adapter.add(new PtzServant(state), new Ice.Identity("ptz", ""));
                adapter.activate();
                Func<string, Ice.ObjectPrx> prx = name => ic.stringToProxy(name + ":tcp -h " + address + " -p 11111");

                portmanagePrx port = portmanagePrxHelper.checkedCast(prx("portmanage"));
                port.setVinPictureQuality(1, 9, 8, 7, 6);
                int br, contrast, sat, choma;
                // The out parameters come back in the same order as the values set above:
                // brightness, contrast, saturation, choma.
                port.getVinPictureQuality(1, out br, out contrast, out sat, out choma);
                Assert.Equal(new[] { 9, 8, 7, 6 }, new[] { br, contrast, sat, choma });
                Assert.Equal(9, state.current.ports[1].brightness);

                encodecfgPrx enc = encodecfgPrxHelper.checkedCast(prx("encodecfg"));
                enc.setStreamingProtocol(2, 3);
                int sp;
                enc.getStreamingProtocol(2, out sp);
                Assert.Equal(3, sp);
                Assert.NotNull(ptzPrxHelper.checkedCast(prx("ptz")));

                // checkedCast asks the object for its type: a ptz object is not an encodecfg and
                // gives null, while an unknown identity throws.
                Assert.Null(encodecfgPrxHelper.checkedCast(prx("ptz")));
                Assert.Throws<Ice.ObjectNotExistException>(() => systemPrxHelper.checkedCast(prx("system")));
                // uncheckedCast skips that check, so the mismatch appears only when the call is
                // dispatched to an operation that portmanage lacks.
                Assert.Throws<Ice.OperationNotExistException>(() => encodecfgPrxHelper.uncheckedCast(prx("portmanage")).setXOffset(0, 2));
            }
            finally
            {
                ic.destroy();
            }
        }

        [Fact]
        public void RemoteCallsReportWhatTheServerCouldNotDo()
        {
            using(DeviceHost host = Env.Device())
            {
                Ice.Communicator ic = Ice.Util.initialize();
                try
                {
                    // ice_timeout(2000) limits each call to 2 seconds, so a stuck server fails the
                    // test instead of hanging it.
                    Func<string, Ice.ObjectPrx> prx = name => ic.stringToProxy(name + ":tcp -h " + host.Address + " -p 11111").ice_timeout(2000);
                    portmanagePrx port = portmanagePrxHelper.checkedCast(prx("portmanage"));
                    // The server refuses port 9, and its GARDENIAException is expected as the
                    // inner exception of UnknownUserException.
                    Ice.UnknownUserException user = Assert.Throws<Ice.UnknownUserException>(() => port.setPortCamId(9, 1));
                    Assert.IsType<GARDENIAException>(user.InnerException);
                    // The sync object exists but has no save operation, while nothing is not
                    // registered at all.
                    Assert.Throws<Ice.OperationNotExistException>(() => systemPrxHelper.uncheckedCast(prx("sync")).save());
                    Assert.Throws<Ice.ObjectNotExistException>(() => syncPrxHelper.uncheckedCast(prx("nothing")).setSlaveIP("x"));
                    Assert.Null(systemPrxHelper.checkedCast(prx("udpcfg")));
                    // A call on a valid port shows that the same proxy still works after the
                    // failures.
                    port.setPortCamId(3, 77);
                    Assert.Equal(77, host.CurrentSettings.ports[3].camId);
                }
                finally
                {
                    ic.destroy();
                }
                // Once destroyed, the communicator refuses even local work such as parsing a
                // proxy.
                Assert.Throws<Ice.CommunicatorDestroyedException>(() => ic.stringToProxy("system:tcp -h 127.0.0.1 -p 11111"));
            }
        }
    }
}
