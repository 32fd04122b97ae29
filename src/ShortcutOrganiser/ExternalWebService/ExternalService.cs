namespace ShortcutOrganiser.ExternalWebService
{
    public class ExternalService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public AuthenticationHeader AuthenticationHeaderValue;

        public bool IsLatestApplicationVersion(string version) { return true; }

        public WSApplicationVersion GetLatestApplicationVersion() { return null; }
    }

    public class WSApplicationVersion : BaseEntity
    {
        public string Version;
        public byte[] Content;
        public string ResponseID;
    }
}
