#region Using Directives

using System;
using System.Net;
using ShortcutOrganiser.ExternalWebService;

#endregion Using Directives

/// <summary>
/// A helper class for setting up our Web service endpoints.
/// </summary>
public sealed class ServiceClientFactory
{
	#region CreateServiceClient
	/// <summary>
	/// Creates and configures a new ExternalService Web Service proxy object.
	/// </summary>
	/// <returns>ExternalService proxy object.</returns>
	public static ExternalService CreateServiceClient()
	{
		// Each call builds a new proxy with its own header and proxy settings, so changed settings
		// take effect on the next call.
		ExternalService externalService = new ExternalService();
		//authentication header.
		externalService.AuthenticationHeaderValue = new AuthenticationHeader();
		// These values travel in the authentication header of every call made through this proxy.
		externalService.AuthenticationHeaderValue.UserName = GetUserName();
		externalService.AuthenticationHeaderValue.Password = GetPassword();
		

		// The stored port must parse as Int32, or Int32.Parse throws out of this method before any
		// request is sent.
		if (LicenseHost.IsProxyConfigured() == true)
		{
			// use the new proxy object instead of set on machine.config
			WebProxy proxy = new WebProxy(LicenseHost.GetProxyServer(), Int32.Parse(LicenseHost.GetProxyPort()));
			if (LicenseHost.IsProxyUseDefaultCredentials())
			{
				proxy.Credentials = CredentialCache.DefaultCredentials;
			}
			else
				proxy.Credentials = new NetworkCredential(LicenseHost.GetProxyUsername(), LicenseHost.GetProxyUserPassword());

			// Local addresses are contacted directly, not through the configured proxy.
			proxy.BypassProxyOnLocal = true;
			externalService.Proxy = proxy;
		} // End if clause

		return externalService;
	}//End CreateServiceClient
	#endregion CreateServiceClient
	#region GetUserName
	/// <summary>
	/// Retruns the username for authentication.
	/// </summary>
	/// <returns>Retunrs username.</returns>
	public static string GetUserName()
	{			
		return "YOUR_SERVICE_USERNAME";
	}// End GetUserName.
	#endregion GetUserName
	#region GetPassword
	/// <summary>
	/// Retruns the Password for authentication.
	/// </summary>
	/// <returns>Retunrs Password.</returns>
	public static string GetPassword()
	{			
		return "YOUR_SERVICE_PASSWORD";
	}// End GetPassword.
	#endregion GetPassword
	#region GetExpectedResponseId
	/// <summary>
	/// Returns the response ID expected from the web service.
	/// </summary>
	/// <returns>Returns the response ID.</returns>
	public static string GetExpectedResponseId()
	{
		// InvokeUpdate compares the service's ResponseID with this string by exact equality; any
		// other value stops the installer from being written.
		return "YOUR_RESPONSE_ID";
	}// End GetExpectedResponseId.
	#endregion GetExpectedResponseId
}// End Class.
