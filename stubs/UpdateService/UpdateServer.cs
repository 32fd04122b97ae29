// Stand-in for the update web service, which cannot be had here: answers the two SOAP 1.1 calls
// of the program's ExternalService proxy (IsLatestApplicationVersion, GetLatestApplicationVersion)
// on 127.0.0.1, from the user name, password, latest version, installer file and response id it
// is given.
using System;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

public sealed class UpdateServer
{
    private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
    private const string ServiceNamespace = "http://tempuri.org/";

    private readonly HttpListener listener = new HttpListener();
    private readonly string userName;
    private readonly string password;
    private readonly Version latestVersion;
    private readonly string installerPath;
    private readonly string responseId;
    private Thread thread;

    public UpdateServer(int port, string userName, string password, Version latestVersion, string installerPath, string responseId)
    {
        this.Url = "http://127.0.0.1:" + port + "/ExternalService.asmx";
        this.userName = userName;
        this.password = password;
        this.latestVersion = latestVersion;
        this.installerPath = installerPath;
        this.responseId = responseId;
        this.listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
    }

    /// <summary>
    /// The URL the proxy is to call.
    /// </summary>
    public string Url { get; private set; }

    public void Start()
    {
        this.listener.Start();
        this.thread = new Thread(this.Serve);
        this.thread.IsBackground = true;
        this.thread.Start();
    }

    public void Stop()
    {
        this.listener.Close();
        this.thread.Join();
    }

    private void Serve()
    {
        while (true)
        {
            HttpListenerContext context;
            try
            {
                context = this.listener.GetContext();
            }
            catch (Exception)
            {
                return; // stopped
            }
            int status = 200;
            string answer;
            try
            {
                answer = this.Answer(context.Request.InputStream);
            }
            catch (Exception ex)
            {
                status = 500;
                answer = Fault(ex.Message);
            }
            byte[] body = Encoding.UTF8.GetBytes(answer);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }

    /// <summary>
    /// Reads a request envelope and gives the response envelope; throws for a refused header or
    /// an unknown call, which Serve turns into a SOAP fault.
    /// </summary>
    private string Answer(Stream request)
    {
        XmlDocument document = new XmlDocument();
        document.Load(request);
        XmlNamespaceManager names = new XmlNamespaceManager(document.NameTable);
        names.AddNamespace("soap", SoapNamespace);
        names.AddNamespace("t", ServiceNamespace);

        XmlNode header = document.SelectSingleNode("/soap:Envelope/soap:Header/t:AuthenticationHeader", names);
        if (header == null || Text(header, "t:UserName", names) != this.userName || Text(header, "t:Password", names) != this.password)
        {
            throw new InvalidOperationException("Authentication failed.");
        }

        XmlElement call = (XmlElement)document.SelectSingleNode("/soap:Envelope/soap:Body/*", names);
        if (call != null && call.NamespaceURI == ServiceNamespace && call.LocalName == "IsLatestApplicationVersion")
        {
            Version version = Version.Parse(Text(call, "t:version", names));
            return Envelope("IsLatestApplicationVersion", XmlConvert.ToString(version >= this.latestVersion));
        }
        if (call != null && call.NamespaceURI == ServiceNamespace && call.LocalName == "GetLatestApplicationVersion")
        {
            byte[] content = File.ReadAllBytes(this.installerPath);
            return Envelope("GetLatestApplicationVersion",
                "<Version>" + this.latestVersion + "</Version>" +
                "<Content>" + Convert.ToBase64String(content) + "</Content>" +
                "<ResponseID>" + SecurityElement.Escape(this.responseId) + "</ResponseID>");
        }
        throw new InvalidOperationException("Unknown call.");
    }

    private static string Text(XmlNode node, string path, XmlNamespaceManager names)
    {
        XmlNode child = node.SelectSingleNode(path, names);
        return child == null ? null : child.InnerText;
    }

    private static string Envelope(string method, string result)
    {
        return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
            "<soap:Envelope xmlns:soap=\"" + SoapNamespace + "\"><soap:Body>" +
            "<" + method + "Response xmlns=\"" + ServiceNamespace + "\">" +
            "<" + method + "Result>" + result + "</" + method + "Result>" +
            "</" + method + "Response></soap:Body></soap:Envelope>";
    }

    private static string Fault(string message)
    {
        return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
            "<soap:Envelope xmlns:soap=\"" + SoapNamespace + "\"><soap:Body><soap:Fault>" +
            "<faultcode>soap:Client</faultcode><faultstring>" + SecurityElement.Escape(message) + "</faultstring>" +
            "</soap:Fault></soap:Body></soap:Envelope>";
    }
}
