// Stand-in for the load-testing tool's proxy base assembly, which no registry serves:
// WSSoapClient hands every call on to System.Web.Services' SoapHttpClientProtocol,
// and WsdlCommentAttribute only carries the generator's comment.

namespace Mercury.LR.WS.ProxyBase
{
    public class WSSoapClient : System.Web.Services.Protocols.SoapHttpClientProtocol {
    }
}

namespace HP.LoadRunner.WS.Schema
{
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class WsdlCommentAttribute : System.Attribute {
        public WsdlCommentAttribute(string comment) {
        }
    }
}
