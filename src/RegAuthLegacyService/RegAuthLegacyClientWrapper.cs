using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Caldatia.RegAuthLegacyService {
	[GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
	public delegate void AcceptCertRequestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
	[GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
	public delegate void ActivateUserCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
	[GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
	public delegate void AcceptRegRequestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
	[GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
	public delegate void AcceptRevRequestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
	[GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
	public delegate void ConfirmCertRequestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
	[GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
	public delegate void CreateTokenForUserCompletedEventHandler(object sender, CreateTokenForUserCompletedEventArgs e);
	[GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
	public delegate void DenyRegRequestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
	[GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
	public delegate void DenyCertRequestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
	[GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
	public delegate void DeactivateUserCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
	[GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
	public delegate void DenyRevRequestCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
}
