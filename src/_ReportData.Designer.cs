namespace Navigator.Brivetia.Services.WSGaltavoReports
{
  using System.Data.Linq;
  using System.Data.Linq.Mapping;
  using System.Data;
  using System.Collections.Generic;
  using System.Linq.Expressions;
  using System.ComponentModel;
  using System;

  [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProgressMoveStops")]
  public partial class ProgressMoveStop : INotifyPropertyChanging, INotifyPropertyChanged
  {
    
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    
    private int _ProgressMoveStop_ID;
    
    private int _ProgressMoveReport_ID;
    
    private System.DateTime _ProgressMoveStop_BeginStop;
    
    private System.DateTime _ProgressMoveStop_EndStop;
    
    private string _ProgressMoveStop_Areas;
    
    private EntityRef<ProgressMoveReport> _ProgressMoveReport;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnProgressMoveStop_IDChanging(int value);
    partial void OnProgressMoveStop_IDChanged();
    partial void OnProgressMoveReport_IDChanging(int value);
    partial void OnProgressMoveReport_IDChanged();
    partial void OnProgressMoveStop_BeginStopChanging(System.DateTime value);
    partial void OnProgressMoveStop_BeginStopChanged();
    partial void OnProgressMoveStop_EndStopChanging(System.DateTime value);
    partial void OnProgressMoveStop_EndStopChanged();
    partial void OnProgressMoveStop_AreasChanging(string value);
    partial void OnProgressMoveStop_AreasChanged();
    #endregion

    public ProgressMoveStop()
    {
      this._ProgressMoveReport = default(EntityRef<ProgressMoveReport>);
      OnCreated();
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveStop_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
    public int ProgressMoveStop_ID
    {
      get
      {
        return this._ProgressMoveStop_ID;
      }
      set
      {
        if ((this._ProgressMoveStop_ID != value))
        {
          this.OnProgressMoveStop_IDChanging(value);
          this.SendPropertyChanging();
          this._ProgressMoveStop_ID = value;
          this.SendPropertyChanged("ProgressMoveStop_ID");
          this.OnProgressMoveStop_IDChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveReport_ID", DbType="Int NOT NULL")]
    public int ProgressMoveReport_ID
    {
      get
      {
        return this._ProgressMoveReport_ID;
      }
      set
      {
        if ((this._ProgressMoveReport_ID != value))
        {
          if (this._ProgressMoveReport.HasLoadedOrAssignedValue)
          {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
          this.OnProgressMoveReport_IDChanging(value);
          this.SendPropertyChanging();
          this._ProgressMoveReport_ID = value;
          this.SendPropertyChanged("ProgressMoveReport_ID");
          this.OnProgressMoveReport_IDChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveStop_BeginStop", DbType="DateTime NOT NULL")]
    public System.DateTime ProgressMoveStop_BeginStop
    {
      get
      {
        return this._ProgressMoveStop_BeginStop;
      }
      set
      {
        if ((this._ProgressMoveStop_BeginStop != value))
        {
          this.OnProgressMoveStop_BeginStopChanging(value);
          this.SendPropertyChanging();
          this._ProgressMoveStop_BeginStop = value;
          this.SendPropertyChanged("ProgressMoveStop_BeginStop");
          this.OnProgressMoveStop_BeginStopChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveStop_EndStop", DbType="DateTime NOT NULL")]
    public System.DateTime ProgressMoveStop_EndStop
    {
      get
      {
        return this._ProgressMoveStop_EndStop;
      }
      set
      {
        if ((this._ProgressMoveStop_EndStop != value))
        {
          this.OnProgressMoveStop_EndStopChanging(value);
          this.SendPropertyChanging();
          this._ProgressMoveStop_EndStop = value;
          this.SendPropertyChanged("ProgressMoveStop_EndStop");
          this.OnProgressMoveStop_EndStopChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveStop_Areas", DbType="NVarChar(250)")]
    public string ProgressMoveStop_Areas
    {
      get
      {
        return this._ProgressMoveStop_Areas;
      }
      set
      {
        if ((this._ProgressMoveStop_Areas != value))
        {
          this.OnProgressMoveStop_AreasChanging(value);
          this.SendPropertyChanging();
          this._ProgressMoveStop_Areas = value;
          this.SendPropertyChanged("ProgressMoveStop_Areas");
          this.OnProgressMoveStop_AreasChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProgressMoveReport_ProgressMoveStop", Storage="_ProgressMoveReport", ThisKey="ProgressMoveReport_ID", OtherKey="ProgressMoveReport_ID", IsForeignKey=true)]
    public ProgressMoveReport ProgressMoveReport
    {
      get
      {
        return this._ProgressMoveReport.Entity;
      }
      set
      {
        ProgressMoveReport previousValue = this._ProgressMoveReport.Entity;
        if (((previousValue != value) 
                    || (this._ProgressMoveReport.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging();
          if ((previousValue != null))
          {
            this._ProgressMoveReport.Entity = null;
            previousValue.ProgressMoveStops.Remove(this);
          }
          this._ProgressMoveReport.Entity = value;
          if ((value != null))
          {
            value.ProgressMoveStops.Add(this);
            this._ProgressMoveReport_ID = value.ProgressMoveReport_ID;
          }
          else
          {
            this._ProgressMoveReport_ID = default(int);
          }
          this.SendPropertyChanged("ProgressMoveReport");
        }
      }
    }
    
    public event PropertyChangingEventHandler PropertyChanging;
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    protected virtual void SendPropertyChanging()
    {
      if ((this.PropertyChanging != null))
      {
        this.PropertyChanging(this, emptyChangingEventArgs);
      }
    }
    
    protected virtual void SendPropertyChanged(String propertyName)
    {
      if ((this.PropertyChanged != null))
      {
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
  }

  [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProgressMoveRaces")]
  public partial class ProgressMoveRace : INotifyPropertyChanging, INotifyPropertyChanged
  {
    
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    
    private int _ProgressMoveRace_ID;
    
    private int _ProgressMoveReport_ID;
    
    private int _ProgressMoveRace_LengthWay;
    
    private int _ProgressMoveRace_LoadDuration;
    
    private int _ProgressMoveRace_SheduleSpeed;
    
    private int _ProgressMoveRace_OperationSpeed;
    
    private int _ProgressMoveRace_MaxSpeed;
    
    private System.DateTime _ProgressMoveRace_LoadBeginDateTime;
    
    private System.DateTime _ProgressMoveRace_LoadEndDateTime;
    
    private System.DateTime _ProgressMoveRace_RaceEndDateTime;
    
    private decimal _ProgressMoveRace_LoadBeginLatitude;
    
    private decimal _ProgressMoveRace_LoadBeginLongitude;
    
    private string _ProgressMoveRace_ZigBeeGlobalAddress;
    
    private string _ProgressMoveRace_RaceEndAreaName;
    
    private string _ProgressMoveRace_ExcavatorName;
    
    private EntityRef<ProgressMoveReport> _ProgressMoveReport;
    
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnProgressMoveRace_IDChanging(int value);
    partial void OnProgressMoveRace_IDChanged();
    partial void OnProgressMoveReport_IDChanging(int value);
    partial void OnProgressMoveReport_IDChanged();
    partial void OnProgressMoveRace_LengthWayChanging(int value);
    partial void OnProgressMoveRace_LengthWayChanged();
    partial void OnProgressMoveRace_LoadDurationChanging(int value);
    partial void OnProgressMoveRace_LoadDurationChanged();
    partial void OnProgressMoveRace_SheduleSpeedChanging(int value);
    partial void OnProgressMoveRace_SheduleSpeedChanged();
    partial void OnProgressMoveRace_OperationSpeedChanging(int value);
    partial void OnProgressMoveRace_OperationSpeedChanged();
    partial void OnProgressMoveRace_MaxSpeedChanging(int value);
    partial void OnProgressMoveRace_MaxSpeedChanged();
    partial void OnProgressMoveRace_LoadBeginDateTimeChanging(System.DateTime value);
    partial void OnProgressMoveRace_LoadBeginDateTimeChanged();
    partial void OnProgressMoveRace_LoadEndDateTimeChanging(System.DateTime value);
    partial void OnProgressMoveRace_LoadEndDateTimeChanged();
    partial void OnProgressMoveRace_RaceEndDateTimeChanging(System.DateTime value);
    partial void OnProgressMoveRace_RaceEndDateTimeChanged();
    partial void OnProgressMoveRace_LoadBeginLatitudeChanging(decimal value);
    partial void OnProgressMoveRace_LoadBeginLatitudeChanged();
    partial void OnProgressMoveRace_LoadBeginLongitudeChanging(decimal value);
    partial void OnProgressMoveRace_LoadBeginLongitudeChanged();
    partial void OnProgressMoveRace_ZigBeeGlobalAddressChanging(string value);
    partial void OnProgressMoveRace_ZigBeeGlobalAddressChanged();
    partial void OnProgressMoveRace_RaceEndAreaNameChanging(string value);
    partial void OnProgressMoveRace_RaceEndAreaNameChanged();
    partial void OnProgressMoveRace_ExcavatorNameChanging(string value);
    partial void OnProgressMoveRace_ExcavatorNameChanged();
    #endregion

    public ProgressMoveRace()
    {
      this._ProgressMoveReport = default(EntityRef<ProgressMoveReport>);
      OnCreated();
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveRace_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
    public int ProgressMoveRace_ID
    {
      get
      {
        return this._ProgressMoveRace_ID;
      }
      set
      {
        if ((this._ProgressMoveRace_ID != value))
        {
          this.OnProgressMoveRace_IDChanging(value);
          this.SendPropertyChanging();
          this._ProgressMoveRace_ID = value;
          this.SendPropertyChanged("ProgressMoveRace_ID");
          this.OnProgressMoveRace_IDChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveReport_ID", DbType="Int NOT NULL")]
    public int ProgressMoveReport_ID
    {
      get
      {
        return this._ProgressMoveReport_ID;
      }
      set
      {
        if ((this._ProgressMoveReport_ID != value))
        {
		  if (this._ProgressMoveReport.HasLoadedOrAssignedValue)
          {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }		
          this.OnProgressMoveReport_IDChanging(value);
          this.SendPropertyChanging();
          this._ProgressMoveReport_ID = value;
          this.SendPropertyChanged("ProgressMoveReport_ID");
          this.OnProgressMoveReport_IDChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveRace_LengthWay", DbType="Int NOT NULL")]
    public int ProgressMoveRace_LengthWay
    {
      get
      {
        return this._ProgressMoveRace_LengthWay;
      }
      set
      {
        if ((this._ProgressMoveRace_LengthWay != value))
        {
          this.OnProgressMoveRace_LengthWayChanging(value);
          this.SendPropertyChanging();
          this._ProgressMoveRace_LengthWay = value;
          this.SendPropertyChanged("ProgressMoveRace_LengthWay");
          this.OnProgressMoveRace_LengthWayChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveRace_LoadDuration", DbType="Int NOT NULL")]
    public int ProgressMoveRace_LoadDuration
    {
      get
      {
        return this._ProgressMoveRace_LoadDuration;
      }
      set
      {
        if ((this._ProgressMoveRace_LoadDuration != value))
        {
          this.OnProgressMoveRace_LoadDurationChanging(value);
          this.SendPropertyChanging();
          this._ProgressMoveRace_LoadDuration = value;
          this.SendPropertyChanged("ProgressMoveRace_LoadDuration");
          this.OnProgressMoveRace_LoadDurationChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveRace_SheduleSpeed", DbType="Int NOT NULL")]
    public int ProgressMoveRace_SheduleSpeed
    {
      get
      {
        return this._ProgressMoveRace_SheduleSpeed;
      }
      set
      {
        if ((this._ProgressMoveRace_SheduleSpeed != value))
        {
          this.OnProgressMoveRace_SheduleSpeedChanging(value);
          this.SendPropertyChanging();
          this._ProgressMoveRace_SheduleSpeed = value;
          this.SendPropertyChanged("ProgressMoveRace_SheduleSpeed");
          this.OnProgressMoveRace_SheduleSpeedChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveRace_OperationSpeed", DbType="Int NOT NULL")]
    public int ProgressMoveRace_OperationSpeed
    {
      get
      {
        return this._ProgressMoveRace_OperationSpeed;
      }
      set
      {
        if ((this._ProgressMoveRace_OperationSpeed != value))
        {
          this.OnProgressMoveRace_OperationSpeedChanging(value);
          this.SendPropertyChanging();
          this._ProgressMoveRace_OperationSpeed = value;
          this.SendPropertyChanged("ProgressMoveRace_OperationSpeed");
          this.OnProgressMoveRace_OperationSpeedChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveRace_MaxSpeed", DbType="Int NOT NULL")]
    public int ProgressMoveRace_MaxSpeed
    {
      get
      {
        return this._ProgressMoveRace_MaxSpeed;
      }
      set
      {
        if ((this._ProgressMoveRace_MaxSpeed != value))
        {
          this.OnProgressMoveRace_MaxSpeedChanging(value);
          this.SendPropertyChanging();
          this._ProgressMoveRace_MaxSpeed = value;
          this.SendPropertyChanged("ProgressMoveRace_MaxSpeed");
          this.OnProgressMoveRace_MaxSpeedChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveRace_LoadBeginDateTime", DbType="DateTime NOT NULL")]
    public System.DateTime ProgressMoveRace_LoadBeginDateTime
    {
      get
      {
        return this._ProgressMoveRace_LoadBeginDateTime;
      }
      set
      {
        if ((this._ProgressMoveRace_LoadBeginDateTime != value))
        {
          this.OnProgressMoveRace_LoadBeginDateTimeChanging(value);
          this.SendPropertyChanging();
          this._ProgressMoveRace_LoadBeginDateTime = value;
          this.SendPropertyChanged("ProgressMoveRace_LoadBeginDateTime");
          this.OnProgressMoveRace_LoadBeginDateTimeChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveRace_LoadEndDateTime", DbType="DateTime NOT NULL")]
    public System.DateTime ProgressMoveRace_LoadEndDateTime
    {
      get
      {
        return this._ProgressMoveRace_LoadEndDateTime;
      }
      set
      {
        if ((this._ProgressMoveRace_LoadEndDateTime != value))
        {
          this.OnProgressMoveRace_LoadEndDateTimeChanging(value);
          this.SendPropertyChanging();
          this._ProgressMoveRace_LoadEndDateTime = value;
          this.SendPropertyChanged("ProgressMoveRace_LoadEndDateTime");
          this.OnProgressMoveRace_LoadEndDateTimeChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveRace_RaceEndDateTime", DbType="DateTime NOT NULL")]
    public System.DateTime ProgressMoveRace_RaceEndDateTime
    {
      get
      {
        return this._ProgressMoveRace_RaceEndDateTime;
      }
      set
      {
        if ((this._ProgressMoveRace_RaceEndDateTime != value))
        {
          this.OnProgressMoveRace_RaceEndDateTimeChanging(value);
          this.SendPropertyChanging();
          this._ProgressMoveRace_RaceEndDateTime = value;
          this.SendPropertyChanged("ProgressMoveRace_RaceEndDateTime");
          this.OnProgressMoveRace_RaceEndDateTimeChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveRace_LoadBeginLatitude", DbType="Decimal(22,10) NOT NULL")]
    public decimal ProgressMoveRace_LoadBeginLatitude
    {
      get
      {
        return this._ProgressMoveRace_LoadBeginLatitude;
      }
      set
      {
        if ((this._ProgressMoveRace_LoadBeginLatitude != value))
        {
          this.OnProgressMoveRace_LoadBeginLatitudeChanging(value);
          this.SendPropertyChanging();
          this._ProgressMoveRace_LoadBeginLatitude = value;
          this.SendPropertyChanged("ProgressMoveRace_LoadBeginLatitude");
          this.OnProgressMoveRace_LoadBeginLatitudeChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveRace_LoadBeginLongitude", DbType="Decimal(22,10) NOT NULL")]
    public decimal ProgressMoveRace_LoadBeginLongitude
    {
      get
      {
        return this._ProgressMoveRace_LoadBeginLongitude;
      }
      set
      {
        if ((this._ProgressMoveRace_LoadBeginLongitude != value))
        {
          this.OnProgressMoveRace_LoadBeginLongitudeChanging(value);
          this.SendPropertyChanging();
          this._ProgressMoveRace_LoadBeginLongitude = value;
          this.SendPropertyChanged("ProgressMoveRace_LoadBeginLongitude");
          this.OnProgressMoveRace_LoadBeginLongitudeChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveRace_ZigBeeGlobalAddress", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
    public string ProgressMoveRace_ZigBeeGlobalAddress
    {
      get
      {
        return this._ProgressMoveRace_ZigBeeGlobalAddress;
      }
      set
      {
        if ((this._ProgressMoveRace_ZigBeeGlobalAddress != value))
        {
          this.OnProgressMoveRace_ZigBeeGlobalAddressChanging(value);
          this.SendPropertyChanging();
          this._ProgressMoveRace_ZigBeeGlobalAddress = value;
          this.SendPropertyChanged("ProgressMoveRace_ZigBeeGlobalAddress");
          this.OnProgressMoveRace_ZigBeeGlobalAddressChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveRace_RaceEndAreaName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
    public string ProgressMoveRace_RaceEndAreaName
    {
      get
      {
        return this._ProgressMoveRace_RaceEndAreaName;
      }
      set
      {
        if ((this._ProgressMoveRace_RaceEndAreaName != value))
        {
          this.OnProgressMoveRace_RaceEndAreaNameChanging(value);
          this.SendPropertyChanging();
          this._ProgressMoveRace_RaceEndAreaName = value;
          this.SendPropertyChanged("ProgressMoveRace_RaceEndAreaName");
          this.OnProgressMoveRace_RaceEndAreaNameChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveRace_ExcavatorName", DbType="NVarChar(50)")]
    public string ProgressMoveRace_ExcavatorName
    {
      get
      {
        return this._ProgressMoveRace_ExcavatorName;
      }
      set
      {
        if ((this._ProgressMoveRace_ExcavatorName != value))
        {
          this.OnProgressMoveRace_ExcavatorNameChanging(value);
          this.SendPropertyChanging();
          this._ProgressMoveRace_ExcavatorName = value;
          this.SendPropertyChanged("ProgressMoveRace_ExcavatorName");
          this.OnProgressMoveRace_ExcavatorNameChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProgressMoveReport_ProgressMoveRace", Storage="_ProgressMoveReport", ThisKey="ProgressMoveReport_ID", OtherKey="ProgressMoveReport_ID", IsForeignKey=true)]
    public ProgressMoveReport ProgressMoveReport
    {
      get
      {
        return this._ProgressMoveReport.Entity;
      }
      set
      {
        ProgressMoveReport previousValue = this._ProgressMoveReport.Entity;
        if (((previousValue != value) 
                    || (this._ProgressMoveReport.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging();
          if ((previousValue != null))
          {
            this._ProgressMoveReport.Entity = null;
            previousValue.ProgressMoveRaces.Remove(this);
          }
          this._ProgressMoveReport.Entity = value;
          if ((value != null))
          {
            value.ProgressMoveRaces.Add(this);
            this._ProgressMoveReport_ID = value.ProgressMoveReport_ID;
          }
          else
          {
            this._ProgressMoveReport_ID = default(int);
          }
          this.SendPropertyChanged("ProgressMoveReport");
        }
      }
    }
    
    public event PropertyChangingEventHandler PropertyChanging;
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    protected virtual void SendPropertyChanging()
    {
      if ((this.PropertyChanging != null))
      {
        this.PropertyChanging(this, emptyChangingEventArgs);
      }
    }
    
    protected virtual void SendPropertyChanged(String propertyName)
    {
      if ((this.PropertyChanged != null))
      {
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
  }

  [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProgressFuelReports")]
  public partial class ProgressFuelReport : INotifyPropertyChanging, INotifyPropertyChanged
  {
    
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    
    private int _ProgressFuelReport_ID;
    
    private int _ProgressReport_ID;
    
    private int _ProgressFuelReport_Smena;
    
    private EntitySet<ProgressFuelBoxReport> _ProgressFuelBoxReports;

    private EntityRef<ProgressReport> _ProgressReport;
    
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnProgressFuelReport_IDChanging(int value);
    partial void OnProgressFuelReport_IDChanged();
    partial void OnProgressReport_IDChanging(int value);
    partial void OnProgressReport_IDChanged();
    partial void OnProgressFuelReport_SmenaChanging(int value);
    partial void OnProgressFuelReport_SmenaChanged();
    #endregion

    public ProgressFuelReport()
    {
      this._ProgressFuelBoxReports = new EntitySet<ProgressFuelBoxReport>(new Action<ProgressFuelBoxReport>(this.attach_ProgressFuelBoxReports), new Action<ProgressFuelBoxReport>(this.detach_ProgressFuelBoxReports));
      this._ProgressReport = default(EntityRef<ProgressReport>);
      OnCreated();
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressFuelReport_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
    public int ProgressFuelReport_ID
    {
      get
      {
        return this._ProgressFuelReport_ID;
      }
      set
      {
        if ((this._ProgressFuelReport_ID != value))
        {
          this.OnProgressFuelReport_IDChanging(value);
          this.SendPropertyChanging();
          this._ProgressFuelReport_ID = value;
          this.SendPropertyChanged("ProgressFuelReport_ID");
          this.OnProgressFuelReport_IDChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressReport_ID", DbType="Int NOT NULL")]
    public int ProgressReport_ID
    {
      get
      {
        return this._ProgressReport_ID;
      }
      set
      {
        if ((this._ProgressReport_ID != value))
        {
          if (this._ProgressReport.HasLoadedOrAssignedValue)
          {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
          this.OnProgressReport_IDChanging(value);
          this.SendPropertyChanging();
          this._ProgressReport_ID = value;
          this.SendPropertyChanged("ProgressReport_ID");
          this.OnProgressReport_IDChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressFuelReport_Smena", DbType="Int NOT NULL")]
    public int ProgressFuelReport_Smena
    {
      get
      {
        return this._ProgressFuelReport_Smena;
      }
      set
      {
        if ((this._ProgressFuelReport_Smena != value))
        {
          this.OnProgressFuelReport_SmenaChanging(value);
          this.SendPropertyChanging();
          this._ProgressFuelReport_Smena = value;
          this.SendPropertyChanged("ProgressFuelReport_Smena");
          this.OnProgressFuelReport_SmenaChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProgressFuelReport_ProgressFuelBoxReport", Storage="_ProgressFuelBoxReports", ThisKey="ProgressFuelReport_ID", OtherKey="ProgressFuelReport_ID")]
    public EntitySet<ProgressFuelBoxReport> ProgressFuelBoxReports
    {
      get
      {
        return this._ProgressFuelBoxReports;
      }
      set
      {
        this._ProgressFuelBoxReports.Assign(value);
      }
    }
    
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProgressReport_ProgressFuelReport", Storage="_ProgressReport", ThisKey="ProgressReport_ID", OtherKey="ProgressReport_ID", IsForeignKey=true)]
    public ProgressReport ProgressReport
    {
      get
      {
        return this._ProgressReport.Entity;
      }
      set
      {
        ProgressReport previousValue = this._ProgressReport.Entity;
        if (((previousValue != value) 
                    || (this._ProgressReport.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging();
          if ((previousValue != null))
          {
            this._ProgressReport.Entity = null;
            previousValue.ProgressFuelReports.Remove(this);
          }
          this._ProgressReport.Entity = value;
          if ((value != null))
          {
            value.ProgressFuelReports.Add(this);
            this._ProgressReport_ID = value.ProgressReport_ID;
          }
          else
          {
            this._ProgressReport_ID = default(int);
          }
          this.SendPropertyChanged("ProgressReport");
        }
      }
    }
    
    public event PropertyChangingEventHandler PropertyChanging;
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    protected virtual void SendPropertyChanging()
    {
      if ((this.PropertyChanging != null))
      {
        this.PropertyChanging(this, emptyChangingEventArgs);
      }
    }
    
    protected virtual void SendPropertyChanged(String propertyName)
    {
      if ((this.PropertyChanged != null))
      {
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
    
    private void attach_ProgressFuelBoxReports(ProgressFuelBoxReport entity)
    {
      this.SendPropertyChanging();
      entity.ProgressFuelReport = this;
    }
    
    private void detach_ProgressFuelBoxReports(ProgressFuelBoxReport entity)
    {
      this.SendPropertyChanging();
      entity.ProgressFuelReport = null;
    }
  }
}
#pragma warning restore 1591
