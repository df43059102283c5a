// Stand-in for the phone interface service that NumberService calls (not the real service).
// It listens on http://localhost:4767/ and answers the two operations of the proxy, SearchNumber
// and DefaultCrmUrl, as SOAP 1.1 document/literal wrapped, from contacts.xml beside it.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace InterfaceService {
    static class Program {

        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

        static readonly XNamespace Phone = "http://phone.example/MsCrm/Interfaces/Phone";

        static void Main() {
            XElement contacts = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "contacts.xml")).Root;
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:4767/");
            listener.Start();
            Console.WriteLine("Listening on http://localhost:4767/InterfaceService.asmx");
            while (true) {
                HttpListenerContext context = listener.GetContext();
                try {
                    Respond(context, contacts);
                }
                catch (Exception e) {
                    Console.Error.WriteLine("No answer sent: " + e.Message);
                }
            }
        }

        static void Respond(HttpListenerContext context, XElement contacts) {
            if (context.Request.HttpMethod != "POST" || context.Request.Url.AbsolutePath != "/InterfaceService.asmx") {
                context.Response.StatusCode = 404;
            }
            else {
                int status = 200;
                XElement answer;
                try {
                    answer = Answer(XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First(), contacts);
                }
                catch (Exception e) {
                    status = 500;
                    answer = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message));
                }
                Write(context.Response, status, answer);
            }
            context.Response.Close();
        }

        static XElement Answer(XElement request, XElement contacts) {
            string operation = request.Name.LocalName;
            string stationId = (string)request.Element(Phone + "stationId");
            XElement line = request.Element(Phone + "lineId");
            int? lineId = (line == null || (bool?)line.Attribute(Xsi + "nil") == true) ? null : (int?)line;
            string phoneNumber = (string)request.Element(Phone + "phoneNumber");
            string crmUrl = (string)contacts.Attribute("crmUrl");
            object result;
            if (operation == "SearchNumber") {
                string digits = Digits(phoneNumber);
                XElement[] found = contacts.Elements("Contact").Where(c => digits != "" && (Digits((string)c.Element("PhoneNumber")) == digits || Digits((string)c.Element("MobilePhone")) == digits)).ToArray();
                XElement contact = found.FirstOrDefault();
                result = new object[] {
                    new XElement(Phone + "MoreResultsFound", found.Length > 1),
                    new XElement(Phone + "LineId", lineId.HasValue ? (object)lineId.Value : new XAttribute(Xsi + "nil", true)),
                    stationId == null ? null : new XElement(Phone + "StationId", stationId),
                    contact == null ? null : new XElement(Phone + "Contact",
                        contact.Elements().Select(e => new XElement(Phone + e.Name.LocalName, e.Value)),
                        new XElement(Phone + "CrmLinkUri", crmUrl + "?contactId=" + (string)contact.Element("ContactId"))),
                    new XElement(Phone + "SearchId", Guid.NewGuid())};
            }
            else if (operation == "DefaultCrmUrl") {
                result = crmUrl + "?stationId=" + Uri.EscapeDataString(stationId ?? "")
                    + (lineId.HasValue ? "&lineId=" + lineId.Value : "")
                    + "&phoneNumber=" + Uri.EscapeDataString(phoneNumber ?? "");
            }
            else {
                throw new InvalidOperationException("Unknown operation " + operation);
            }
            return new XElement(Phone + (operation + "Response"), new XElement(Phone + (operation + "Result"), result));
        }

        static string Digits(string number) {
            return new string((number ?? "").Where(char.IsDigit).ToArray());
        }

        static void Write(HttpListenerResponse response, int status, XElement body) {
            response.StatusCode = status;
            response.ContentType = "text/xml; charset=utf-8";
            XDocument envelope = new XDocument(new XElement(Soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "soap", Soap), new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
                new XElement(Soap + "Body", body)));
            using (StreamWriter writer = new StreamWriter(response.OutputStream, new UTF8Encoding(false))) {
                envelope.Save(writer);
            }
        }
    }
}
