#pragma warning disable 1591

namespace Navigator.Brivetia.Services.WSGaltavoReports
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="UniversalProgress")]
	public class UniversalProgressDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public UniversalProgressDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["UniversalProgressConnectionString"].ConnectionString, mappingSource)
		{
		}

		public UniversalProgressDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		public UniversalProgressDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		public UniversalProgressDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public UniversalProgressDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<ProgressReport> ProgressReports
		{
			get
			{
				return this.GetTable<ProgressReport>();
			}
		}
		
		public System.Data.Linq.Table<ProgressFuelHistory> ProgressFuelHistories
		{
			get
			{
				return this.GetTable<ProgressFuelHistory>();
			}
		}
		
		public System.Data.Linq.Table<ProgressEngineReport> ProgressEngineReports
		{
			get
			{
				return this.GetTable<ProgressEngineReport>();
			}
		}
		
		public System.Data.Linq.Table<ProgressMoveReport> ProgressMoveReports
		{
			get
			{
				return this.GetTable<ProgressMoveReport>();
			}
		}
		
		public System.Data.Linq.Table<ProgressMoveTrip> ProgressMoveTrips
		{
			get
			{
				return this.GetTable<ProgressMoveTrip>();
			}
		}
		
		public System.Data.Linq.Table<ProgressMoveStop> ProgressMoveStops
		{
			get
			{
				return this.GetTable<ProgressMoveStop>();
			}
		}
		
		public System.Data.Linq.Table<ProgressMoveRace> ProgressMoveRaces
		{
			get
			{
				return this.GetTable<ProgressMoveRace>();
			}
		}
		
		public System.Data.Linq.Table<ProgressFuelReport> ProgressFuelReports
		{
			get
			{
				return this.GetTable<ProgressFuelReport>();
			}
		}
		
		public System.Data.Linq.Table<ProgressFuelBoxReport> ProgressFuelBoxReports
		{
			get
			{
				return this.GetTable<ProgressFuelBoxReport>();
			}
		}
		
		public System.Data.Linq.Table<ProgressFuelItem> ProgressFuelItems
		{
			get
			{
				return this.GetTable<ProgressFuelItem>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProgressReports")]
	public class ProgressReport : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ProgressReport_ID;
		
		private int _ProgressReport_DateRef;
		
		private string _ProgressReport_GarageNumber;
		
		private EntitySet<ProgressEngineReport> _ProgressEngineReports;
		
		private EntitySet<ProgressMoveReport> _ProgressMoveReports;

		private EntitySet<ProgressFuelReport> _ProgressFuelReports;
    		
    		public ProgressReport()
		{
			this._ProgressEngineReports = new EntitySet<ProgressEngineReport>(new Action<ProgressEngineReport>(this.attach_ProgressEngineReports), new Action<ProgressEngineReport>(this.detach_ProgressEngineReports));
			this._ProgressMoveReports = new EntitySet<ProgressMoveReport>(new Action<ProgressMoveReport>(this.attach_ProgressMoveReports), new Action<ProgressMoveReport>(this.detach_ProgressMoveReports));
			this._ProgressFuelReports = new EntitySet<ProgressFuelReport>(new Action<ProgressFuelReport>(this.attach_ProgressFuelReports), new Action<ProgressFuelReport>(this.detach_ProgressFuelReports));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressReport_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._ProgressReport_ID = value;
					this.SendPropertyChanged("ProgressReport_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressReport_DateRef", DbType="Int NOT NULL")]
		public int ProgressReport_DateRef
		{
			get
			{
				return this._ProgressReport_DateRef;
			}
			set
			{
				if ((this._ProgressReport_DateRef != value))
				{
					this.SendPropertyChanging();
					this._ProgressReport_DateRef = value;
					this.SendPropertyChanged("ProgressReport_DateRef");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressReport_GarageNumber", DbType="NVarChar(32) NOT NULL", CanBeNull=false)]
		public string ProgressReport_GarageNumber
		{
			get
			{
				return this._ProgressReport_GarageNumber;
			}
			set
			{
				if ((this._ProgressReport_GarageNumber != value))
				{
					this.SendPropertyChanging();
					this._ProgressReport_GarageNumber = value;
					this.SendPropertyChanged("ProgressReport_GarageNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProgressReport_ProgressEngineReport", Storage="_ProgressEngineReports", ThisKey="ProgressReport_ID", OtherKey="ProgressReport_ID")]
		public EntitySet<ProgressEngineReport> ProgressEngineReports
		{
			get
			{
				return this._ProgressEngineReports;
			}
			set
			{
				this._ProgressEngineReports.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProgressReport_ProgressMoveReport", Storage="_ProgressMoveReports", ThisKey="ProgressReport_ID", OtherKey="ProgressReport_ID")]
		public EntitySet<ProgressMoveReport> ProgressMoveReports
		{
			get
			{
				return this._ProgressMoveReports;
			}
			set
			{
				this._ProgressMoveReports.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProgressReport_ProgressFuelReport", Storage="_ProgressFuelReports", ThisKey="ProgressReport_ID", OtherKey="ProgressReport_ID")]
		public EntitySet<ProgressFuelReport> ProgressFuelReports
		{
			get
			{
				return this._ProgressFuelReports;
			}
			set
			{
				this._ProgressFuelReports.Assign(value);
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

    		private void attach_ProgressEngineReports(ProgressEngineReport entity)
		{
			this.SendPropertyChanging();
			entity.ProgressReport = this;
		}
		
		private void detach_ProgressEngineReports(ProgressEngineReport entity)
		{
			this.SendPropertyChanging();
			entity.ProgressReport = null;
		}
		
		private void attach_ProgressMoveReports(ProgressMoveReport entity)
		{
			this.SendPropertyChanging();
			entity.ProgressReport = this;
		}
		
		private void detach_ProgressMoveReports(ProgressMoveReport entity)
		{
			this.SendPropertyChanging();
			entity.ProgressReport = null;
		}
		
		private void attach_ProgressFuelReports(ProgressFuelReport entity)
		{
			this.SendPropertyChanging();
			entity.ProgressReport = this;
		}
		
		private void detach_ProgressFuelReports(ProgressFuelReport entity)
		{
			this.SendPropertyChanging();
			entity.ProgressReport = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProgressFuelHistories")]
	public class ProgressFuelHistory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ProgressFuelHistory_ID;
		
		private int _ProgressFuelItem_ID;
		
		private System.DateTime _ProgressFuelHistory_TimeRef;
		
		private decimal _ProgressFuelHistory_Volume;

		private EntityRef<ProgressFuelItem> _ProgressFuelItem;

    		public ProgressFuelHistory()
		{
			this._ProgressFuelItem = default(EntityRef<ProgressFuelItem>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressFuelHistory_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ProgressFuelHistory_ID
		{
			get
			{
				return this._ProgressFuelHistory_ID;
			}
			set
			{
				if ((this._ProgressFuelHistory_ID != value))
				{
					this.SendPropertyChanging();
					this._ProgressFuelHistory_ID = value;
					this.SendPropertyChanged("ProgressFuelHistory_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressFuelItem_ID", DbType="Int NOT NULL")]
		public int ProgressFuelItem_ID
		{
			get
			{
				return this._ProgressFuelItem_ID;
			}
			set
			{
				if ((this._ProgressFuelItem_ID != value))
				{
					if (this._ProgressFuelItem.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProgressFuelItem_ID = value;
					this.SendPropertyChanged("ProgressFuelItem_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressFuelHistory_TimeRef", DbType="DateTime NOT NULL")]
		public System.DateTime ProgressFuelHistory_TimeRef
		{
			get
			{
				return this._ProgressFuelHistory_TimeRef;
			}
			set
			{
				if ((this._ProgressFuelHistory_TimeRef != value))
				{
					this.SendPropertyChanging();
					this._ProgressFuelHistory_TimeRef = value;
					this.SendPropertyChanged("ProgressFuelHistory_TimeRef");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressFuelHistory_Volume", DbType="Decimal(22,10) NOT NULL")]
		public decimal ProgressFuelHistory_Volume
		{
			get
			{
				return this._ProgressFuelHistory_Volume;
			}
			set
			{
				if ((this._ProgressFuelHistory_Volume != value))
				{
					this.SendPropertyChanging();
					this._ProgressFuelHistory_Volume = value;
					this.SendPropertyChanged("ProgressFuelHistory_Volume");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProgressFuelItem_ProgressFuelHistory", Storage="_ProgressFuelItem", ThisKey="ProgressFuelItem_ID", OtherKey="ProgressFuelItem_ID", IsForeignKey=true)]
		public ProgressFuelItem ProgressFuelItem
		{
			get
			{
				return this._ProgressFuelItem.Entity;
			}
			set
			{
				ProgressFuelItem previousValue = this._ProgressFuelItem.Entity;
				if (((previousValue != value) 
							|| (this._ProgressFuelItem.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ProgressFuelItem.Entity = null;
						previousValue.ProgressFuelHistories.Remove(this);
					}
					this._ProgressFuelItem.Entity = value;
					if ((value != null))
					{
						value.ProgressFuelHistories.Add(this);
						this._ProgressFuelItem_ID = value.ProgressFuelItem_ID;
					}
					else
					{
						this._ProgressFuelItem_ID = default(int);
					}
					this.SendPropertyChanged("ProgressFuelItem");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProgressEngineReports")]
	public class ProgressEngineReport : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ProgressEngineReport_ID;
		
		private int _ProgressReport_ID;
		
		private int _ProgressEngineReport_EngineWorkDuration;
		
		private int _ProgressEngineReport_Smena;

		private EntityRef<ProgressReport> _ProgressReport;

    		public ProgressEngineReport()
		{
			this._ProgressReport = default(EntityRef<ProgressReport>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressEngineReport_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ProgressEngineReport_ID
		{
			get
			{
				return this._ProgressEngineReport_ID;
			}
			set
			{
				if ((this._ProgressEngineReport_ID != value))
				{
					this.SendPropertyChanging();
					this._ProgressEngineReport_ID = value;
					this.SendPropertyChanged("ProgressEngineReport_ID");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressEngineReport_EngineWorkDuration", DbType="Int NOT NULL")]
		public int ProgressEngineReport_EngineWorkDuration
		{
			get
			{
				return this._ProgressEngineReport_EngineWorkDuration;
			}
			set
			{
				if ((this._ProgressEngineReport_EngineWorkDuration != value))
				{
					this.SendPropertyChanging();
					this._ProgressEngineReport_EngineWorkDuration = value;
					this.SendPropertyChanged("ProgressEngineReport_EngineWorkDuration");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressEngineReport_Smena", DbType="Int NOT NULL")]
		public int ProgressEngineReport_Smena
		{
			get
			{
				return this._ProgressEngineReport_Smena;
			}
			set
			{
				if ((this._ProgressEngineReport_Smena != value))
				{
					this.SendPropertyChanging();
					this._ProgressEngineReport_Smena = value;
					this.SendPropertyChanged("ProgressEngineReport_Smena");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProgressReport_ProgressEngineReport", Storage="_ProgressReport", ThisKey="ProgressReport_ID", OtherKey="ProgressReport_ID", IsForeignKey=true)]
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
						previousValue.ProgressEngineReports.Remove(this);
					}
					this._ProgressReport.Entity = value;
					if ((value != null))
					{
						value.ProgressEngineReports.Add(this);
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
	}
}
#pragma warning restore 1591
