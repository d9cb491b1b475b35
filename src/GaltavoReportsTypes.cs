using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using Navigator.Brivetia.Interface.Web.Application.Types;

// 
// Этот исходный код был создан с помощью wsdl, версия 2.0.50727.3038.
// 

namespace Navigator.Brivetia.Services.WSGaltavoReports
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Common:CommonTypes:1.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MonthReportResultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MonthReport2ResultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProgressStopReportResultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ER1ReportResultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RunStatisticsResultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ScanFuelBoxProgressResultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FuelConsumptionResultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseReferenceResultDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MonthReport2QueryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MonthReportQueryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ScanFuelBoxProgressQueryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RunStatisticsQueryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProgressStopReportQueryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ER1ReportQueryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FuelConsumptionQueryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseReferenceDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseCredentialsDocument))]
    public partial class BaseDocument {
        
        private string documentIDField;
        
        private System.DateTime documentDateTimeField;
        
        /// <remarks/>
        public string DocumentID {
            get {
                return this.documentIDField;
            }
            set {
                this.documentIDField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DocumentDateTime {
            get {
                return this.documentDateTimeField;
            }
            set {
                this.documentDateTimeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Common:CommonTypes:1.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseCredentialsDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MonthReport2QueryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MonthReportQueryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ScanFuelBoxProgressQueryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RunStatisticsQueryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProgressStopReportQueryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ER1ReportQueryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FuelConsumptionQueryType))]
    public partial class BaseReferenceDocument : BaseDocument {
        
        private string referenceDocumentIDField;
        
        /// <remarks/>
        public string ReferenceDocumentID {
            get {
                return this.referenceDocumentIDField;
            }
            set {
                this.referenceDocumentIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Common:CommonTypes:1.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MonthReport2QueryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MonthReportQueryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ScanFuelBoxProgressQueryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RunStatisticsQueryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProgressStopReportQueryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ER1ReportQueryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FuelConsumptionQueryType))]
    public partial class BaseCredentialsDocument : BaseReferenceDocument {
        
        private Credentials credentialField;
        
        /// <remarks/>
        public Credentials Credential {
            get {
                return this.credentialField;
            }
            set {
                this.credentialField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class MonthReportQueryType : BaseCredentialsDocument {
        
        private PeriodTime periodField;
        
        private string[] carsField;
        
        private int minimumStopDurationField;
        
        private int minimumMovingSpeedField;
        
        private FuelMeaningParamSet parametersField;
        
        private int apertureSizeField;
        
        private int chargeDurationField;
        
        /// <remarks/>
        public PeriodTime Period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("GarrageNumber", IsNullable=false)]
        public string[] Cars {
            get {
                return this.carsField;
            }
            set {
                this.carsField = value;
            }
        }
        
        /// <remarks/>
        public int MinimumStopDuration {
            get {
                return this.minimumStopDurationField;
            }
            set {
                this.minimumStopDurationField = value;
            }
        }
        
        /// <remarks/>
        public int MinimumMovingSpeed {
            get {
                return this.minimumMovingSpeedField;
            }
            set {
                this.minimumMovingSpeedField = value;
            }
        }
        
        /// <remarks/>
        public FuelMeaningParamSet Parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }
        
        /// <remarks/>
        public int ApertureSize {
            get {
                return this.apertureSizeField;
            }
            set {
                this.apertureSizeField = value;
            }
        }
        
        /// <remarks/>
        public int ChargeDuration {
            get {
                return this.chargeDurationField;
            }
            set {
                this.chargeDurationField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Common:CommonTypes:1.0")]
    public partial class PeriodTime {
        
        private System.DateTime beginPeriodField;
        
        private System.DateTime endPeriodField;
        
        /// <remarks/>
        public System.DateTime BeginPeriod {
            get {
                return this.beginPeriodField;
            }
            set {
                this.beginPeriodField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime EndPeriod {
            get {
                return this.endPeriodField;
            }
            set {
                this.endPeriodField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class RaceStatistics2Type {
        
        private int durationField;
        
        private int distanceField;
        
        private SpeedStatisticType speedStatisticsField;
        
        private AreaEventType raceBeginField;
        
        private AreaEventType raceEndField;
        
        /// <remarks/>
        public int Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        /// <remarks/>
        public int Distance {
            get {
                return this.distanceField;
            }
            set {
                this.distanceField = value;
            }
        }
        
        /// <remarks/>
        public SpeedStatisticType SpeedStatistics {
            get {
                return this.speedStatisticsField;
            }
            set {
                this.speedStatisticsField = value;
            }
        }
        
        /// <remarks/>
        public AreaEventType RaceBegin {
            get {
                return this.raceBeginField;
            }
            set {
                this.raceBeginField = value;
            }
        }
        
        /// <remarks/>
        public AreaEventType RaceEnd {
            get {
                return this.raceEndField;
            }
            set {
                this.raceEndField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class SpeedStatisticType {
        
        private int sheduleSpeedField;
        
        private int operationSpeedField;
        
        private int maxSpeedField;
        
        /// <remarks/>
        public int SheduleSpeed {
            get {
                return this.sheduleSpeedField;
            }
            set {
                this.sheduleSpeedField = value;
            }
        }
        
        /// <remarks/>
        public int OperationSpeed {
            get {
                return this.operationSpeedField;
            }
            set {
                this.operationSpeedField = value;
            }
        }
        
        /// <remarks/>
        public int MaxSpeed {
            get {
                return this.maxSpeedField;
            }
            set {
                this.maxSpeedField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class AreaEventType {
        
        private System.DateTime eventDateTimeField;
        
        private string areaNameField;
        
        private string areaCodeField;
        
        /// <remarks/>
        public System.DateTime EventDateTime {
            get {
                return this.eventDateTimeField;
            }
            set {
                this.eventDateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AreaName {
            get {
                return this.areaNameField;
            }
            set {
                this.areaNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AreaCode {
            get {
                return this.areaCodeField;
            }
            set {
                this.areaCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class MonthReport2ItemType {
        
        private string garageNumberField;
        
        private int sourceNumberField;
        
        private string markaField;
        
        private int routeDurationField;
        
        private int engineDurationField;
        
        private int moveDurationField;
        
        private int shortStopDurationField;
        
        private int longStopDurationField;
        
        private int fullDistanceField;

        private int speedExcessDistanceField;
        
        private decimal useVolumeField;
        
        private decimal useVolumeDistanceNormaField;
        
        private decimal useVolumeHourNormaField;
        
        private int raceCountField;
        
        private RaceStatistics2Type[] racesField;
        
        /// <remarks/>
        public string GarageNumber {
            get {
                return this.garageNumberField;
            }
            set {
                this.garageNumberField = value;
            }
        }
        
        /// <remarks/>
        public int SourceNumber {
            get {
                return this.sourceNumberField;
            }
            set {
                this.sourceNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Marka {
            get {
                return this.markaField;
            }
            set {
                this.markaField = value;
            }
        }
        
        /// <remarks/>
        public int RouteDuration {
            get {
                return this.routeDurationField;
            }
            set {
                this.routeDurationField = value;
            }
        }
        
        /// <remarks/>
        public int EngineDuration {
            get {
                return this.engineDurationField;
            }
            set {
                this.engineDurationField = value;
            }
        }
        
        /// <remarks/>
        public int MoveDuration {
            get {
                return this.moveDurationField;
            }
            set {
                this.moveDurationField = value;
            }
        }
        
        /// <remarks/>
        public int ShortStopDuration {
            get {
                return this.shortStopDurationField;
            }
            set {
                this.shortStopDurationField = value;
            }
        }
        
        /// <remarks/>
        public int LongStopDuration {
            get {
                return this.longStopDurationField;
            }
            set {
                this.longStopDurationField = value;
            }
        }
        
        /// <remarks/>
        public int FullDistance {
            get {
                return this.fullDistanceField;
            }
            set {
                this.fullDistanceField = value;
            }
        }

        /// <remarks/>
        public int SpeedExcessDistance {
            get {
                return this.speedExcessDistanceField;
            }
            set {
                this.speedExcessDistanceField = value;
            }
        }
        
        /// <remarks/>
        public decimal UseVolume {
            get {
                return this.useVolumeField;
            }
            set {
                this.useVolumeField = value;
            }
        }
        
        /// <remarks/>
        public decimal UseVolumeDistanceNorma {
            get {
                return this.useVolumeDistanceNormaField;
            }
            set {
                this.useVolumeDistanceNormaField = value;
            }
        }
        
        /// <remarks/>
        public decimal UseVolumeHourNorma {
            get {
                return this.useVolumeHourNormaField;
            }
            set {
                this.useVolumeHourNormaField = value;
            }
        }
        
        /// <remarks/>
        public int RaceCount {
            get {
                return this.raceCountField;
            }
            set {
                this.raceCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RaceStatistics", IsNullable=false)]
        public RaceStatistics2Type[] Races {
            get {
                return this.racesField;
            }
            set {
                this.racesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class ProgressStopItemType {
        
        private System.DateTime beginStopField;
        
        private System.DateTime endStopField;
        
        private string areasField;
        
        /// <remarks/>
        public System.DateTime BeginStop {
            get {
                return this.beginStopField;
            }
            set {
                this.beginStopField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime EndStop {
            get {
                return this.endStopField;
            }
            set {
                this.endStopField = value;
            }
        }
        
        /// <remarks/>
        public string Areas {
            get {
                return this.areasField;
            }
            set {
                this.areasField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class ProgressStopCarType {
        
        private ProgressStopDayType[] runStatisticsField;
        
        private string garageNumberField;
        
        private int serialNumberField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("StopStatistics", IsNullable=false)]
        public ProgressStopDayType[] RunStatistics {
            get {
                return this.runStatisticsField;
            }
            set {
                this.runStatisticsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GarageNumber {
            get {
                return this.garageNumberField;
            }
            set {
                this.garageNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class ProgressStopDayType {
        
        private ProgressStopSmenaType[] stopStatisticsField;
        
        private System.DateTime dayField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", IsNullable=false)]
        public ProgressStopSmenaType[] StopStatistics {
            get {
                return this.stopStatisticsField;
            }
            set {
                this.stopStatisticsField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class ProgressStopSmenaType {
        
        private int stopDurationField;
        
        private ProgressStopItemType[] stopsField;
        
        private int smenaField;
        
        /// <remarks/>
        public int StopDuration {
            get {
                return this.stopDurationField;
            }
            set {
                this.stopDurationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", IsNullable=false)]
        public ProgressStopItemType[] Stops {
            get {
                return this.stopsField;
            }
            set {
                this.stopsField = value;
            }
        }

        /// <remarks/>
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
}
