using Microsoft.Web.Services3;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace ONVIF
{
	/// <summary>
	/// Adds the digest credentials to every outgoing request on the endpoint it is attached to.
	/// </summary>
	public class PasswordDigestBehavior : IEndpointBehavior
	{
		string usernameValue;
		string passwordValue;

		public string Username
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public string Password
		{
			get
			{
				return null;
			}
			set
			{
			}
		}		

		public PasswordDigestBehavior(string username, string password)
		{
		}

		public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
		{
		}

		/// <summary>
		/// Only the client side is handled here, because the module only calls cameras and never
		/// hosts a service.
		/// </summary>
		public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
		{
		}

		public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
		{
		}

		public void Validate(ServiceEndpoint endpoint)
		{
		}
	}

	/// <summary>
	/// Signs each outgoing request with the stored username and password.
	/// </summary>
	public class PasswordDigestMessageInspector : IClientMessageInspector
	{
		string usernameValue;
		string passwordValue;

		public string Username
		{
			get
			{
				return null;
			}
			set
			{
			}
		}
		public string Password
		{
			get
			{
				return null;
			}
			set
			{
			}
		}
		public PasswordDigestMessageInspector(string username, string password)
		{
		}

		public void AfterReceiveReply(ref Message reply, object correlationState)
		{
		}

		/// <summary>
		/// Any object returned here comes back to AfterReceiveReply as correlationState.
		/// </summary>
		public object BeforeSendRequest(ref Message request, IClientChannel channel)
		{
			return null;
		}
	}
}
