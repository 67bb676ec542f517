/*
 * Checks that CJLSoapCommon.GetObject hands back a remoting proxy for a configured type and
 * rejects others. A CJLResponse created beforehand answers locally.
 */
using System.Runtime.Remoting;
using JLSoapCommon;
using Xunit;

namespace Tests.JLSoapCommon
{
	public class CJLSoapCommonTests
	{
		[Fact]
		public void ConfiguredTypeIsHandedOutAsARemotingProxyAndTheResponseEndpointAnswers()
		{
			CJLResponse local = new CJLResponse();	// made before the configuration turns "new" into a remote activation
			object proxy = CJLSoapCommon.GetObject(typeof(CJLResponse));

			Assert.True(RemotingServices.IsTransparentProxy(proxy));
			Assert.IsAssignableFrom<IJLSoapResponse>(proxy);
			// The registered client URL points at a TCP endpoint on the local machine, port 8733.
			Assert.Equal("tcp://127.0.0.1:8733/CJLResponse.rem", RemotingConfiguration.GetRegisteredWellKnownClientTypes()[0].ObjectUrl);
			// A type with no registration is refused with exactly this message.
			Assert.Equal("Type not found!", Assert.Throws<RemotingException>(() => CJLSoapCommon.GetObject(typeof(string))).Message);
			Assert.True(local.ResponseMessage("TERM01", "<RESPONSE><TEXT>SRQ ACK</TEXT></RESPONSE>"));
		}
	}
}
