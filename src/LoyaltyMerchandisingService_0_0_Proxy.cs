using System;
using System.Web.Services;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;


namespace Mercury.LR.NETProxy
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetMerchandisedProductsRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetMerchandisedProductDetailsRequest))]
    [System.Xml.Serialization.XmlType(Namespace="http://www.melrifen.com/services/core/contracts/2010/05")]
    [System.SerializableAttribute()]
    public partial class Validatable {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetMerchandisedProductsRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetMerchandisedProductDetailsRequest))]
    [System.Xml.Serialization.XmlType(Namespace="http://www.melrifen.com/services/core/contracts/2010/05")]
    [System.SerializableAttribute()]
    public partial class RequestBase : Validatable {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MachineName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/core/messages/2010/08")]
    [System.SerializableAttribute()]
    public partial class IsServiceAliveResponse {
        public bool IsAlive;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsAliveSpecified;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/core/messages/2010/08")]
    [System.SerializableAttribute()]
    public partial class IsServiceHealthyResponse {
        public bool IsHealthy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsHealthySpecified;
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/entities/2010/11")]
    [System.SerializableAttribute()]
    public partial class MerchandisedProduct {
        public bool Active;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CatalogEndDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CatalogEndDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CatalogNewDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CatalogNewDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CatalogStartDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CatalogStartDateSpecified;
        
        public ProductCategoryType CategoryType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CategoryTypeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ClearanceFlag;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClearanceFlagSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ComingSoonFlag;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ComingSoonFlagSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ExpirationDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> FreeShippingFlag;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FreeShippingFlagSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FullDescription;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LargeImageURL;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LegalText;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> LimitedEditionFlag;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LimitedEditionFlagSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> NumberOfEntries;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfEntriesSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PointCost;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PointCostSpecified;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public ProductVariant[] ProductVariants;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] RestrictedStates;
        
        public long RewardID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RewardIDSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ShortDescription;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SmallImageURL;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SoldOutThreshold;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SoldOutThresholdSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SweepstakesId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SweepstakesType;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TierReference;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TierReferenceSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Title;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/enumerations/2010/11")]
    [System.SerializableAttribute()]
    public enum ProductCategoryType {
        
        Coupon,
        
        DigitalContent,
        
        Physical,
        
        GiftCard,
        
        Experiential,
        
        Sweepstakes,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/entities/2010/11")]
    [System.SerializableAttribute()]
    public partial class ProductVariant {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Quantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantitySpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Sku;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VariantDescription;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/messages/2010/11")]
    [System.SerializableAttribute()]
    public partial class GetMerchandisedProductsRequest : RequestBase {
        public int NumberOfItemsPerPage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfItemsPerPageSpecified;
        
        public int PageNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageNumberSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/enumerations/2010/11")]
    [System.SerializableAttribute()]
    public enum GetMerchandisedProductsResponseType {
        
        Success,
        
        RequestedPageOutOfRange,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/messages/2010/11")]
    [System.SerializableAttribute()]
    public partial class GetMerchandisedProductsResponse {
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/entities/2010/11")]
        public MerchandisedProduct[] Products;
        
        public GetMerchandisedProductsResponseType ResponseType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResponseTypeSpecified;
        
        public int TotalNumberOfItems;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalNumberOfItemsSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/enumerations/2010/11")]
    [System.SerializableAttribute()]
    public enum GetMerchandisedProductDetailsResponseType {
        
        Success,
        
        NoProductVariantsDefined,
        
        ClientSKUNotFound,
        
        ClientSKURequired,
        
        UnknownFailure,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/messages/2010/11")]
    [System.SerializableAttribute()]
    public partial class GetMerchandisedProductDetailsResponse {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MerchandisedProduct Product;
        
        public GetMerchandisedProductDetailsResponseType ResponseType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResponseTypeSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/messages/2010/11")]
    [System.SerializableAttribute()]
    public partial class GetMerchandisedProductDetailsRequest : RequestBase {
        public ProductCategoryType CategoryType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CategoryTypeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SKU;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Validatable))]
    [System.SerializableAttribute()]
    [HP.LoadRunner.WS.Schema.WsdlCommentAttribute("")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_ILoyaltyMerchandisingService", Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05")]
    public partial class LoyaltyMerchandisingService : Mercury.LR.WS.ProxyBase.WSSoapClient {
        public LoyaltyMerchandisingService() {
            this.Url = "http://loyaltyservices-qa.example/LoyaltyMerchandisingService.svc";
        }
    
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.melrifen.com/services/core/contracts/2010/05/IServiceBase/GetVersion", RequestNamespace="http://www.melrifen.com/services/core/contracts/2010/05", ResponseNamespace="http://www.melrifen.com/services/core/contracts/2010/05", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GetVersion() {
            object[] results = this.Invoke("GetVersion", new object[0]);
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetVersion(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetVersion", new object[0], callback, asyncState);
        }
        
        public string EndGetVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.melrifen.com/services/core/contracts/2010/05/IServiceBase/IsServiceAlive", RequestNamespace="http://www.melrifen.com/services/core/contracts/2010/05", ResponseNamespace="http://www.melrifen.com/services/core/contracts/2010/05", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IsServiceAliveResponse IsServiceAlive() {
            object[] results = this.Invoke("IsServiceAlive", new object[0]);
            return ((IsServiceAliveResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginIsServiceAlive(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsServiceAlive", new object[0], callback, asyncState);
        }
        
        public IsServiceAliveResponse EndIsServiceAlive(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IsServiceAliveResponse)(results[0]));
        }
    
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.melrifen.com/services/core/contracts/2010/05/IServiceBase/IsServiceHealthy", RequestNamespace="http://www.melrifen.com/services/core/contracts/2010/05", ResponseNamespace="http://www.melrifen.com/services/core/contracts/2010/05", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IsServiceHealthyResponse IsServiceHealthy() {
            object[] results = this.Invoke("IsServiceHealthy", new object[0]);
            return ((IsServiceHealthyResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginIsServiceHealthy(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsServiceHealthy", new object[0], callback, asyncState);
        }
        
        public IsServiceHealthyResponse EndIsServiceHealthy(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((IsServiceHealthyResponse)(results[0]));
        }
    
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05/ILoyaltyMerch" +
            "andisingService/GetMerchandisedProducts", RequestNamespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05", ResponseNamespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GetMerchandisedProductsResponse GetMerchandisedProducts([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] GetMerchandisedProductsRequest request) {
            object[] results = this.Invoke("GetMerchandisedProducts", new object[] {
                        request});
            return ((GetMerchandisedProductsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetMerchandisedProducts(GetMerchandisedProductsRequest request, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMerchandisedProducts", new object[] {
                        request}, callback, asyncState);
        }
        
        public GetMerchandisedProductsResponse EndGetMerchandisedProducts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetMerchandisedProductsResponse)(results[0]));
        }
    
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05/ILoyaltyMerch" +
            "andisingService/GetMerchandisedProductDetails", RequestNamespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05", ResponseNamespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GetMerchandisedProductDetailsResponse GetMerchandisedProductDetails([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] GetMerchandisedProductDetailsRequest request) {
            object[] results = this.Invoke("GetMerchandisedProductDetails", new object[] {
                        request});
            return ((GetMerchandisedProductDetailsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetMerchandisedProductDetails(GetMerchandisedProductDetailsRequest request, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMerchandisedProductDetails", new object[] {
                        request}, callback, asyncState);
        }
        
        public GetMerchandisedProductDetailsResponse EndGetMerchandisedProductDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetMerchandisedProductDetailsResponse)(results[0]));
        }
    }
}
