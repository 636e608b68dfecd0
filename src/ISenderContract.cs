/*
 * Declares the WCF service contract for sending mail with attachments and checking readiness.
 * SendMailAsync still returns a SendResult directly, not a task.
 */
using System.ServiceModel;

namespace Rendario.Mail
{

	[ServiceContract]
	public interface ISenderContract
	{
		[OperationContract]
		SendResult SendMail(string[] recipients, string subject, MessageBodyFormat bodyFormat, string body,
            Attachment[] attachments);

		[OperationContract]
		bool IsReady();

		[OperationContract]
		SendResult SendMailAsync(string[] recipients, string subject, MessageBodyFormat bodyFormat, string body,
			Attachment[] attachments);
	}

}
