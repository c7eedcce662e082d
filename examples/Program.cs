/*
 * Calls each of the proxy's five operations against the URL given first on the command line and
 * prints the answers: the version and health checks, one page of products with their variant SKUs,
 * and the details of one SKU through the Begin/End pair.
 */
using System;
using System.Linq;
using Mercury.LR.NETProxy;

namespace Example
{
    public class Program {
        public static int Main(string[] args) {
            if (args.Length < 5) {
                Console.Error.WriteLine("usage: mono Example.exe <service url> <page> <items per page> <sku> <category>");
                return 1;
            }
            var service = new LoyaltyMerchandisingService();
            service.Url = args[0];
            Console.WriteLine("Version: " + service.GetVersion());
            Console.WriteLine("IsAlive: " + service.IsServiceAlive().IsAlive);
            Console.WriteLine("IsHealthy: " + service.IsServiceHealthy().IsHealthy);

            // Each number needs its Specified flag set to true, because XmlSerializer leaves out a
            // value whose Specified flag is false.
            var page = service.GetMerchandisedProducts(new GetMerchandisedProductsRequest {
                PageNumber = int.Parse(args[1]), PageNumberSpecified = true,
                NumberOfItemsPerPage = int.Parse(args[2]), NumberOfItemsPerPageSpecified = true });
            Console.WriteLine("Products: " + page.ResponseType + ", " + page.TotalNumberOfItems + " in all");
            foreach (var product in page.Products) {
                // A product may come without variants, so a null array is read as empty.
                var skus = (product.ProductVariants ?? new ProductVariant[0]).Select(v => v.Sku);
                Console.WriteLine("  " + product.RewardID + " " + product.Title + ", " + product.PointCost + " points, SKUs: " + string.Join(" ", skus));
            }

            var request = new GetMerchandisedProductDetailsRequest {
                SKU = args[3],
                CategoryType = (ProductCategoryType)Enum.Parse(typeof(ProductCategoryType), args[4]), CategoryTypeSpecified = true };
            // With no callback and no state, calling End at once blocks until the reply arrives.
            var details = service.EndGetMerchandisedProductDetails(service.BeginGetMerchandisedProductDetails(request, null, null));
            Console.WriteLine("Details: " + details.ResponseType + (details.ResponseType == GetMerchandisedProductDetailsResponseType.Success ? ", " + details.Product.Title : ""));
            return 0;
        }
    }
}
