using System;

namespace ShortcutOrganiser.ExternalWebService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "ExternalServiceSoap", Namespace = "http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntity))]
    public class ExternalService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        #region Public Fields
            public AuthenticationHeader AuthenticationHeaderValue;
        #endregion

        #region Ctor
            /// <summary>
            /// The service's URL is the ExternalServiceUrl setting of the application's config file.
            /// </summary>
            public ExternalService()
            {
                this.Url = System.Configuration.ConfigurationManager.AppSettings["ExternalServiceUrl"];
            }
        #endregion

        #region Public Methods
            [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeaderValue")]
            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsLatestApplicationVersion", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            public bool IsLatestApplicationVersion(string version)
            {
                object[] results = this.Invoke("IsLatestApplicationVersion", new object[] {
                            version});
                return ((bool)(results[0]));
            }

            [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeaderValue")]
            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetLatestApplicationVersion", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            public WSApplicationVersion GetLatestApplicationVersion()
            {
                object[] results = this.Invoke("GetLatestApplicationVersion", new object[0]);
                return ((WSApplicationVersion)(results[0]));
            }
        #endregion
    }
}
