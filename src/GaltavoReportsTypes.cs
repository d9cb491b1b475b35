using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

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
    public partial class MonthReportItemType {
        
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Common:CommonTypes:1.0")]
    public partial class PositionSphere {
        
        private decimal latitudeField;
        
        private decimal longitudeField;
        
        private decimal altitudeField;
        
        private bool altitudeSpecifiedField;
        
        /// <remarks/>
        public decimal Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        /// <remarks/>
        public decimal Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        /// <remarks/>
        public decimal Altitude {
            get {
                return this.altitudeField;
            }
            set {
                this.altitudeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AltitudeSpecified {
            get {
                return this.altitudeSpecifiedField;
            }
            set {
                this.altitudeSpecifiedField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EventExtPointType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Common:CommonTypes:1.0")]
    public partial class EventPointType {
        
        private System.DateTime timeEventField;
        
        /// <remarks/>
        public System.DateTime TimeEvent {
            get {
                return this.timeEventField;
            }
            set {
                this.timeEventField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Common:CommonTypes:1.0")]
    public partial class EventExtPointType : EventPointType {
        
        private PositionSphere positionField;
        
        /// <remarks/>
        public PositionSphere Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class FactLevelType {
        
        private decimal beginField;
        
        private decimal finishField;
        
        private decimal changeField;
        
        /// <remarks/>
        public decimal Begin {
            get {
                return this.beginField;
            }
            set {
                this.beginField = value;
            }
        }
        
        /// <remarks/>
        public decimal Finish {
            get {
                return this.finishField;
            }
            set {
                this.finishField = value;
            }
        }
        
        /// <remarks/>
        public decimal Change {
            get {
                return this.changeField;
            }
            set {
                this.changeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class FuelLevelType {
        
        private System.DateTime timeEventField;
        
        private decimal volumeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeEvent {
            get {
                return this.timeEventField;
            }
            set {
                this.timeEventField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class ScanFuelItemType {
        
        private EventExtPointType beginPointField;
        
        private EventExtPointType endPointField;
        
        private string eventCodeField;
        
        private FactLevelType levelField;
        
        private int eventDurationField;
        
        private FuelLevelType[] fuelLevelsField;
        
        /// <remarks/>
        public EventExtPointType BeginPoint {
            get {
                return this.beginPointField;
            }
            set {
                this.beginPointField = value;
            }
        }
        
        /// <remarks/>
        public EventExtPointType EndPoint {
            get {
                return this.endPointField;
            }
            set {
                this.endPointField = value;
            }
        }
        
        /// <remarks/>
        public string EventCode {
            get {
                return this.eventCodeField;
            }
            set {
                this.eventCodeField = value;
            }
        }
        
        /// <remarks/>
        public FactLevelType Level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
        
        /// <remarks/>
        public int EventDuration {
            get {
                return this.eventDurationField;
            }
            set {
                this.eventDurationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FuelLevel", IsNullable=false)]
        public FuelLevelType[] FuelLevels {
            get {
                return this.fuelLevelsField;
            }
            set {
                this.fuelLevelsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class ScanFuelBodyType {
        
        private ScanFuelItemType[] fillEventsField;
        
        private ScanFuelItemType[] dischargeEventsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", IsNullable=false)]
        public ScanFuelItemType[] FillEvents {
            get {
                return this.fillEventsField;
            }
            set {
                this.fillEventsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", IsNullable=false)]
        public ScanFuelItemType[] DischargeEvents {
            get {
                return this.dischargeEventsField;
            }
            set {
                this.dischargeEventsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class CarFBEventsType {
        
        private int fuelBoxNumberField;
        
        private decimal beginVolumeField;
        
        private decimal endVolumeField;
        
        private int fillCountField;
        
        private decimal fillVolumeField;
        
        private int dischargeCountField;
        
        private decimal dischargeVolumeField;
        
        private decimal useVolumeField;
        
        private ScanFuelItemType[] fuelEventsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int FuelBoxNumber {
            get {
                return this.fuelBoxNumberField;
            }
            set {
                this.fuelBoxNumberField = value;
            }
        }
        
        /// <remarks/>
        public decimal BeginVolume {
            get {
                return this.beginVolumeField;
            }
            set {
                this.beginVolumeField = value;
            }
        }
        
        /// <remarks/>
        public decimal EndVolume {
            get {
                return this.endVolumeField;
            }
            set {
                this.endVolumeField = value;
            }
        }
        
        /// <remarks/>
        public int FillCount {
            get {
                return this.fillCountField;
            }
            set {
                this.fillCountField = value;
            }
        }
        
        /// <remarks/>
        public decimal FillVolume {
            get {
                return this.fillVolumeField;
            }
            set {
                this.fillVolumeField = value;
            }
        }
        
        /// <remarks/>
        public int DischargeCount {
            get {
                return this.dischargeCountField;
            }
            set {
                this.dischargeCountField = value;
            }
        }
        
        /// <remarks/>
        public decimal DischargeVolume {
            get {
                return this.dischargeVolumeField;
            }
            set {
                this.dischargeVolumeField = value;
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
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", IsNullable=false)]
        public ScanFuelItemType[] FuelEvents {
            get {
                return this.fuelEventsField;
            }
            set {
                this.fuelEventsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class ScanFuelBoxProgressSmenaType {
        
        private decimal beginVolumeField;
        
        private decimal endVolumeField;
        
        private int fillCountField;
        
        private int dischargeCountField;
        
        private int lengtWayField;
        
        private int workDurationField;
        
        private int stopDurationField;
        
        private CarFBEventsType[] fuelBoxEventsField;
        
        private int smenaField;
        
        /// <remarks/>
        public decimal BeginVolume {
            get {
                return this.beginVolumeField;
            }
            set {
                this.beginVolumeField = value;
            }
        }
        
        /// <remarks/>
        public decimal EndVolume {
            get {
                return this.endVolumeField;
            }
            set {
                this.endVolumeField = value;
            }
        }
        
        /// <remarks/>
        public int FillCount {
            get {
                return this.fillCountField;
            }
            set {
                this.fillCountField = value;
            }
        }
        
        /// <remarks/>
        public int DischargeCount {
            get {
                return this.dischargeCountField;
            }
            set {
                this.dischargeCountField = value;
            }
        }
        
        /// <remarks/>
        public int LengtWay {
            get {
                return this.lengtWayField;
            }
            set {
                this.lengtWayField = value;
            }
        }
        
        /// <remarks/>
        public int WorkDuration {
            get {
                return this.workDurationField;
            }
            set {
                this.workDurationField = value;
            }
        }
        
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
        public CarFBEventsType[] FuelBoxEvents {
            get {
                return this.fuelBoxEventsField;
            }
            set {
                this.fuelBoxEventsField = value;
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class ScanFuelBoxProgressDayType {
        
        private int lengtWayField;
        
        private int workDurationField;
        
        private ScanFuelBoxProgressSmenaType[] smenaFuelEventsField;
        
        private System.DateTime dayField;
        
        /// <remarks/>
        public int LengtWay {
            get {
                return this.lengtWayField;
            }
            set {
                this.lengtWayField = value;
            }
        }
        
        /// <remarks/>
        public int WorkDuration {
            get {
                return this.workDurationField;
            }
            set {
                this.workDurationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", IsNullable=false)]
        public ScanFuelBoxProgressSmenaType[] SmenaFuelEvents {
            get {
                return this.smenaFuelEventsField;
            }
            set {
                this.smenaFuelEventsField = value;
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
    public partial class CarEventsType {
        
        private string garageNumberField;
        
        private int sourceNumberField;
        
        private string markaField;
        
        private int lengtWayField;
        
        private int workDurationField;
        
        private ScanFuelBoxProgressDayType[] dayFuelEventsField;
        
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
        public int LengtWay {
            get {
                return this.lengtWayField;
            }
            set {
                this.lengtWayField = value;
            }
        }
        
        /// <remarks/>
        public int WorkDuration {
            get {
                return this.workDurationField;
            }
            set {
                this.workDurationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", IsNullable=false)]
        public ScanFuelBoxProgressDayType[] DayFuelEvents {
            get {
                return this.dayFuelEventsField;
            }
            set {
                this.dayFuelEventsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class RunStatisticsCarType {
        
        private RunStatisticsDayType[] runStatisticsField;
        
        private string garageNumberField;
        
        private int serialNumberField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("RunStatistics", IsNullable=false)]
        public RunStatisticsDayType[] RunStatistics {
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
    public partial class RunStatisticsDayType {
        
        private RunStatisticsSmenaType[] runStatisticsField;
        
        private System.DateTime dayField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Item", IsNullable=false)]
        public RunStatisticsSmenaType[] RunStatistics {
            get {
                return this.runStatisticsField;
            }
            set {
                this.runStatisticsField = value;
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
    public partial class RunStatisticsSmenaType {
        
        private int fullDistanceField;
        
        private int inGarageDistanceField;
        
        private int moveDurationField;
        
        private int shortStopDurationField;
        
        private int longStopDurationField;
        
        private int speedExcessDistanceField;
        
        private SpeedStatisticType speedStatisticsField;
        
        private string[] garagesField;
        
        private TripStatisticsType[] tripsField;
        
        private int smenaField;
        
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
        public int InGarageDistance {
            get {
                return this.inGarageDistanceField;
            }
            set {
                this.inGarageDistanceField = value;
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
        public int SpeedExcessDistance {
            get {
                return this.speedExcessDistanceField;
            }
            set {
                this.speedExcessDistanceField = value;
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
        [System.Xml.Serialization.XmlArrayItemAttribute("Garage", IsNullable=false)]
        public string[] Garages {
            get {
                return this.garagesField;
            }
            set {
                this.garagesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Trip", IsNullable=false)]
        public TripStatisticsType[] Trips {
            get {
                return this.tripsField;
            }
            set {
                this.tripsField = value;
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class TripStatisticsType {
        
        private int distanceField;
        
        private int durationField;
        
        private GarageEventType garageDepartureField;
        
        private GarageEventType garageArrivalField;
        
        private SpeedStatisticType speedStatisticsField;
        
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
        public int Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        /// <remarks/>
        public GarageEventType GarageDeparture {
            get {
                return this.garageDepartureField;
            }
            set {
                this.garageDepartureField = value;
            }
        }
        
        /// <remarks/>
        public GarageEventType GarageArrival {
            get {
                return this.garageArrivalField;
            }
            set {
                this.garageArrivalField = value;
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class GarageEventType {
        
        private System.DateTime eventDateTimeField;
        
        private string garageNameField;
        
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
        public string GarageName {
            get {
                return this.garageNameField;
            }
            set {
                this.garageNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:Navigator:Brivetia:Interface:Web:Application:GaltavoReports:1.0")]
    public partial class ER1StatisticsCarType {
    }
}
