namespace Navigator.Brivetia.Services.WSGaltavoReports
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	#pragma warning disable 1591
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProgressMoveReports")]
	public class ProgressMoveReport : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ProgressMoveReport_ID;
		
		private int _ProgressReport_ID;
		
		private int _ProgressMoveReport_LengthWay;
		
		private int _ProgressMoveReport_LongStopDuration;
		
		private int _ProgressMoveReport_MoveDuration;
		
		private int _ProgressMoveReport_ShortStopDuration;
		
		private int _ProgressMoveReport_Smena;
		
		private int _ProgressMoveReport_MaxSpeed;
		
		private int _ProgressMoveReport_InGarageLengthWay;
		
		private int _ProgressMoveReport_SpeedExcessLengthWay;
		
		private int _ProgressMoveReport_OperationSpeed;
		
		private int _ProgressMoveReport_SheduleSpeed;
		
		private EntitySet<ProgressMoveTrip> _ProgressMoveTrips;
		
		private EntitySet<ProgressMoveStop> _ProgressMoveStops;
		
		private EntitySet<ProgressMoveRace> _ProgressMoveRaces;
		
		private EntityRef<ProgressReport> _ProgressReport;
		
    #pragma warning disable 0162

		public ProgressMoveReport()
		{
			this._ProgressMoveTrips = new EntitySet<ProgressMoveTrip>(new Action<ProgressMoveTrip>(this.attach_ProgressMoveTrips), new Action<ProgressMoveTrip>(this.detach_ProgressMoveTrips));
			this._ProgressMoveStops = new EntitySet<ProgressMoveStop>(new Action<ProgressMoveStop>(this.attach_ProgressMoveStops), new Action<ProgressMoveStop>(this.detach_ProgressMoveStops));
			this._ProgressMoveRaces = new EntitySet<ProgressMoveRace>(new Action<ProgressMoveRace>(this.attach_ProgressMoveRaces), new Action<ProgressMoveRace>(this.detach_ProgressMoveRaces));
			this._ProgressReport = default(EntityRef<ProgressReport>);
		}
		
    #pragma warning restore 0162
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveReport_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._ProgressMoveReport_ID = value;
					this.SendPropertyChanged("ProgressMoveReport_ID");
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
					this.SendPropertyChanging();
					this._ProgressReport_ID = value;
					this.SendPropertyChanged("ProgressReport_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveReport_LengthWay", DbType="Int NOT NULL")]
		public int ProgressMoveReport_LengthWay
		{
			get
			{
				return this._ProgressMoveReport_LengthWay;
			}
			set
			{
				if ((this._ProgressMoveReport_LengthWay != value))
				{
					this.SendPropertyChanging();
					this._ProgressMoveReport_LengthWay = value;
					this.SendPropertyChanged("ProgressMoveReport_LengthWay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveReport_LongStopDuration", DbType="Int NOT NULL")]
		public int ProgressMoveReport_LongStopDuration
		{
			get
			{
				return this._ProgressMoveReport_LongStopDuration;
			}
			set
			{
				if ((this._ProgressMoveReport_LongStopDuration != value))
				{
					this.SendPropertyChanging();
					this._ProgressMoveReport_LongStopDuration = value;
					this.SendPropertyChanged("ProgressMoveReport_LongStopDuration");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveReport_MoveDuration", DbType="Int NOT NULL")]
		public int ProgressMoveReport_MoveDuration
		{
			get
			{
				return this._ProgressMoveReport_MoveDuration;
			}
			set
			{
				if ((this._ProgressMoveReport_MoveDuration != value))
				{
					this.SendPropertyChanging();
					this._ProgressMoveReport_MoveDuration = value;
					this.SendPropertyChanged("ProgressMoveReport_MoveDuration");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveReport_ShortStopDuration", DbType="Int NOT NULL")]
		public int ProgressMoveReport_ShortStopDuration
		{
			get
			{
				return this._ProgressMoveReport_ShortStopDuration;
			}
			set
			{
				if ((this._ProgressMoveReport_ShortStopDuration != value))
				{
					this.SendPropertyChanging();
					this._ProgressMoveReport_ShortStopDuration = value;
					this.SendPropertyChanged("ProgressMoveReport_ShortStopDuration");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveReport_Smena", DbType="Int NOT NULL")]
		public int ProgressMoveReport_Smena
		{
			get
			{
				return this._ProgressMoveReport_Smena;
			}
			set
			{
				if ((this._ProgressMoveReport_Smena != value))
				{
					this.SendPropertyChanging();
					this._ProgressMoveReport_Smena = value;
					this.SendPropertyChanged("ProgressMoveReport_Smena");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveReport_MaxSpeed", DbType="Int NOT NULL")]
		public int ProgressMoveReport_MaxSpeed
		{
			get
			{
				return this._ProgressMoveReport_MaxSpeed;
			}
			set
			{
				if ((this._ProgressMoveReport_MaxSpeed != value))
				{
					this.SendPropertyChanging();
					this._ProgressMoveReport_MaxSpeed = value;
					this.SendPropertyChanged("ProgressMoveReport_MaxSpeed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveReport_InGarageLengthWay", DbType="Int NOT NULL")]
		public int ProgressMoveReport_InGarageLengthWay
		{
			get
			{
				return this._ProgressMoveReport_InGarageLengthWay;
			}
			set
			{
				if ((this._ProgressMoveReport_InGarageLengthWay != value))
				{
					this.SendPropertyChanging();
					this._ProgressMoveReport_InGarageLengthWay = value;
					this.SendPropertyChanged("ProgressMoveReport_InGarageLengthWay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveReport_SpeedExcessLengthWay", DbType="Int NOT NULL")]
		public int ProgressMoveReport_SpeedExcessLengthWay
		{
			get
			{
				return this._ProgressMoveReport_SpeedExcessLengthWay;
			}
			set
			{
				if ((this._ProgressMoveReport_SpeedExcessLengthWay != value))
				{
					this.SendPropertyChanging();
					this._ProgressMoveReport_SpeedExcessLengthWay = value;
					this.SendPropertyChanged("ProgressMoveReport_SpeedExcessLengthWay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveReport_OperationSpeed", DbType="Int NOT NULL")]
		public int ProgressMoveReport_OperationSpeed
		{
			get
			{
				return this._ProgressMoveReport_OperationSpeed;
			}
			set
			{
				if ((this._ProgressMoveReport_OperationSpeed != value))
				{
					this.SendPropertyChanging();
					this._ProgressMoveReport_OperationSpeed = value;
					this.SendPropertyChanged("ProgressMoveReport_OperationSpeed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveReport_SheduleSpeed", DbType="Int NOT NULL")]
		public int ProgressMoveReport_SheduleSpeed
		{
			get
			{
				return this._ProgressMoveReport_SheduleSpeed;
			}
			set
			{
				if ((this._ProgressMoveReport_SheduleSpeed != value))
				{
					this.SendPropertyChanging();
					this._ProgressMoveReport_SheduleSpeed = value;
					this.SendPropertyChanged("ProgressMoveReport_SheduleSpeed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProgressMoveReport_ProgressMoveTrip", Storage="_ProgressMoveTrips", ThisKey="ProgressMoveReport_ID", OtherKey="ProgressMoveReport_ID")]
		public EntitySet<ProgressMoveTrip> ProgressMoveTrips
		{
			get
			{
				return this._ProgressMoveTrips;
			}
			set
			{
				this._ProgressMoveTrips.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProgressMoveReport_ProgressMoveStop", Storage="_ProgressMoveStops", ThisKey="ProgressMoveReport_ID", OtherKey="ProgressMoveReport_ID")]
		public EntitySet<ProgressMoveStop> ProgressMoveStops
		{
			get
			{
				return this._ProgressMoveStops;
			}
			set
			{
				this._ProgressMoveStops.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProgressMoveReport_ProgressMoveRace", Storage="_ProgressMoveRaces", ThisKey="ProgressMoveReport_ID", OtherKey="ProgressMoveReport_ID")]
		public EntitySet<ProgressMoveRace> ProgressMoveRaces
		{
			get
			{
				return this._ProgressMoveRaces;
			}
			set
			{
				this._ProgressMoveRaces.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProgressReport_ProgressMoveReport", Storage="_ProgressReport", ThisKey="ProgressReport_ID", OtherKey="ProgressReport_ID", IsForeignKey=true)]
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
						previousValue.ProgressMoveReports.Remove(this);
					}
					this._ProgressReport.Entity = value;
					if ((value != null))
					{
						value.ProgressMoveReports.Add(this);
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
		
		private void attach_ProgressMoveTrips(ProgressMoveTrip entity)
		{
			this.SendPropertyChanging();
			entity.ProgressMoveReport = this;
		}
		
		private void detach_ProgressMoveTrips(ProgressMoveTrip entity)
		{
			this.SendPropertyChanging();
			entity.ProgressMoveReport = null;
		}
		
		private void attach_ProgressMoveStops(ProgressMoveStop entity)
		{
			this.SendPropertyChanging();
			entity.ProgressMoveReport = this;
		}
		
		private void detach_ProgressMoveStops(ProgressMoveStop entity)
		{
			this.SendPropertyChanging();
			entity.ProgressMoveReport = null;
		}
		
		private void attach_ProgressMoveRaces(ProgressMoveRace entity)
		{
			this.SendPropertyChanging();
			entity.ProgressMoveReport = this;
		}
		
		private void detach_ProgressMoveRaces(ProgressMoveRace entity)
		{
			this.SendPropertyChanging();
			entity.ProgressMoveReport = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProgressMoveTrips")]
	public class ProgressMoveTrip : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ProgressMoveTrip_ID;
		
		private int _ProgressMoveReport_ID;
		
		private string _ProgressMoveTrip_GarageDepartureName;
		
		private System.Nullable<System.DateTime> _ProgressMoveTrip_GarageDeparture;
		
		private string _ProgressMoveTrip_GarageArrivalName;
		
		private System.Nullable<System.DateTime> _ProgressMoveTrip_GarageArrival;
		
		private int _ProgressMoveTrip_MaxSpeed;
		
		private int _ProgressMoveTrip_OperationSpeed;
		
		private int _ProgressMoveTrip_SheduleSpeed;
		
		private int _ProgressMoveTrip_LengthWay;
		
		private EntityRef<ProgressMoveReport> _ProgressMoveReport;

    #pragma warning disable 0162

		public ProgressMoveTrip()
		{
			this._ProgressMoveReport = default(EntityRef<ProgressMoveReport>);
		}
		
    #pragma warning restore 0162
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveTrip_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ProgressMoveTrip_ID
		{
			get
			{
				return this._ProgressMoveTrip_ID;
			}
			set
			{
				if ((this._ProgressMoveTrip_ID != value))
				{
					this.SendPropertyChanging();
					this._ProgressMoveTrip_ID = value;
					this.SendPropertyChanged("ProgressMoveTrip_ID");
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
					this.SendPropertyChanging();
					this._ProgressMoveReport_ID = value;
					this.SendPropertyChanged("ProgressMoveReport_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveTrip_GarageDepartureName", DbType="NVarChar(50)")]
		public string ProgressMoveTrip_GarageDepartureName
		{
			get
			{
				return this._ProgressMoveTrip_GarageDepartureName;
			}
			set
			{
				if ((this._ProgressMoveTrip_GarageDepartureName != value))
				{
					this.SendPropertyChanging();
					this._ProgressMoveTrip_GarageDepartureName = value;
					this.SendPropertyChanged("ProgressMoveTrip_GarageDepartureName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveTrip_GarageDeparture", DbType="DateTime")]
		public System.Nullable<System.DateTime> ProgressMoveTrip_GarageDeparture
		{
			get
			{
				return this._ProgressMoveTrip_GarageDeparture;
			}
			set
			{
				if ((this._ProgressMoveTrip_GarageDeparture != value))
				{
					this.SendPropertyChanging();
					this._ProgressMoveTrip_GarageDeparture = value;
					this.SendPropertyChanged("ProgressMoveTrip_GarageDeparture");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveTrip_GarageArrivalName", DbType="NVarChar(50)")]
		public string ProgressMoveTrip_GarageArrivalName
		{
			get
			{
				return this._ProgressMoveTrip_GarageArrivalName;
			}
			set
			{
				if ((this._ProgressMoveTrip_GarageArrivalName != value))
				{
					this.SendPropertyChanging();
					this._ProgressMoveTrip_GarageArrivalName = value;
					this.SendPropertyChanged("ProgressMoveTrip_GarageArrivalName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveTrip_GarageArrival", DbType="DateTime")]
		public System.Nullable<System.DateTime> ProgressMoveTrip_GarageArrival
		{
			get
			{
				return this._ProgressMoveTrip_GarageArrival;
			}
			set
			{
				if ((this._ProgressMoveTrip_GarageArrival != value))
				{
					this.SendPropertyChanging();
					this._ProgressMoveTrip_GarageArrival = value;
					this.SendPropertyChanged("ProgressMoveTrip_GarageArrival");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveTrip_MaxSpeed", DbType="Int NOT NULL")]
		public int ProgressMoveTrip_MaxSpeed
		{
			get
			{
				return this._ProgressMoveTrip_MaxSpeed;
			}
			set
			{
				if ((this._ProgressMoveTrip_MaxSpeed != value))
				{
					this.SendPropertyChanging();
					this._ProgressMoveTrip_MaxSpeed = value;
					this.SendPropertyChanged("ProgressMoveTrip_MaxSpeed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveTrip_OperationSpeed", DbType="Int NOT NULL")]
		public int ProgressMoveTrip_OperationSpeed
		{
			get
			{
				return this._ProgressMoveTrip_OperationSpeed;
			}
			set
			{
				if ((this._ProgressMoveTrip_OperationSpeed != value))
				{
					this.SendPropertyChanging();
					this._ProgressMoveTrip_OperationSpeed = value;
					this.SendPropertyChanged("ProgressMoveTrip_OperationSpeed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveTrip_SheduleSpeed", DbType="Int NOT NULL")]
		public int ProgressMoveTrip_SheduleSpeed
		{
			get
			{
				return this._ProgressMoveTrip_SheduleSpeed;
			}
			set
			{
				if ((this._ProgressMoveTrip_SheduleSpeed != value))
				{
					this.SendPropertyChanging();
					this._ProgressMoveTrip_SheduleSpeed = value;
					this.SendPropertyChanged("ProgressMoveTrip_SheduleSpeed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressMoveTrip_LengthWay", DbType="Int NOT NULL")]
		public int ProgressMoveTrip_LengthWay
		{
			get
			{
				return this._ProgressMoveTrip_LengthWay;
			}
			set
			{
				if ((this._ProgressMoveTrip_LengthWay != value))
				{
					this.SendPropertyChanging();
					this._ProgressMoveTrip_LengthWay = value;
					this.SendPropertyChanged("ProgressMoveTrip_LengthWay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProgressMoveReport_ProgressMoveTrip", Storage="_ProgressMoveReport", ThisKey="ProgressMoveReport_ID", OtherKey="ProgressMoveReport_ID", IsForeignKey=true)]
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
						previousValue.ProgressMoveTrips.Remove(this);
					}
					this._ProgressMoveReport.Entity = value;
					if ((value != null))
					{
						value.ProgressMoveTrips.Add(this);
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
	#pragma warning restore 1591
}
