// Stand-in for the loyalty program's merchandising SOAP service, which can't be had here.
// It answers the proxy's five operations over SOAP 1.1 (document/literal, wrapped), as the
// proxy's SoapDocumentMethod attributes describe them, computing each answer from a catalog file.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using Mercury.LR.NETProxy;

namespace LoyaltyService
{
    public class Service {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string CatalogNamespace = "http://www.melrifen.com/services/csl/loyaltyprogram/contracts/entities/2010/11";

        public static readonly string DefaultCatalog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalog.xml");

        private readonly MerchandisedProduct[] catalog;
        private readonly HttpListener listener = new HttpListener();

        public Service(string catalogPath) {
            using (var file = File.OpenRead(catalogPath)) {
                catalog = (MerchandisedProduct[])new XmlSerializer(typeof(MerchandisedProduct[]), CatalogNamespace).Deserialize(file);
            }
        }

        public static int Main(string[] args) {
            if (args.Length < 1) {
                Console.Error.WriteLine("usage: mono LoyaltyService.exe <prefix, e.g. http://127.0.0.1:8085/> [catalog.xml]");
                return 1;
            }
            new Service(args.Length > 1 ? args[1] : DefaultCatalog).Start(args[0]);
            Console.WriteLine("Listening on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        public void Start(string prefix) {
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop() {
            listener.Close();
        }

        private void Serve() {
            while (true) {
                HttpListenerContext context;
                try {
                    context = listener.GetContext();
                } catch (Exception) {
                    return;
                }
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context) {
            var action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
            var name = action.Substring(action.LastIndexOf('/') + 1);
            var method = typeof(LoyaltyMerchandisingService).GetMethod(name);
            var soap = method == null ? null : (SoapDocumentMethodAttribute)Attribute.GetCustomAttribute(method, typeof(SoapDocumentMethodAttribute));
            var fault = soap == null ? "Unknown SOAPAction: " + action : null;
            object result = null;
            if (fault == null) {
                try {
                    result = Compute(name, ReadRequest(context.Request.InputStream, method, soap.RequestNamespace));
                } catch (Exception e) {
                    fault = e.Message;
                }
            }
            context.Response.StatusCode = fault == null ? 200 : 500;
            context.Response.ContentType = "text/xml; charset=utf-8";
            using (var writer = XmlWriter.Create(context.Response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) })) {
                writer.WriteStartElement("soap", "Envelope", SoapNamespace);
                writer.WriteStartElement("soap", "Body", SoapNamespace);
                if (fault != null) {
                    writer.WriteStartElement("soap", "Fault", SoapNamespace);
                    writer.WriteElementString("faultcode", soap == null ? "soap:Client" : "soap:Server");
                    writer.WriteElementString("faultstring", fault);
                } else {
                    writer.WriteStartElement(name + "Response", soap.ResponseNamespace);
                    new XmlSerializer(method.ReturnType, Root(name + "Result", soap.ResponseNamespace)).Serialize(writer, result);
                }
            }
            context.Response.Close();
        }

        private static object ReadRequest(Stream body, MethodInfo method, string ns) {
            var parameters = method.GetParameters();
            if (parameters.Length == 0) {
                return null;
            }
            var envelope = new XmlDocument();
            envelope.Load(body);
            var request = envelope.GetElementsByTagName("request", ns)[0];
            return new XmlSerializer(parameters[0].ParameterType, Root("request", ns)).Deserialize(new XmlNodeReader(request));
        }

        private static XmlRootAttribute Root(string name, string ns) {
            return new XmlRootAttribute(name) { Namespace = ns, IsNullable = true };
        }

        private object Compute(string operation, object request) {
            switch (operation) {
                case "GetVersion":
                    return typeof(Service).Assembly.GetName().Version.ToString();
                case "IsServiceAlive":
                    return new IsServiceAliveResponse { IsAlive = true, IsAliveSpecified = true };
                case "IsServiceHealthy":
                    return new IsServiceHealthyResponse { IsHealthy = catalog.Length > 0, IsHealthySpecified = true };
                case "GetMerchandisedProducts":
                    return GetMerchandisedProducts((GetMerchandisedProductsRequest)request);
                default:
                    return GetMerchandisedProductDetails((GetMerchandisedProductDetailsRequest)request);
            }
        }

        private GetMerchandisedProductsResponse GetMerchandisedProducts(GetMerchandisedProductsRequest request) {
            var response = new GetMerchandisedProductsResponse { Products = new MerchandisedProduct[0], TotalNumberOfItems = catalog.Length, TotalNumberOfItemsSpecified = true, ResponseTypeSpecified = true };
            var first = (long)(request.PageNumber - 1) * request.NumberOfItemsPerPage;
            if (request.PageNumber < 1 || request.NumberOfItemsPerPage < 1 || first >= catalog.Length) {
                response.ResponseType = GetMerchandisedProductsResponseType.RequestedPageOutOfRange;
            } else {
                response.Products = catalog.Skip((int)first).Take(request.NumberOfItemsPerPage).ToArray();
            }
            return response;
        }

        private GetMerchandisedProductDetailsResponse GetMerchandisedProductDetails(GetMerchandisedProductDetailsRequest request) {
            var response = new GetMerchandisedProductDetailsResponse { ResponseTypeSpecified = true };
            var products = catalog.Where(p => !request.CategoryTypeSpecified || p.CategoryType == request.CategoryType).ToArray();
            if (string.IsNullOrEmpty(request.SKU)) {
                response.ResponseType = GetMerchandisedProductDetailsResponseType.ClientSKURequired;
            } else if (!products.Any(p => p.ProductVariants != null && p.ProductVariants.Length > 0)) {
                response.ResponseType = GetMerchandisedProductDetailsResponseType.NoProductVariantsDefined;
            } else {
                response.Product = products.FirstOrDefault(p => p.ProductVariants != null && p.ProductVariants.Any(v => v.Sku == request.SKU));
                response.ResponseType = response.Product == null ? GetMerchandisedProductDetailsResponseType.ClientSKUNotFound : GetMerchandisedProductDetailsResponseType.Success;
            }
            return response;
        }
    }
}
