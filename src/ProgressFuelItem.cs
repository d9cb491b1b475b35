/*
 * Maps one row of dbo.ProgressFuelItems to a tracked object holding volumes, start and finish
 * times, an event code, a position and an areas string. Each item belongs to one
 * ProgressFuelBoxReport through ProgressFuelBoxReport_ID and owns a set of ProgressFuelHistory
 * rows that match its ProgressFuelItem_ID. Each scalar setter runs in a fixed order: a partial
 * Changing hook, PropertyChanging, the field write, PropertyChanged, then a partial Changed hook.
 * The ProgressFuelBoxReport setter works together with that report's attach and detach callbacks.
 * Either side can start a change, and both the references and the key number end up matching.
 */
namespace Navigator.Brivetia.Services.WSGaltavoReports
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProgressFuelItems")]
	public partial class ProgressFuelItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// All instances share one args object whose property name is empty, so PropertyChanging
		/// listeners are not told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ProgressFuelItem_ID;
		
		/// <summary>
		/// The foreign key number; the ProgressFuelBoxReport setter writes it directly so that it
		/// matches the referenced report's ProgressFueBoxlReports_ID.
		/// </summary>
		private int _ProgressFuelBoxReport_ID;
		
		private decimal _ProgressFuelItem_Volume;
		
		private decimal _ProgressFuelItem_StartVolume;
		
		private decimal _ProgressFuelItem_FinishVolume;
		
		private System.DateTime _ProgressFuelItem_StartTime;
		
		private System.DateTime _ProgressFuelItem_FinishTime;
		
		private string _ProgressFuelItem_EventCode;
		
		private decimal _ProgressFuelItem_Latitude;
		
		private decimal _ProgressFuelItem_Longitude;
		
		private string _ProgressFuelItem_Areas;
		
		/// <summary>
		/// Histories whose ProgressFuelItem_ID equals this item's key; the constructor attaches
		/// callbacks that set each history's back reference.
		/// </summary>
		private EntitySet<ProgressFuelHistory> _ProgressFuelHistories;
		
		/// <summary>
		/// Default means nothing loaded or assigned yet, which is the only state in which
		/// ProgressFuelBoxReport_ID may be set as a number.
		/// </summary>
		private EntityRef<ProgressFuelBoxReport> _ProgressFuelBoxReport;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Calls to any of these hooks that no other part of this partial class implements do
		/// nothing and their arguments are not evaluated.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnProgressFuelItem_IDChanging(int value);
		partial void OnProgressFuelItem_IDChanged();
		partial void OnProgressFuelBoxReport_IDChanging(int value);
		partial void OnProgressFuelBoxReport_IDChanged();
		partial void OnProgressFuelItem_VolumeChanging(decimal value);
		partial void OnProgressFuelItem_VolumeChanged();
		partial void OnProgressFuelItem_StartVolumeChanging(decimal value);
		partial void OnProgressFuelItem_StartVolumeChanged();
		partial void OnProgressFuelItem_FinishVolumeChanging(decimal value);
		partial void OnProgressFuelItem_FinishVolumeChanged();
		partial void OnProgressFuelItem_StartTimeChanging(System.DateTime value);
		partial void OnProgressFuelItem_StartTimeChanged();
		partial void OnProgressFuelItem_FinishTimeChanging(System.DateTime value);
		partial void OnProgressFuelItem_FinishTimeChanged();
		partial void OnProgressFuelItem_EventCodeChanging(string value);
		partial void OnProgressFuelItem_EventCodeChanged();
		partial void OnProgressFuelItem_LatitudeChanging(decimal value);
		partial void OnProgressFuelItem_LatitudeChanged();
		partial void OnProgressFuelItem_LongitudeChanging(decimal value);
		partial void OnProgressFuelItem_LongitudeChanged();
		partial void OnProgressFuelItem_AreasChanging(string value);
		partial void OnProgressFuelItem_AreasChanged();
		#endregion
		
		public ProgressFuelItem()
		{
			// Adding a history to the set runs attach_ProgressFuelHistories and removing one runs
			// detach_ProgressFuelHistories, so collection edits also update each history's
			// reference to this item.
			this._ProgressFuelHistories = new EntitySet<ProgressFuelHistory>(new Action<ProgressFuelHistory>(this.attach_ProgressFuelHistories), new Action<ProgressFuelHistory>(this.detach_ProgressFuelHistories));
			this._ProgressFuelBoxReport = default(EntityRef<ProgressFuelBoxReport>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity key filled by the database; AutoSync.OnInsert copies it back into this field
		/// after the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressFuelItem_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ProgressFuelItem_ID
		{
			get
			{
				return this._ProgressFuelItem_ID;
			}
			set
			{
				// Setting the current value again raises no events and calls no hooks.
				if ((this._ProgressFuelItem_ID != value))
				{
					this.OnProgressFuelItem_IDChanging(value);
					// Raised before the write so that a change tracker can keep the original
					// value.
					this.SendPropertyChanging();
					this._ProgressFuelItem_ID = value;
					this.SendPropertyChanged("ProgressFuelItem_ID");
					this.OnProgressFuelItem_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressFuelBoxReport_ID", DbType="Int NOT NULL")]
		public int ProgressFuelBoxReport_ID
		{
			get
			{
				return this._ProgressFuelBoxReport_ID;
			}
			set
			{
				if ((this._ProgressFuelBoxReport_ID != value))
				{
					// After the reference is loaded or assigned, a different number here throws
					// ForeignKeyReferenceAlreadyHasValueException; the key then changes only
					// through the ProgressFuelBoxReport property.
					if (this._ProgressFuelBoxReport.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnProgressFuelBoxReport_IDChanging(value);
					this.SendPropertyChanging();
					this._ProgressFuelBoxReport_ID = value;
					this.SendPropertyChanged("ProgressFuelBoxReport_ID");
					this.OnProgressFuelBoxReport_IDChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(22,10) keeps ten decimal places and up to twelve digits before the point; the
		/// same type is used for both volumes and both coordinates below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressFuelItem_Volume", DbType="Decimal(22,10) NOT NULL")]
		public decimal ProgressFuelItem_Volume
		{
			get
			{
				return this._ProgressFuelItem_Volume;
			}
			set
			{
				// Decimal comparison is by value, so 2.5 and 2.50 are equal and no change is
				// raised.
				if ((this._ProgressFuelItem_Volume != value))
				{
					this.OnProgressFuelItem_VolumeChanging(value);
					this.SendPropertyChanging();
					this._ProgressFuelItem_Volume = value;
					this.SendPropertyChanged("ProgressFuelItem_Volume");
					this.OnProgressFuelItem_VolumeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressFuelItem_StartVolume", DbType="Decimal(22,10) NOT NULL")]
		public decimal ProgressFuelItem_StartVolume
		{
			get
			{
				return this._ProgressFuelItem_StartVolume;
			}
			set
			{
				if ((this._ProgressFuelItem_StartVolume != value))
				{
					this.OnProgressFuelItem_StartVolumeChanging(value);
					this.SendPropertyChanging();
					this._ProgressFuelItem_StartVolume = value;
					this.SendPropertyChanged("ProgressFuelItem_StartVolume");
					this.OnProgressFuelItem_StartVolumeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressFuelItem_FinishVolume", DbType="Decimal(22,10) NOT NULL")]
		public decimal ProgressFuelItem_FinishVolume
		{
			get
			{
				return this._ProgressFuelItem_FinishVolume;
			}
			set
			{
				if ((this._ProgressFuelItem_FinishVolume != value))
				{
					this.OnProgressFuelItem_FinishVolumeChanging(value);
					this.SendPropertyChanging();
					this._ProgressFuelItem_FinishVolume = value;
					this.SendPropertyChanged("ProgressFuelItem_FinishVolume");
					this.OnProgressFuelItem_FinishVolumeChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped as SQL DateTime NOT NULL; the setter does not check that the finish time comes
		/// after the start time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressFuelItem_StartTime", DbType="DateTime NOT NULL")]
		public System.DateTime ProgressFuelItem_StartTime
		{
			get
			{
				return this._ProgressFuelItem_StartTime;
			}
			set
			{
				if ((this._ProgressFuelItem_StartTime != value))
				{
					this.OnProgressFuelItem_StartTimeChanging(value);
					this.SendPropertyChanging();
					this._ProgressFuelItem_StartTime = value;
					this.SendPropertyChanged("ProgressFuelItem_StartTime");
					this.OnProgressFuelItem_StartTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressFuelItem_FinishTime", DbType="DateTime NOT NULL")]
		public System.DateTime ProgressFuelItem_FinishTime
		{
			get
			{
				return this._ProgressFuelItem_FinishTime;
			}
			set
			{
				if ((this._ProgressFuelItem_FinishTime != value))
				{
					this.OnProgressFuelItem_FinishTimeChanging(value);
					this.SendPropertyChanging();
					this._ProgressFuelItem_FinishTime = value;
					this.SendPropertyChanged("ProgressFuelItem_FinishTime");
					this.OnProgressFuelItem_FinishTimeChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL with CanBeNull=false and at most ten characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressFuelItem_EventCode", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string ProgressFuelItem_EventCode
		{
			get
			{
				return this._ProgressFuelItem_EventCode;
			}
			set
			{
				if ((this._ProgressFuelItem_EventCode != value))
				{
					this.OnProgressFuelItem_EventCodeChanging(value);
					this.SendPropertyChanging();
					this._ProgressFuelItem_EventCode = value;
					this.SendPropertyChanged("ProgressFuelItem_EventCode");
					this.OnProgressFuelItem_EventCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressFuelItem_Latitude", DbType="Decimal(22,10) NOT NULL")]
		public decimal ProgressFuelItem_Latitude
		{
			get
			{
				return this._ProgressFuelItem_Latitude;
			}
			set
			{
				if ((this._ProgressFuelItem_Latitude != value))
				{
					this.OnProgressFuelItem_LatitudeChanging(value);
					this.SendPropertyChanging();
					this._ProgressFuelItem_Latitude = value;
					this.SendPropertyChanged("ProgressFuelItem_Latitude");
					this.OnProgressFuelItem_LatitudeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressFuelItem_Longitude", DbType="Decimal(22,10) NOT NULL")]
		public decimal ProgressFuelItem_Longitude
		{
			get
			{
				return this._ProgressFuelItem_Longitude;
			}
			set
			{
				if ((this._ProgressFuelItem_Longitude != value))
				{
					this.OnProgressFuelItem_LongitudeChanging(value);
					this.SendPropertyChanging();
					this._ProgressFuelItem_Longitude = value;
					this.SendPropertyChanged("ProgressFuelItem_Longitude");
					this.OnProgressFuelItem_LongitudeChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL with CanBeNull=false and at most 2000 characters; the setter stores the string
		/// as given and does not parse it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressFuelItem_Areas", DbType="NVarChar(2000) NOT NULL", CanBeNull=false)]
		public string ProgressFuelItem_Areas
		{
			get
			{
				return this._ProgressFuelItem_Areas;
			}
			set
			{
				if ((this._ProgressFuelItem_Areas != value))
				{
					this.OnProgressFuelItem_AreasChanging(value);
					this.SendPropertyChanging();
					this._ProgressFuelItem_Areas = value;
					this.SendPropertyChanged("ProgressFuelItem_Areas");
					this.OnProgressFuelItem_AreasChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProgressFuelItem_ProgressFuelHistory", Storage="_ProgressFuelHistories", ThisKey="ProgressFuelItem_ID", OtherKey="ProgressFuelItem_ID")]
		public EntitySet<ProgressFuelHistory> ProgressFuelHistories
		{
			get
			{
				return this._ProgressFuelHistories;
			}
			set
			{
				// Assign swaps the whole contents of the set; histories removed and added go
				// through the detach and attach callbacks.
				this._ProgressFuelHistories.Assign(value);
			}
		}
		
		/// <summary>
		/// This side holds the key: ThisKey ProgressFuelBoxReport_ID matches the report's
		/// ProgressFueBoxlReports_ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProgressFuelBoxReport_ProgressFuelItem", Storage="_ProgressFuelBoxReport", ThisKey="ProgressFuelBoxReport_ID", OtherKey="ProgressFueBoxlReports_ID", IsForeignKey=true)]
		public ProgressFuelBoxReport ProgressFuelBoxReport
		{
			get
			{
				return this._ProgressFuelBoxReport.Entity;
			}
			set
			{
				ProgressFuelBoxReport previousValue = this._ProgressFuelBoxReport.Entity;
				// Also runs when the value is unchanged but the reference is still unloaded, so
				// even a first assignment of null marks it as assigned.
				if (((previousValue != value) 
							|| (this._ProgressFuelBoxReport.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing first stops a loop: Remove on the old report's set calls
						// detach_ProgressFuelItems, which assigns null here again; that nested
						// call finds the reference already null and returns at once.
						this._ProgressFuelBoxReport.Entity = null;
						previousValue.ProgressFuelItems.Remove(this);
					}
					// Set before Add for the same reason: if Add calls attach_ProgressFuelItems,
					// it assigns this same report again, and the nested call finds nothing to
					// change.
					this._ProgressFuelBoxReport.Entity = value;
					if ((value != null))
					{
						value.ProgressFuelItems.Add(this);
						// Example: assigning a report whose key is 12 sets this item's key to 12
						// through the field, since the key's property setter would now throw.
						this._ProgressFuelBoxReport_ID = value.ProgressFueBoxlReports_ID;
					}
					else
					{
						// With no report, the key falls back to 0.
						this._ProgressFuelBoxReport_ID = default(int);
					}
					this.SendPropertyChanged("ProgressFuelBoxReport");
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
				// Each raise builds new args that carry the property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_ProgressFuelHistories(ProgressFuelHistory entity)
		{
			this.SendPropertyChanging();
			// Pointing the history at this item lets the history's own setter update its side of
			// the relation.
			entity.ProgressFuelItem = this;
		}
		
		private void detach_ProgressFuelHistories(ProgressFuelHistory entity)
		{
			this.SendPropertyChanging();
			// Removing a history from the set clears its reference to this item.
			entity.ProgressFuelItem = null;
		}
	}
}
