/*
 * Adds WS-Security user-name authentication to WCF client calls. PasswordDigestBehavior, once
 * added to an endpoint's behaviors, installs one PasswordDigestMessageInspector in the client
 * runtime. That inspector puts a Security header holding a hashed-password user name token on
 * every outgoing request, and replies pass through untouched.
 */
using Microsoft.Web.Services3;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace ONVIF
{
	public class PasswordDigestBehavior : IEndpointBehavior
	{
		string usernameValue;
		string passwordValue;

		public string Username
		{
			get
			{
				return usernameValue;
			}
			set
			{
				usernameValue = value;
			}
		}

		public string Password
		{
			get
			{
				return passwordValue;
			}
			set
			{
				passwordValue = value;
			}
		}		

		public PasswordDigestBehavior(string username, string password)
		{
			usernameValue = username;
			passwordValue = password;
		}

		public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
		{
		}

		public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
		{
			// The inspector receives the credentials current at this point; changing Username or
			// Password afterwards does not reach it.
			clientRuntime.MessageInspectors.Add(new PasswordDigestMessageInspector(Username, Password));
		}

		public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
		{
		}

		public void Validate(ServiceEndpoint endpoint)
		{
		}
	}

	public class PasswordDigestMessageInspector : IClientMessageInspector
	{
		string usernameValue;
		string passwordValue;

		public string Username
		{
			get
			{
				return usernameValue;
			}
			set
			{
				usernameValue = value;
			}
		}
		public string Password
		{
			get
			{
				return passwordValue;
			}
			set
			{
				passwordValue = value;
			}
		}
		public PasswordDigestMessageInspector(string username, string password)
		{
			usernameValue = username;
			passwordValue = password;
		}

		public void AfterReceiveReply(ref Message reply, object correlationState)
		{
		}

		public object BeforeSendRequest(ref Message request, IClientChannel channel)
		{
			// A WS-Security header holding the user name token, its password sent as a digest.
			Microsoft.Web.Services3.Security.Tokens.UsernameToken token = new Microsoft.Web.Services3.Security.Tokens.UsernameToken(
				usernameValue, passwordValue, Microsoft.Web.Services3.Security.Tokens.PasswordOption.SendHashed);
			// A new token is made per request, so each message carries its own nonce and creation
			// time, which the password digest covers.
			System.Xml.XmlElement securityToken = token.GetXml(new System.Xml.XmlDocument());
			// The header is not marked mustUnderstand, and the token element from GetXml becomes
			// its content.
			MessageHeader securityHeader = MessageHeader.CreateHeader("Security",
				"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd", securityToken, false);
			request.Headers.Add(securityHeader);
			// No correlation state is needed because AfterReceiveReply does nothing.
			return null;
		}
	}
}
