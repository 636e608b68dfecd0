/*
 * Plain data types for the mail sender: server transport and address, body format, send outcome,
 * and attachments as a file name with raw bytes.
 */
namespace Rendario.Mail
{
	public enum ServerTransport
	{
		TCP,
		NamedPipes
	}

	public class SenderServerSettings
	{
		/// <summary>
		/// Left unset, this is TCP, the enum's zero value.
		/// </summary>
		public ServerTransport Transport { get; set; }
		public string Address { get; set; }
		public int TcpPort { get; set; }
	}

	public static class SenderGlobalsCommon
	{
		public const string ServiceNameAndVersion = "MailSender1";
	}

	public enum MessageBodyFormat
	{
		Text,
		Html
	}

	public enum SendResult
	{
		Success,
		Failure
	}

	public class Attachment
	{
		public string FileName { get; set; }
		public byte[] Content { get; set; }
	}
}
