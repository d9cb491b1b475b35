using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Navigator.Brivetia.Services.WSGaltavoReports
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [WebServiceBindingAttribute(Name = "WSGaltavoReportsSOAPBinding", Namespace = "urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    [XmlInclude(typeof(EventPointType))]
    [XmlInclude(typeof(BaseDocument))]
    public interface IWSGaltavoReportsSOAPBinding
    {

        /// <remarks/>
        [SoapDocumentMethod("urn:#GetMonthReport", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [WebMethod]
        [return: System.Xml.Serialization.XmlElementAttribute("MonthReportResult", Namespace = "urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
        MonthReportResultType GetMonthReport([System.Xml.Serialization.XmlElementAttribute(Namespace = "urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")] MonthReportQueryType MonthReportQuery);
        
        /// <remarks/>
        [WebMethod]
        [SoapDocumentMethod("urn:#FuelConsumption", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace = "urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
        FuelConsumptionResultType FuelConsumption([System.Xml.Serialization.XmlElementAttribute(Namespace = "urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")] FuelConsumptionQueryType FuelConsumptionQuery);
        
        /// <remarks/>
        [WebMethod]
        [SoapDocumentMethod("urn:#RunStatisticsReport", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("RunStatisticsResult", Namespace = "urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
        RunStatisticsResultType RunStatisticsReport([System.Xml.Serialization.XmlElementAttribute(Namespace = "urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")] RunStatisticsQueryType RunStatisticsQuery);
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ER1Report", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [WebMethod]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace = "urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
        ER1ReportResultType ER1Report([System.Xml.Serialization.XmlElementAttribute(Namespace = "urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")] ER1ReportQueryType ER1ReportQuery);
        
        /// <remarks/>
        [WebMethod]
        [SoapDocumentMethod("urn:#ProgressStopReport", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ProgressStopResult", Namespace = "urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
        ProgressStopReportResultType ProgressStopReport([System.Xml.Serialization.XmlElementAttribute(Namespace = "urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")] ProgressStopReportQueryType ProgressStopQuery);
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:#ScanFuelBoxProgress", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [WebMethod]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace = "urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
        ScanFuelBoxProgressResultType ScanFuelBoxProgress([System.Xml.Serialization.XmlElementAttribute(Namespace = "urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")] ScanFuelBoxProgressQueryType ScanFuelBoxProgressQuery);
        
        /// <remarks/>
        [SoapDocumentMethod("urn:#GetMonthReportWithoutZigBee", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [WebMethod]
        [return: System.Xml.Serialization.XmlElementAttribute("MonthReport2Result", Namespace = "urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
        MonthReport2ResultType GetMonthReportWithoutZigBee([System.Xml.Serialization.XmlElementAttribute(Namespace = "urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")] MonthReport2QueryType MonthReport2Query);
    }
}
