namespace Navigator.Brivetia.Services.WSGaltavoReports {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class FuelConsuptionSmenaType {
        
        private decimal fuelStartVolumeField;
        
        private decimal fuelFinishVolumeField;
        
        private decimal useVolumeField;
        
        private int lengthWayField;
        
        private int engineWorkDurationField;
        
        private ScanFuelBodyType fuelEventsField;
        
        private int moveDurationField;
        
        private int longStopDurationField;
        
        private int shortStopDurationField;
        
        private int fillCountField;
        
        private int dischargeCountField;
        
        private decimal fillVolumeField;

        private decimal dischargeVolumeField;
        
        private int smenaField;
        
        public decimal FuelStartVolume {
            get {
                return this.fuelStartVolumeField;
            }
            set {
                this.fuelStartVolumeField = value;
            }
        }
        
        public decimal FuelFinishVolume {
            get {
                return this.fuelFinishVolumeField;
            }
            set {
                this.fuelFinishVolumeField = value;
            }
        }
        
        public decimal UseVolume {
            get {
                return this.useVolumeField;
            }
            set {
                this.useVolumeField = value;
            }
        }
        
        public int LengthWay {
            get {
                return this.lengthWayField;
            }
            set {
                this.lengthWayField = value;
            }
        }
        
        public int EngineWorkDuration {
            get {
                return this.engineWorkDurationField;
            }
            set {
                this.engineWorkDurationField = value;
            }
        }
        
        public ScanFuelBodyType FuelEvents {
            get {
                return this.fuelEventsField;
            }
            set {
                this.fuelEventsField = value;
            }
        }
        
        public int MoveDuration {
            get {
                return this.moveDurationField;
            }
            set {
                this.moveDurationField = value;
            }
        }
        
        public int LongStopDuration {
            get {
                return this.longStopDurationField;
            }
            set {
                this.longStopDurationField = value;
            }
        }
        
        public int ShortStopDuration {
            get {
                return this.shortStopDurationField;
            }
            set {
                this.shortStopDurationField = value;
            }
        }
        
        public int FillCount {
            get {
                return this.fillCountField;
            }
            set {
                this.fillCountField = value;
            }
        }
        
        public int DischargeCount {
            get {
                return this.dischargeCountField;
            }
            set {
                this.dischargeCountField = value;
            }
        }
        
        public decimal FillVolume
        {
            get {
                return this.fillVolumeField;
            }
            set {
                this.fillVolumeField = value;
            }
        }
        
