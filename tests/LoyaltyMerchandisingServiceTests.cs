using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using LoyaltyService;
using Xunit;

namespace Mercury.LR.NETProxy.Tests
{
    public class StandInFixture : IDisposable {
        public readonly string Url;
        private readonly Service service = new Service(Service.DefaultCatalog);

        public StandInFixture() {
            // Port 0 makes the OS pick a free port, and the probe is stopped so that HttpListener
            // can bind to that port number.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The prefix is the host root, so it also takes the .svc path the proxy uses, and the
            // service picks the operation from the SOAPAction header, not from the path.
            service.Start("http://127.0.0.1:" + port + "/");
            Url = "http://127.0.0.1:" + port + "/LoyaltyMerchandisingService.svc";
        }

        public void Dispose() {
            service.Stop();
        }
    }

    public class ProxyTests : IClassFixture<StandInFixture> {
        private readonly LoyaltyMerchandisingService proxy;

        public ProxyTests(StandInFixture standIn) {
            proxy = new LoyaltyMerchandisingService();
            proxy.Url = standIn.Url;
        }

        private GetMerchandisedProductsResponse Page(int number, int size) {
            return proxy.GetMerchandisedProducts(new GetMerchandisedProductsRequest {
                PageNumber = number, PageNumberSpecified = true, NumberOfItemsPerPage = size, NumberOfItemsPerPageSpecified = true });
        }

        /// <summary>
        /// A null category leaves CategoryTypeSpecified false, and the service then searches for
        /// the SKU in every category.
        /// </summary>
        private GetMerchandisedProductDetailsResponse Details(string sku, ProductCategoryType? category) {
            return proxy.GetMerchandisedProductDetails(new GetMerchandisedProductDetailsRequest {
                SKU = sku, CategoryType = category.GetValueOrDefault(), CategoryTypeSpecified = category.HasValue });
        }

        [Fact]
        public void GetVersionReturnsTheServiceVersion() {
            Assert.Equal(typeof(Service).Assembly.GetName().Version.ToString(), proxy.GetVersion());
        }

        [Fact]
        public void IsServiceAliveReadsIsAlive() {
            var response = proxy.IsServiceAlive();
            Assert.True(response.IsAlive);
            Assert.True(response.IsAliveSpecified);
        }

        [Fact]
        public void IsServiceHealthyReadsIsHealthy() {
            Assert.True(proxy.IsServiceHealthy().IsHealthy);
        }

        [Fact]
        public void GetMerchandisedProductsReturnsTheRequestedPage() {
            // Page 2 of size 3 starts at zero-based index (2-1)*3 = 3, so it holds the fourth to
            // sixth products.
            var response = Page(2, 3);
            Assert.Equal(GetMerchandisedProductsResponseType.Success, response.ResponseType);
            Assert.Equal(7, response.TotalNumberOfItems);
            Assert.Equal(new long[] { 1004, 1005, 1006 }, response.Products.Select(p => p.RewardID));
        }

        [Fact]
        public void GetMerchandisedProductDetailsReturnsTheProductOfTheSku() {
            var response = Details("EAR-WHT", ProductCategoryType.Physical);
            Assert.Equal(GetMerchandisedProductDetailsResponseType.Success, response.ResponseType);
            var product = response.Product;
            Assert.Equal("Wireless Earbuds", product.Title);
            Assert.Equal(7200, product.PointCost);
            Assert.Equal(new DateTime(2026, 2, 15), product.CatalogStartDate);
            Assert.Equal(new[] { "AK", "HI" }, product.RestrictedStates);
            Assert.Equal(ProductCategoryType.Physical, product.CategoryType);
            Assert.Equal("White", product.ProductVariants.Single().VariantDescription);
        }

        [Fact]
        public void BeginAndEndReturnTheAnswerThroughTheCallback() {
            var done = new System.Threading.ManualResetEvent(false);
            // No category is given, so MUG-RED is searched in all categories, and the 30-second
            // wait keeps a lost callback from hanging the run.
            var asyncResult = proxy.BeginGetMerchandisedProductDetails(
                new GetMerchandisedProductDetailsRequest { SKU = "MUG-RED" }, result => done.Set(), "state");
            Assert.True(done.WaitOne(TimeSpan.FromSeconds(30)));
            Assert.Equal("state", asyncResult.AsyncState);
            Assert.Equal("Stainless Travel Mug", proxy.EndGetMerchandisedProductDetails(asyncResult).Product.Title);
        }

        [Fact]
        public void OtherAnswersReachTheCaller() {
            // Page 4 of size 3 starts at index 9, which is past the seven items.
            var pastTheEnd = Page(4, 3);
            Assert.Equal(GetMerchandisedProductsResponseType.RequestedPageOutOfRange, pastTheEnd.ResponseType);
            Assert.Empty(pastTheEnd.Products);
            // Without the Specified flags neither number is sent, so the service reads 0 for both
            // and rejects the request.
            Assert.Equal(GetMerchandisedProductsResponseType.RequestedPageOutOfRange, proxy.GetMerchandisedProducts(new GetMerchandisedProductsRequest { PageNumber = 1, NumberOfItemsPerPage = 3 }).ResponseType);
            Assert.Equal(GetMerchandisedProductDetailsResponseType.ClientSKURequired, Details("", null).ResponseType);
            // Some gift card product must have variants, or the answer would be
            // NoProductVariantsDefined instead of ClientSKUNotFound.
            Assert.Equal(GetMerchandisedProductDetailsResponseType.ClientSKUNotFound, Details("MUG-RED", ProductCategoryType.GiftCard).ResponseType);
            // No Sweepstakes product has variants, so the variant check comes before any SKU
            // lookup and no product is set.
            var noVariants = Details("SW-2026-01", ProductCategoryType.Sweepstakes);
            Assert.Equal(GetMerchandisedProductDetailsResponseType.NoProductVariantsDefined, noVariants.ResponseType);
            Assert.Null(noVariants.Product);
        }
    }
}
