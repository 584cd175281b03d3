// STAND-IN for a SOAP web service that SOAProxy.CallWebService calls (an outside server). A small
// HttpListener program on 127.0.0.1 whose port comes from the SoapServicePort setting of config/ (or
// its first argument). GET ?wsdl serves a WSDL with one SOAP 1.2 binding; a POSTed call is answered
// from the request itself: ComputeFee(amount, percent) = amount * percent / 100, rounded to cents.
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using Welririx.Core;

namespace Welririx.Cashiering.Stubs
{
	/// <summary>
	/// Start opens the listener and runs Serve on a background thread, which takes one request at a
	/// time and hands it to Answer; any exception from Answer becomes a plain-text 500 reply, and
	/// Stop or Dispose end the loop because GetContext then throws. A POST whose body holds no
	/// ComputeFee element gets a SOAP 1.2 Sender fault naming the body's first child element
	/// instead of a result.
	/// </summary>
	public sealed class SoapService : IDisposable
	{
		public const string ServiceName = "FeeService";
		private const string Ns = "urn:welririx-stub";
		private const string Soap12Ns = "http://www.w3.org/2003/05/soap-envelope";
		private readonly HttpListener _listener = new HttpListener();
		private Thread _thread;

		public SoapService(int port)
		{
			Url = "http://127.0.0.1:" + port + "/" + ServiceName + ".asmx";
			_listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		}

		/// <summary>The service's address; SOAProxy reads the WSDL at Url + "?wsdl".</summary>
		public string Url { get; private set; }

		/// <summary>The port of the SoapServicePort setting of config/.</summary>
		public static int ConfiguredPort()
		{
			if (!ServerApplication.IsStarted) ServerApplication.Start();
			return int.Parse(ServerApplication.GetSetting("SoapServicePort"), CultureInfo.InvariantCulture);
		}

		public static int Main(string[] args)
		{
			using (SoapService service = new SoapService(args.Length > 0 ? int.Parse(args[0]) : ConfiguredPort()))
			{
				service.Start();
				Console.WriteLine("Serving " + service.Url + "?wsdl; press Enter to stop.");
				Console.ReadLine();
			}
			return 0;
		}

		public void Start()
		{
			_listener.Start();
			_thread = new Thread(Serve) { IsBackground = true };
			_thread.Start();
		}

		public void Stop()
		{
			if (_listener.IsListening) _listener.Stop();
			_listener.Close();
		}

		public void Dispose()
		{
			Stop();
		}

		private void Serve()
		{
			while (_listener.IsListening)
			{
				HttpListenerContext ctx;
				try { ctx = _listener.GetContext(); }
				catch (HttpListenerException) { return; }
				catch (ObjectDisposedException) { return; }
				try { Answer(ctx); }
				catch (Exception e) { Reply(ctx, 500, "text/plain", e.Message); }
			}
		}

		private void Answer(HttpListenerContext ctx)
		{
			HttpListenerRequest req = ctx.Request;
			if (req.HttpMethod == "GET" && req.Url.Query.Equals("?wsdl", StringComparison.OrdinalIgnoreCase))
			{
				Reply(ctx, 200, "text/xml; charset=utf-8", Wsdl());
				return;
			}
			if (req.HttpMethod != "POST")
			{
				Reply(ctx, 404, "text/plain", "Only ?wsdl and SOAP 1.2 calls are served.");
				return;
			}
			XmlDocument doc = new XmlDocument();
			using (Stream s = req.InputStream) doc.Load(s);
			XmlNamespaceManager nm = new XmlNamespaceManager(doc.NameTable);
			nm.AddNamespace("e", Soap12Ns);
			nm.AddNamespace("t", Ns);
			XmlNode call = doc.SelectSingleNode("/e:Envelope/e:Body/t:ComputeFee", nm);
			if (call == null)
			{
				XmlNode body = doc.SelectSingleNode("/e:Envelope/e:Body/*", nm);
				Reply(ctx, 500, "application/soap+xml; charset=utf-8", Envelope(
					"<soap12:Fault><soap12:Code><soap12:Value>soap12:Sender</soap12:Value></soap12:Code><soap12:Reason><soap12:Text xml:lang=\"en\">No operation "
					+ System.Security.SecurityElement.Escape(body == null ? "" : body.LocalName) + "</soap12:Text></soap12:Reason></soap12:Fault>"));
				return;
			}
			decimal amount = XmlConvert.ToDecimal(call.SelectSingleNode("t:amount", nm).InnerText);
			decimal percent = XmlConvert.ToDecimal(call.SelectSingleNode("t:percent", nm).InnerText);
			decimal fee = Math.Round(amount * percent / 100m, 2, MidpointRounding.AwayFromZero);
			Reply(ctx, 200, "application/soap+xml; charset=utf-8", Envelope(
				"<ComputeFeeResponse xmlns=\"" + Ns + "\"><ComputeFeeResult>" + XmlConvert.ToString(fee) + "</ComputeFeeResult></ComputeFeeResponse>"));
		}