        public decimal DischargeVolume
        {
            get {
                return this.dischargeVolumeField;
            }
            set {
                this.dischargeVolumeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Smena {
            get {
                return this.smenaField;
            }
            set {
                this.smenaField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class FuelConsuptionDayType {
        private FuelConsuptionSmenaType[] fuelConsuptionsField;
        
        private System.DateTime dayField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FuelConsumtions", IsNullable=false)]
        public FuelConsuptionSmenaType[] FuelConsuptions {
            get {
                return this.fuelConsuptionsField;
            }
            set {
                this.fuelConsuptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Day {
            get {
                return this.dayField;
            }
            set {
                this.dayField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class ScanFuelHeadType {
        private string garageNumberField;
        
        private int sourceNumberField;
        
        private string markaField;
        
        private decimal norma100Field;
        
        private decimal normaHourField;
        
        private System.DateTime firstMeanTimeField;
        
        private System.DateTime lastMeanTimeField;
        
        private int fillCountField;
        
        private int dischargeCountField;
        
        private decimal beginVolumeField;
        
        private decimal fillVolumeField;
        
        private decimal dischargeVolumeField;
        
        private decimal useVolumeField;
        
        private decimal endVolumeField;
        
        public string GarageNumber {
            get {
                return this.garageNumberField;
            }
            set {
                this.garageNumberField = value;
            }
        }
        
        public int SourceNumber {
            get {
                return this.sourceNumberField;
            }
            set {
                this.sourceNumberField = value;
            }
        }
        
        public string Marka {
            get {
                return this.markaField;
            }
            set {
                this.markaField = value;
            }
        }
        
        public decimal Norma100 {
            get {
                return this.norma100Field;
            }
            set {
                this.norma100Field = value;
            }
        }
        
        public decimal NormaHour {
            get {
                return this.normaHourField;
            }
            set {
                this.normaHourField = value;
            }
        }
        
        public System.DateTime FirstMeanTime {
            get {
                return this.firstMeanTimeField;
            }
            set {
                this.firstMeanTimeField = value;
            }
        }
        
        public System.DateTime LastMeanTime {
            get {
                return this.lastMeanTimeField;
            }
            set {
                this.lastMeanTimeField = value;
            }
        }
        
        public int FillCount {
            get {
                return this.fillCountField;
            }
            set {
                this.fillCountField = value;
            }
        }
        
        public int DischargeCount {
            get {
                return this.dischargeCountField;
            }
            set {
                this.dischargeCountField = value;
            }
        }
        
        public decimal BeginVolume {
            get {
                return this.beginVolumeField;
            }
            set {
                this.beginVolumeField = value;
            }
        }
        
        public decimal FillVolume {
            get {
                return this.fillVolumeField;
            }
            set {
                this.fillVolumeField = value;
            }
        }
        
        public decimal DischargeVolume {
            get {
                return this.dischargeVolumeField;
            }
            set {
                this.dischargeVolumeField = value;
            }
        }
        
        public decimal UseVolume {
            get {
                return this.useVolumeField;
            }
            set {
                this.useVolumeField = value;
            }
        }
        
        public decimal EndVolume {
            get {
                return this.endVolumeField;
            }
            set {
                this.endVolumeField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MonthReport2ResultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FuelConsumptionResultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ER1ReportResultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RunStatisticsResultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ScanFuelBoxProgressResultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProgressStopReportResultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MonthReportResultType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Common:CommonTypes:1.0")]
    public partial class QueryResult {
        private string codeField;

        private string sourceField;

        private string commentField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class PeriodPointInfo {
        private System.DateTime dateField;
        private int smenaField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }

        public int Smena {
            get {
                return this.smenaField;
            }
            set {
                this.smenaField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class PeriodInfo {
        
        private PeriodPointInfo beginPeriodPointField;
        
        private PeriodPointInfo endPeriodPointField;
        
        public PeriodPointInfo BeginPeriodPoint {
            get {
                return this.beginPeriodPointField;
            }
            set {
                this.beginPeriodPointField = value;
            }
        }
        
        public PeriodPointInfo EndPeriodPoint {
            get {
                return this.endPeriodPointField;
            }
            set {
                this.endPeriodPointField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Common:ApplicationTypes:1.0")]
    public partial class FuelEventParamSet {
        
        private decimal coefValueField;
        
        private int coefTimeField;

        private decimal factValueField;
        
        private int factTimeField;

        private decimal minVolumeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal CoefValue
        {
            get {
                return this.coefValueField;
            }
            set {
                this.coefValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int CoefTime {
            get {
                return this.coefTimeField;
            }
            set {
                this.coefTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal FactValue {
            get {
                return this.factValueField;
            }
            set {
                this.factValueField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int FactTime {
            get {
                return this.factTimeField;
            }
            set {
                this.factTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal MinVolume {
            get {
                return this.minVolumeField;
            }
            set {
                this.minVolumeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Common:ApplicationTypes:1.0")]
    public partial class FuelMeaningParamSet {
        private FuelEventParamSet fillParamsField;
        
        private FuelEventParamSet dischargeParamsField;
        
        private decimal coefPrecField;
        
        public FuelEventParamSet FillParams
        {
            get {
                return this.fillParamsField;
            }
            set {
                this.fillParamsField = value;
            }
        }
        
        public FuelEventParamSet DischargeParams
        {
            get {
                return this.dischargeParamsField;
            }
            set {
                this.dischargeParamsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal CoefPrec {
            get {
                return this.coefPrecField;
            }
            set {
                this.coefPrecField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Common:CommonTypes:1.0")]
    public partial class Credentials
    {
        private string userNameField;

        private string passwordField;
        
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class MonthReport2ResultType : BaseReferenceResultDocument {
        private MonthReport2ItemType[] itemsField;
               
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", IsNullable=false)]
        public MonthReport2ItemType[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class ProgressStopReportResultType : BaseReferenceResultDocument {
        private ProgressStopCarType[] statisticsField;

        [System.Xml.Serialization.XmlArrayItemAttribute("StopStatistics", IsNullable=false)]
        public ProgressStopCarType[] Statistics {
            get {
                return this.statisticsField;
            }
            set {
                this.statisticsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class ER1ReportResultType : BaseReferenceResultDocument {
        private ER1StatisticsCarType[] statisticsField;

        [System.Xml.Serialization.XmlArrayItemAttribute("RunStatistics", IsNullable=false)]
        public ER1StatisticsCarType[] Statistics {
            get {
                return this.statisticsField;
            }
            set {
                this.statisticsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class RunStatisticsResultType : BaseReferenceResultDocument {
        private RunStatisticsCarType[] statisticsField;

        [System.Xml.Serialization.XmlArrayItemAttribute("RunStatistics", IsNullable=false)]
        public RunStatisticsCarType[] Statistics {
            get {
                return this.statisticsField;
            }
            set {
                this.statisticsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class ScanFuelBoxProgressResultType : BaseReferenceResultDocument {

        private CarEventsType[] carFuelEventsField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Items", IsNullable=false)]
        public CarEventsType[] CarFuelEvents {
            get {
                return this.carFuelEventsField;
            }
            set {
                this.carFuelEventsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class FuelConsumptionResultType : BaseReferenceResultDocument {
        
        private ScanFuelHeadType headField;
        
        private FuelConsuptionDayType[] fuelConsumptionField;
        
        public ScanFuelHeadType Head {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FuelConsumtions", IsNullable=false)]
        public FuelConsuptionDayType[] FuelConsumption {
            get {
                return this.fuelConsumptionField;
            }
            set {
                this.fuelConsumptionField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class MonthReportResultType : BaseReferenceResultDocument {
        private MonthReportItemType[] itemsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", IsNullable=false)]
        public MonthReportItemType[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MonthReport2ResultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FuelConsumptionResultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ER1ReportResultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RunStatisticsResultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ScanFuelBoxProgressResultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProgressStopReportResultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MonthReportResultType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Common:CommonTypes:1.0")]
    public partial class BaseReferenceResultDocument : BaseDocument {
        
        private string referenceDocumentIDField;
        
        private QueryResult[] resultsField;
        
        public string ReferenceDocumentID {
            get {
                return this.referenceDocumentIDField;
            }
            set {
                this.referenceDocumentIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Result", IsNullable=false)]
        public QueryResult[] Results {
            get {
                return this.resultsField;
            }
            set {
                this.resultsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class MonthReport2QueryType : BaseCredentialsDocument {
        private PeriodTime periodField;
        
        private string[] carsField;
        
        private int minimumStopDurationField;
        
        private int minimumMovingSpeedField;
        
        public PeriodTime Period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("GarrageNumber", IsNullable=false)]
        public string[] Cars
        {
            get
            {
                return this.carsField;
            }
            set
            {
                this.carsField = value;
            }
        }
        
        public int MinimumStopDuration
        {
            get
            {
                return this.minimumStopDurationField;
            }
            set
            {
                this.minimumStopDurationField = value;
            }
        }
        
        public int MinimumMovingSpeed
        {
            get
            {
                return this.minimumMovingSpeedField;
            }
            set
            {
                this.minimumMovingSpeedField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class ProgressStopReportQueryType : BaseCredentialsDocument {
        private string[] carsField;
        
        private PeriodInfo periodField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("GarrageNumber", IsNullable=false)]
        public string[] Cars
        {
            get {
                return this.carsField;
            }
            set {
                this.carsField = value;
            }
        }
        
        public PeriodInfo Period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class ER1ReportQueryType : BaseCredentialsDocument {
        private string[] carsField;
        
        private PeriodInfo periodField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("GarrageNumber", IsNullable=false)]
        public string[] Cars
        {
            get {
                return this.carsField;
            }
            set {
                this.carsField = value;
            }
        }
        
        public PeriodInfo Period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class RunStatisticsQueryType : BaseCredentialsDocument {
        private string[] carsField;
        
        private PeriodInfo periodField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("GarrageNumber", IsNullable=false)]
        public string[] Cars
        {
            get {
                return this.carsField;
            }
            set {
                this.carsField = value;
            }
        }
        
        public PeriodInfo Period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class ScanFuelBoxProgressQueryType : BaseCredentialsDocument {

        private string garageNumberField;

        private PeriodInfo periodField;

        public string GarageNumber {
            get {
                return this.garageNumberField;
            }
            set {
                this.garageNumberField = value;
            }
        }

        public PeriodInfo Period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class FuelConsumptionQueryType : BaseCredentialsDocument {
        private string garageNumberField;
        
        private PeriodInfo periodField;
        
        public string GarageNumber {
            get {
                return this.garageNumberField;
            }
            set {
                this.garageNumberField = value;
            }
        }
        
        public PeriodInfo Period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
    }

    public class WSBaseNavigator : System.Web.Services.WebService
    {
        protected String Navigator_AccessSystemName = "Подсистема управления доступом";


        protected virtual int IncomeFilter(GlobeDataContext db, System.Collections.Generic.List<QueryResult> theResults,
                                           BaseCredentialsDocument xQuery, string OperationCode)
        {
            if (xQuery != null)
            {
                if (xQuery.Credential != null)
                {
                    if (xQuery.Credential.UserName != null && xQuery.Credential.Password != null)
                    {
                        return DoAutentication(db, theResults, xQuery.Credential, OperationCode);
                    }
                    
                    // Parameter error: user's name or password not present.
                    AddQueryResult(theResults, 201, "User's name or password not present. Authentication failed.", Navigator_AccessSystemName);
                    return 201;
                }
                
                // Parameter error: Credentials is null.
                AddQueryResult(theResults, 201, "Credentials is null. Authentication failed.", Navigator_AccessSystemName);
                return 201;
            }
            
            // Parameter error: Query in null.
            AddQueryResult(theResults, 207, "Query is null. Authentication failed.", Navigator_AccessSystemName);
            return 207;
        }

        /// <returns>
        /// 0 - success,
        /// 201 - Wrong login/password,
        /// 210 -unknown error
        /// </returns>
        protected virtual int DoAutentication(GlobeDataContext db, List<QueryResult> theResults, Credentials xToken, string xOperationCode)
        {
            try
            {
                int xRet = 0;
                try
                {
                    xRet = db.User_Logon(xToken.UserName, xToken.Password);
                }
                catch (Exception ex)
                {
                    var message = String.Format("User=[{0}]. Ошибка БД в процессе аутентификации.", xToken.UserName);
                    NavigatorEventLog.AddException(24,
                        message, ex);
                    // Внутренняя ошибка БД при авторизации
                    AddQueryResult(theResults, 2101, message, Navigator_AccessSystemName);
                    return 2101;
                }
                if (xRet > 0)
                {
                    var xUserID = db.User_GetID(xToken.UserName);
                    if (xUserID.HasValue && xUserID.Value > 0)
                    {
                        // Успешная аутентификация
                        return 0;
                    }
                }
                // Неправильные пароль или логин пользователя
                var message2 = String.Format("User=[{0}]. Неправильные  имя пользователя или пароль.",
                    xToken.UserName);
                NavigatorEventLog.AddErrorLog(23,
                    message2);
                AddQueryResult(theResults, 201, message2, Navigator_AccessSystemName);
                return 201;
            }
            catch (Exception ex)
            {
                var message = String.Format("User=[{0}]. Неизвестная ошибка аутентификации", xToken.UserName);
                NavigatorEventLog.AddException(23, 
                    message, ex);
                AddQueryResult(theResults, 210, message, Navigator_AccessSystemName);
                return 210;
            }
        }

        private string CreatePasswordHash(string p)
        {
            var sha1 = new System.Security.Cryptography.SHA1Managed();
            byte[] pass = sha1.ComputeHash(System.Text.Encoding.Unicode.GetBytes(p));
            return Convert.ToBase64String(pass);
        }

        protected QueryResult CreateQueryResult()
        {
            return new QueryResult() { Code = "0000", Comment = "", Source = "" };
        }

        protected QueryResult CreateQueryResult(int nCode)
        {
            return new QueryResult() { Code = nCode.ToString(), Comment = "", Source = "" };
        }

        protected QueryResult CreateQueryResult(int nCode, string sInfo)
        {
            return new QueryResult() { Code = nCode.ToString(), Comment = sInfo, Source = "" };
        }

        protected QueryResult CreateQueryResult(int nCode, string sInfo, string sSource)
        {
            return new QueryResult() { Code = nCode.ToString(), Comment = sInfo, Source = sSource };
        }

        protected void AddQueryResult(System.Collections.Generic.List<QueryResult> theResultList)
        {
            theResultList.Add(CreateQueryResult());
        }

        protected void AddQueryResult(System.Collections.Generic.List<QueryResult> theResultList, int nCode)
        {
            theResultList.Add(CreateQueryResult(nCode));
        }

        protected void AddQueryResult(System.Collections.Generic.List<QueryResult> theResultList, int nCode, string sInfo)
        {
            theResultList.Add(CreateQueryResult(nCode, sInfo));
        }

        protected void AddQueryResult(System.Collections.Generic.List<QueryResult> theResultList, int nCode, string sInfo, string sSource)
        {
            theResultList.Add(CreateQueryResult(nCode, sInfo, sSource));
        }

        protected void FinishResponse(BaseReferenceResultDocument xResponse, System.Collections.Generic.List<QueryResult> theListResultCode)
        {
            if (theListResultCode != null)
            {
                if (theListResultCode.Count > 0)
                {
                    xResponse.Results = theListResultCode.ToArray();
                }
            }
        }

        private void Logger(string s)
        {
            NavigatorLogger.Add(s);
        }


        public static void WriteLog(string sMsg, EventLogEntryType theType, int theEventID, short theCategory)
        {
            string theSource = "WSGarvevo";
            string theLog = "Application";   // логи не из IIS
            if (!EventLog.SourceExists(theSource))
                EventLog.CreateEventSource(theSource, theLog);
            using (EventLog eventLogForIIS = new EventLog(theLog, ".", theSource))
                eventLogForIIS.WriteEntry(sMsg, theType, theEventID, theCategory);
        }

        public static void WriteLog(string sMsg, EventLogEntryType theType, int theEventID, short theCategory, string sAddInfo)
        {
            string theSource = "WSMedical";
            string theLog = "Application";   // логи не из IIS
            if (!EventLog.SourceExists(theSource))
                EventLog.CreateEventSource(theSource, theLog);
            using (EventLog eventLogForIIS = new EventLog(theLog, ".", theSource))
                eventLogForIIS.WriteEntry(sMsg, theType, theEventID, theCategory, System.Text.Encoding.Unicode.GetBytes(sAddInfo));
        }

        protected Guid? ParseGuid(string sGUID)
        {
            try
            {
                return new Guid(sGUID);
            }
            catch (Exception)
            {
                return null;
            }
        }

        protected int ConvertToInt32(string s, int defValue)
        {
            if (s == null || s.Length < 1) return defValue;
            int retVal = 0;
            try
            {
                retVal = Convert.ToInt32(s);
            }
            catch (ArgumentException)
            {
                retVal = defValue;
            }
            catch (FormatException)
            {
                retVal = defValue;
            }
            catch (OverflowException)
            {
                retVal = defValue;
            }
            return retVal;
        }


    }
}
