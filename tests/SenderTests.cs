/*
 * Tests the sender contract end to end over WCF. The test class is itself the service: it is
 * hosted on the binding and address that SenderBinding builds, then called through a channel built
 * from that same pair.
 */
using System.ServiceModel;
using Xunit;

namespace Rendario.Mail
{
	public class SenderTests : ISenderContract
	{
		public SendResult SendMail(string[] recipients, string subject, MessageBodyFormat bodyFormat, string body,
			Attachment[] attachments)
		{
			// Returns Success only if the arguments arrived intact. With the test's call, "a@b",
			// "Hi" and the attachment's second byte 2 all match.
			return recipients[0] == "a@b" && subject == "Hi" && attachments[0].Content[1] == 2 ? SendResult.Success : SendResult.Failure;
		}

		public bool IsReady() { return true; }

		public SendResult SendMailAsync(string[] recipients, string subject, MessageBodyFormat bodyFormat, string body,
			Attachment[] attachments) { return SendResult.Failure; }

		[Fact]
		public void SendsMailOverTcp()
		{
			string address;
			var binding = SenderBinding.Create(new SenderServerSettings { Address = "localhost", TcpPort = 48213 }, out address);
			// WCF creates SenderTests instances itself to serve the calls.
			var host = new ServiceHost(typeof(SenderTests));
			host.AddServiceEndpoint(typeof(ISenderContract), binding, address);
			host.Open();
			var sender = new ChannelFactory<ISenderContract>(binding, address).CreateChannel();
			var attachment = new Attachment { Content = new byte[] { 1, 2 } };
			Assert.Equal(SendResult.Success, sender.SendMail(new[] { "a@b" }, "Hi", MessageBodyFormat.Text, "", new[] { attachment }));
			host.Close();
		}
	}
}
