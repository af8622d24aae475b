/*
 * Checks that a request, its response and a typed fault cross a real channel on 127.0.0.1.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Jalbeno.WCF.AuthenticationService.Contracts.DataContracts;
using Jalbeno.WCF.AuthenticationService.Contracts.ServiceContracts;
using Jalbeno.WCF.Common.Contracts.DataContracts;
using Xunit;

namespace Jalbeno.WCF.AuthenticationService.Contracts.Tests
{
    /// <summary>
    /// Hosts TestAuthenticationService over BasicHttpBinding on a free loopback port and calls it
    /// through a client channel. It checks the echoed response and the typed fault, and the host is
    /// aborted whatever the outcome.
    /// </summary>
    public class ChannelTests
    {
        [Fact]
        public void RequestResponseAndFaultCrossTheChannel()
        {
            // Port 0 lets the system pick a free port. The listener is stopped once the number is
            // read, so the service host can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var address = new Uri("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/auth");
            listener.Stop();
            var host = new ServiceHost(typeof(TestAuthenticationService));
            host.AddServiceEndpoint(typeof(IAuthenticationService), new BasicHttpBinding(), address);
            host.Open();
            try
            {
                var client = new ChannelFactory<IAuthenticationService>(new BasicHttpBinding(), new EndpointAddress(address)).CreateChannel();
                // The test service copies UserIsNew into Success and UserName into Message, so
                // this request must come back as true and "bob".
                var response = client.GeneratePasswordResetTokenAndSendMail(new GeneratePasswordResetCodeAndSendMailRequest { UserName = "bob", UserIsNew = true });
                Assert.True(response.Success);
                Assert.Equal("bob", response.Message);
                Assert.Throws<FaultException<ServiceException>>(() => client.Authenticate("bob", "wrong"));
            }
            finally
            {
                host.Abort();
            }
        }
    }
}
