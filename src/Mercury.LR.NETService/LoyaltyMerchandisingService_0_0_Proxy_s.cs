using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Reflection;
using System;

namespace Mercury.LR.NETService
{
    [GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [WebServiceBindingAttribute(Name="BasicHttpBinding_ILoyaltyMerchandisingService", Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05")]
    [XmlIncludeAttribute(typeof(Validatable))]
    [WebService(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05")]
    public class LoyaltyMerchandisingService : System.Web.Services.WebService
    {
        public string m_sMethodName;
        public string[] m_argNameArray;
        public object[] m_argValArray;
        public string[] m_headerNameArray;
        public object[] m_headerValArray;
        public SoapUnknownHeader[] m_unknownHeaders;
        public ParameterInfo[] m_paramsMetadata;
        public FieldInfo[] m_headersMetadata;

        [WebMethodAttribute]
        [SoapDocumentMethodAttribute("http://www.melrifen.com/services/core/contracts/2010/05/IServiceBase/GetVersion", RequestNamespace="http://www.melrifen.com/services/core/contracts/2010/05", ResponseNamespace="http://www.melrifen.com/services/core/contracts/2010/05", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [SoapHeaderAttribute("m_unknownHeaders")]
        [return: XmlElementAttribute(IsNullable=true)]
        public virtual string GetVersion() 
        {
            m_paramsMetadata =
                MethodBase.GetCurrentMethod().GetParameters();
            m_sMethodName = "GetVersion";
            throw new System.Exception();
        }

        [WebMethodAttribute]
        [SoapDocumentMethodAttribute("http://www.melrifen.com/services/core/contracts/2010/05/IServiceBase/IsServiceAlive", RequestNamespace="http://www.melrifen.com/services/core/contracts/2010/05", ResponseNamespace="http://www.melrifen.com/services/core/contracts/2010/05", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [SoapHeaderAttribute("m_unknownHeaders")]
        [return: XmlElementAttribute(IsNullable=true)]
        public virtual IsServiceAliveResponse IsServiceAlive() 
        {
            m_paramsMetadata =
                MethodBase.GetCurrentMethod().GetParameters();
            m_sMethodName = "IsServiceAlive";
            throw new System.Exception();
        }

        [WebMethodAttribute]
        [SoapDocumentMethodAttribute("http://www.melrifen.com/services/core/contracts/2010/05/IServiceBase/IsServiceHealthy", RequestNamespace="http://www.melrifen.com/services/core/contracts/2010/05", ResponseNamespace="http://www.melrifen.com/services/core/contracts/2010/05", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [SoapHeaderAttribute("m_unknownHeaders")]
        [return: XmlElementAttribute(IsNullable=true)]
        public virtual IsServiceHealthyResponse IsServiceHealthy() 
        {
            m_paramsMetadata =
                MethodBase.GetCurrentMethod().GetParameters();
            m_sMethodName = "IsServiceHealthy";
            throw new System.Exception();
        }

        [WebMethodAttribute]
        [SoapDocumentMethodAttribute("http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05/ILoyaltyMerchandisingService/GetMerchandisedProducts", RequestNamespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05", ResponseNamespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [SoapHeaderAttribute("m_unknownHeaders")]
        [return: XmlElementAttribute(IsNullable=true)]
        public virtual GetMerchandisedProductsResponse GetMerchandisedProducts([XmlElementAttribute(IsNullable=true)] GetMerchandisedProductsRequest request) 
        {
            this.m_argNameArray = new string[] {
                "request"};
            this.m_argValArray = new object[] {
                request};
            m_paramsMetadata =
                MethodBase.GetCurrentMethod().GetParameters();
            m_sMethodName = "GetMerchandisedProducts";
            throw new System.Exception();
        }

        [WebMethodAttribute]
        [SoapDocumentMethodAttribute("http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05/ILoyaltyMerchandisingService/GetMerchandisedProductDetails", RequestNamespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05", ResponseNamespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/2010/05", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [SoapHeaderAttribute("m_unknownHeaders")]
        [return: XmlElementAttribute(IsNullable=true)]
        public virtual GetMerchandisedProductDetailsResponse GetMerchandisedProductDetails([XmlElementAttribute(IsNullable=true)] GetMerchandisedProductDetailsRequest request) 
        {
            this.m_argNameArray = new string[] {
                "request"};
            this.m_argValArray = new object[] {
                request};
            m_paramsMetadata =
                MethodBase.GetCurrentMethod().GetParameters();
            m_sMethodName = "GetMerchandisedProductDetails";
            throw new System.Exception();
        }
    }

    [GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.melrifen.com/services/core/messages/2010/08")]
    [DebuggerStepThroughAttribute()]
    [Serializable()]
    public class IsServiceAliveResponse
    {
        public bool IsAlive;
        [XmlIgnoreAttribute()]
        public bool IsAliveSpecified;
    }

    [GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/messages/2010/11")]
    [Serializable()]
    public class GetMerchandisedProductDetailsResponse
    {
        [XmlElementAttribute(IsNullable=true)]
        public MerchandisedProduct Product;
        public GetMerchandisedProductDetailsResponseType ResponseType;
        [XmlIgnoreAttribute()]
        public bool ResponseTypeSpecified;
    }

    [GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/entities/2010/11")]
    [Serializable()]
    public class MerchandisedProduct
    {
        public bool Active;
        [XmlIgnoreAttribute()]
        public bool ActiveSpecified;
        [XmlElementAttribute(IsNullable=true)]
        public DateTime? CatalogEndDate;
        [XmlIgnoreAttribute()]
        public bool CatalogEndDateSpecified;
        [XmlElementAttribute(IsNullable=true)]
        public DateTime? CatalogNewDate;
        [XmlIgnoreAttribute()]
        public bool CatalogNewDateSpecified;
        [XmlElementAttribute(IsNullable=true)]
        public DateTime? CatalogStartDate;
        [XmlIgnoreAttribute()]
        public bool CatalogStartDateSpecified;
        public ProductCategoryType CategoryType;
        [XmlIgnoreAttribute()]
        public bool CategoryTypeSpecified;
        [XmlElementAttribute(IsNullable=true)]
        public bool? ClearanceFlag;
        [XmlIgnoreAttribute()]
        public bool ClearanceFlagSpecified;
        [XmlElementAttribute(IsNullable=true)]
        public bool? ComingSoonFlag;
        [XmlIgnoreAttribute()]
        public bool ComingSoonFlagSpecified;
        [XmlElementAttribute(IsNullable=true)]
        public DateTime? ExpirationDate;
        [XmlIgnoreAttribute()]
        public bool ExpirationDateSpecified;
        [XmlElementAttribute(IsNullable=true)]
        public bool? FreeShippingFlag;
        [XmlIgnoreAttribute()]
        public bool FreeShippingFlagSpecified;
        [XmlElementAttribute(IsNullable=true)]
        public string FullDescription;
        [XmlElementAttribute(IsNullable=true)]
        public string LargeImageURL;
        [XmlElementAttribute(IsNullable=true)]
        public string LegalText;
        [XmlElementAttribute(IsNullable=true)]
        public bool? LimitedEditionFlag;
        [XmlIgnoreAttribute()]
        public bool LimitedEditionFlagSpecified;
        [XmlElementAttribute(IsNullable=true)]
        public int? NumberOfEntries;
        [XmlIgnoreAttribute()]
        public bool NumberOfEntriesSpecified;
        [XmlElementAttribute(IsNullable=true)]
        public int? PointCost;
        [XmlIgnoreAttribute()]
        public bool PointCostSpecified;
        [XmlArrayAttribute(IsNullable=true)]
        public ProductVariant[] ProductVariants;
        [XmlArrayAttribute(IsNullable=true)]
        [XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] RestrictedStates;
        public long RewardID;
        [XmlIgnoreAttribute()]
        public bool RewardIDSpecified;
        [XmlElementAttribute(IsNullable=true)]
        public string ShortDescription;
        [XmlElementAttribute(IsNullable=true)]
        public string SmallImageURL;
        [XmlElementAttribute(IsNullable=true)]
        public int? SoldOutThreshold;
        [XmlIgnoreAttribute()]
        public bool SoldOutThresholdSpecified;
        [XmlElementAttribute(IsNullable=true)]
        public string SweepstakesId;
        [XmlElementAttribute(IsNullable=true)]
        public string SweepstakesType;
        [XmlElementAttribute(IsNullable=true)]
        public int? TierReference;
        [XmlIgnoreAttribute()]
        public bool TierReferenceSpecified;
        [XmlElementAttribute(IsNullable=true)]
        public string Title;
    }

    [GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/entities/2010/11")]
    [Serializable()]
    public class ProductVariant
    {
        [XmlElementAttribute(IsNullable=true)]
        public int? Quantity;
        [XmlIgnoreAttribute()]
        public bool QuantitySpecified;
        [XmlElementAttribute(IsNullable=true)]
        public string Sku;
        [XmlElementAttribute(IsNullable=true)]
        public string VariantDescription;
    }

    [GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/messages/2010/11")]
    [Serializable()]
    public class GetMerchandisedProductsResponse
    {
        [XmlArrayAttribute(IsNullable=true)]
        [XmlArrayItemAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/entities/2010/11")]
        public MerchandisedProduct[] Products;
        public GetMerchandisedProductsResponseType ResponseType;
        [XmlIgnoreAttribute()]
        public bool ResponseTypeSpecified;
        public int TotalNumberOfItems;
        [XmlIgnoreAttribute()]
        public bool TotalNumberOfItemsSpecified;
    }

    [GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(RequestBase))]
    [XmlIncludeAttribute(typeof(GetMerchandisedProductDetailsRequest))]
    [XmlIncludeAttribute(typeof(GetMerchandisedProductsRequest))]
    [XmlTypeAttribute(Namespace="http://www.melrifen.com/services/core/contracts/2010/05")]
    [Serializable()]
    public class Validatable
    {
    }

    [GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(GetMerchandisedProductsRequest))]
    [XmlIncludeAttribute(typeof(GetMerchandisedProductDetailsRequest))]
    [XmlTypeAttribute(Namespace="http://www.melrifen.com/services/core/contracts/2010/05")]
    [Serializable()]
    public class RequestBase : Validatable
    {
        [XmlElementAttribute(IsNullable=true)]
        public string MachineName;
    }

    [GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/messages/2010/11")]
    [Serializable()]
    public class GetMerchandisedProductDetailsRequest : RequestBase
    {
        public ProductCategoryType CategoryType;
        [XmlIgnoreAttribute()]
        public bool CategoryTypeSpecified;
        [XmlElementAttribute(IsNullable=true)]
        public string SKU;
    }

    [GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/messages/2010/11")]
    [Serializable()]
    public class GetMerchandisedProductsRequest : RequestBase
    {
        public int NumberOfItemsPerPage;
        [XmlIgnoreAttribute()]
        public bool NumberOfItemsPerPageSpecified;
        public int PageNumber;
        [XmlIgnoreAttribute()]
        public bool PageNumberSpecified;
    }

    [GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.melrifen.com/services/core/messages/2010/08")]
    [Serializable()]
    public class IsServiceHealthyResponse
    {
        public bool IsHealthy;
        [XmlIgnoreAttribute()]
        public bool IsHealthySpecified;
    }

    [GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/enumerations/2010/11")]
    [Serializable()]
    public enum GetMerchandisedProductDetailsResponseType
    {
        Success = 0,
        NoProductVariantsDefined = 1,
        ClientSKUNotFound = 2,
        ClientSKURequired = 3,
        UnknownFailure = 4,
    }

    [GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/enumerations/2010/11")]
    [Serializable()]
    public enum GetMerchandisedProductsResponseType
    {
        Success = 0,
        RequestedPageOutOfRange = 1,
    }

    [GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [XmlTypeAttribute(Namespace="http://www.melrifen.com/services/csl/loyaltyprogram/contracts/enumerations/2010/11")]
    [Serializable()]
    public enum ProductCategoryType
    {
        Coupon = 0,
        DigitalContent = 1,
        Physical = 2,
        GiftCard = 3,
        Experiential = 4,
        Sweepstakes = 5,
    }
}
