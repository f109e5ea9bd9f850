// Stand-in for the C/O portal's SOAP web services, a server that can't be had here. It answers
// the nine operations the library calls, as SOAP 1.1 over HTTP and HTTPS, from the records of one
// XML data file; every answer is looked up by the request's values.
//
//   mono CoPortal.exe DATA.xml HTTP_PORT HTTPS_PORT
//
// It listens on http://127.0.0.1:HTTP_PORT/ and https://localhost:HTTPS_PORT/ (make-cert.sh
// gives HttpListener the certificate of that port).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace CoPortal
{
    internal static class Program
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Tempuri = "http://tempuri.org/";

        /// <summary>The service file each operation is served from.</summary>
        private static readonly Dictionary<string, string> ServiceFiles = new Dictionary<string, string>
        {
            { "GetCertificateOrigin", "CertificateOriginService.asmx" },
            { "GetAllListGoodsCOByCOID", "ListGoodCOService.asmx" },
            { "GetAllVoucher", "VoucherCOService.asmx" },
            { "GetAllVoucherByCO", "VoucherCOService.asmx" },
            { "GetAllVoucherByCONOPeriod", "VoucherCOService.asmx" },
            { "GetImportCompany", "ImportCompanyService.asmx" },
            { "GetCompany", "CompanyService.asmx" },
            { "GetCoDComp", "CoDCompService.asmx" },
            { "GetAllCoDCompByCO", "CoDCompService.asmx" }
        };

        private static XElement _data;

        private static void Main(string[] args)
        {
            _data = XDocument.Load(args[0]).Root;
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[1] + "/");
            listener.Prefixes.Add("https://localhost:" + args[2] + "/");
            listener.Start();
            Console.WriteLine("C/O portal stand-in listening on http://127.0.0.1:" + args[1] + "/ and https://localhost:" + args[2] + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        private static void Serve(HttpListenerContext context)
        {
            string action = (context.Request.Headers["SOAPAction"] ?? string.Empty).Trim('"');
            string operation = action.StartsWith(Tempuri.NamespaceName) ? action.Substring(Tempuri.NamespaceName.Length) : action;
            string serviceFile;
            if (context.Request.HttpMethod != "POST" || !ServiceFiles.TryGetValue(operation, out serviceFile)
                || !context.Request.Url.AbsolutePath.EndsWith("/" + serviceFile, StringComparison.OrdinalIgnoreCase))
            {
                context.Response.StatusCode = 404;
                context.Response.Close();
                return;
            }

            XElement answer;
            try
            {
                XElement envelope;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    envelope = XElement.Parse(reader.ReadToEnd());
                }
                XElement request = envelope.Element(Soap + "Body").Elements().First();
                // Mono's client writes the AuthHeader with its data-contract serializer: the children
                // come in another namespace, named after the property (Token) or, on a [Serializable]
                // type, after its field (tokenField). Read them by local name.
                string token = envelope.Element(Soap + "Header")?.Descendants()
                    .FirstOrDefault(e => e.Name.LocalName == "Token" || e.Name.LocalName == "tokenField")?.Value;
                answer = new XElement(Tempuri + operation + "Response", Answer(operation, request, token));
            }
            catch (Exception ex)
            {
                context.Response.StatusCode = 500;
                answer = new XElement(Soap + "Fault",
                    new XElement("faultcode", "soap:Client"),
                    new XElement("faultstring", ex.Message));
            }

            XElement response = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", answer));
            byte[] body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + response.ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        /// <summary>The operation's result element, or null when there is no record (the result is then left out).</summary>
        private static XElement Answer(string operation, XElement request, string token)
        {
            XElement company = null;
            if (operation != "GetAllVoucher")
            {
                company = _data.Elements("Company").FirstOrDefault(c => (string)c.Attribute("Token") == token);
                if (company == null)
                {
                    throw new InvalidOperationException("Token không hợp lệ hoặc đã hết hạn.");
                }
            }

            switch (operation)
            {
                case "GetCertificateOrigin":
                    return One(operation, Records("CertificateOrigin").FirstOrDefault(r => (int)r.Element("ID") == Arg(request, "iD")));
                case "GetAllListGoodsCOByCOID":
                    return Many(operation, "ListGoodsCO", Records("ListGoodsCO").Where(r => (int)r.Element("COID") == Arg(request, "coId")));
                case "GetAllVoucher":
                    return Many(operation, "Voucher", Records("Voucher"));
                case "GetAllVoucherByCO":
                    return Many(operation, "Voucher", Vouchers(Records("SubmittedVoucher").Where(r => (int)r.Attribute("CO") == Arg(request, "coId"))));
                case "GetAllVoucherByCONOPeriod":
                    DateTime createDate = XmlConvert.ToDateTime(request.Elements().First(e => e.Name.LocalName == "createDate").Value, XmlDateTimeSerializationMode.Unspecified);
                    return Many(operation, "Voucher", Vouchers(Records("OwedVoucher").Where(r =>
                        (int)r.Attribute("CO") == Arg(request, "coId")
                        && DateTime.Parse((string)r.Attribute("Recorded"), CultureInfo.InvariantCulture) <= createDate)));
                case "GetImportCompany":
                    return One(operation, Records("ImportCompany").FirstOrDefault(r => (int)r.Attribute("ID") == Arg(request, "id")));
                case "GetCompany":
                    return One(operation, company);
                case "GetCoDComp":
                    return One(operation, Records("CoDComp").FirstOrDefault(r => (int)r.Attribute("ID") == Arg(request, "iD")));
                default: // GetAllCoDCompByCO
                    return Many(operation, "CoDComp", Records("CoDComp").Where(r => (int)r.Element("COId") == Arg(request, "coId")));
            }
        }

        private static IEnumerable<XElement> Records(string name)
        {
            return _data.Elements(name);
        }

        /// <summary>The voucher types that the given submitted or owed entries name.</summary>
        private static IEnumerable<XElement> Vouchers(IEnumerable<XElement> entries)
        {
            return entries.Select(entry => Records("Voucher").First(v => (int)v.Element("ID") == (int)entry.Attribute("Voucher")));
        }

        private static int Arg(XElement request, string name)
        {
            return int.Parse(request.Elements().First(e => e.Name.LocalName == name).Value, CultureInfo.InvariantCulture);
        }

        private static XElement One(string operation, XElement record)
        {
            return record == null ? null : new XElement(Tempuri + operation + "Result", Fields(record));
        }

        private static XElement Many(string operation, string typeName, IEnumerable<XElement> records)
        {
            return new XElement(Tempuri + operation + "Result", records.Select(r => new XElement(Tempuri + typeName, Fields(r))));
        }

        /// <summary>A record's fields, in the order the data file gives them (the proxy type's order).</summary>
        private static IEnumerable<XElement> Fields(XElement record)
        {
            return record.Elements().Select(field => new XElement(Tempuri + field.Name.LocalName, field.Value));
        }
    }
}