		private static string Envelope(string body)
		{
			return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap12:Envelope xmlns:soap12=\"" + Soap12Ns + "\"><soap12:Body>" + body + "</soap12:Body></soap12:Envelope>";
		}

		private string Wsdl()
		{
			return "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
				+ "<wsdl:definitions targetNamespace=\"" + Ns + "\" xmlns:tns=\"" + Ns + "\" xmlns:s=\"http://www.w3.org/2001/XMLSchema\""
				+ " xmlns:soap12=\"http://schemas.xmlsoap.org/wsdl/soap12/\" xmlns:wsdl=\"http://schemas.xmlsoap.org/wsdl/\">"
				+ "<wsdl:types><s:schema elementFormDefault=\"qualified\" targetNamespace=\"" + Ns + "\">"
				+ "<s:element name=\"ComputeFee\"><s:complexType><s:sequence>"
				+ "<s:element minOccurs=\"1\" maxOccurs=\"1\" name=\"amount\" type=\"s:decimal\"/>"
				+ "<s:element minOccurs=\"1\" maxOccurs=\"1\" name=\"percent\" type=\"s:decimal\"/>"
				+ "</s:sequence></s:complexType></s:element>"
				+ "<s:element name=\"ComputeFeeResponse\"><s:complexType><s:sequence>"
				+ "<s:element minOccurs=\"1\" maxOccurs=\"1\" name=\"ComputeFeeResult\" type=\"s:decimal\"/>"
				+ "</s:sequence></s:complexType></s:element>"
				+ "</s:schema></wsdl:types>"
				+ "<wsdl:message name=\"ComputeFeeSoapIn\"><wsdl:part name=\"parameters\" element=\"tns:ComputeFee\"/></wsdl:message>"
				+ "<wsdl:message name=\"ComputeFeeSoapOut\"><wsdl:part name=\"parameters\" element=\"tns:ComputeFeeResponse\"/></wsdl:message>"
				+ "<wsdl:portType name=\"" + ServiceName + "Soap\"><wsdl:operation name=\"ComputeFee\">"
				+ "<wsdl:input message=\"tns:ComputeFeeSoapIn\"/><wsdl:output message=\"tns:ComputeFeeSoapOut\"/></wsdl:operation></wsdl:portType>"
				+ "<wsdl:binding name=\"" + ServiceName + "Soap12\" type=\"tns:" + ServiceName + "Soap\">"
				+ "<soap12:binding transport=\"http://schemas.xmlsoap.org/soap/http\"/>"
				+ "<wsdl:operation name=\"ComputeFee\"><soap12:operation soapAction=\"" + Ns + "/ComputeFee\" style=\"document\"/>"
				+ "<wsdl:input><soap12:body use=\"literal\"/></wsdl:input><wsdl:output><soap12:body use=\"literal\"/></wsdl:output></wsdl:operation></wsdl:binding>"
				+ "<wsdl:service name=\"" + ServiceName + "\"><wsdl:port name=\"" + ServiceName + "Soap12\" binding=\"tns:" + ServiceName + "Soap12\">"
				+ "<soap12:address location=\"" + Url + "\"/></wsdl:port></wsdl:service>"
				+ "</wsdl:definitions>";
		}

		private static void Reply(HttpListenerContext ctx, int status, string contentType, string text)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(text);
			ctx.Response.StatusCode = status;
			ctx.Response.ContentType = contentType;
			ctx.Response.ContentLength64 = bytes.Length;
			using (Stream o = ctx.Response.OutputStream) o.Write(bytes, 0, bytes.Length);
		}
	}
}
