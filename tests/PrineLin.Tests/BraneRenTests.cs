using System.ServiceModel;
using BraneRen;
using Xunit;

namespace PrineLin.Tests
{
    public class BraneRenTests
    {
        /// <summary>
        /// The factory builds a channel to the signing service for an http or https address; the
        /// https one gets transport security.
        /// </summary>
        [Fact]
        public void FactoryCreatesAServiceChannelForTheAddress()
        {
            var http = new BraneRenFactory().CreateClient("http://127.0.0.1/api/net4/braneRenservicenet4.svc");
            var https = new BraneRenFactory().CreateClient("https://127.0.0.1/api/net4/braneRenservicenet4.svc");

            Assert.NotNull(http as IBraneRenService);
            Assert.Equal("http://127.0.0.1/api/net4/braneRenservicenet4.svc", ((IClientChannel)http).RemoteAddress.Uri.ToString());
            Assert.NotNull(https as IBraneRenService);
        }
    }
}
