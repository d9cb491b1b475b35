/*
 * Maps one row of dbo.ProgressFuelBoxReports to an object that LINQ to SQL can track: a box
 * number, a config code and start, finish and use volumes. Each row belongs to one
 * ProgressFuelReport through ProgressFuelReport_ID and owns a set of ProgressFuelItem rows that
 * point back through their ProgressFuelBoxReport_ID. Each scalar setter runs in the same order: a
 * partial Changing hook, PropertyChanging, the field write, PropertyChanged, then a partial
 * Changed hook. The ProgressFuelReport setter and the item set's attach and detach callbacks keep
 * both ends of each relation and the foreign key numbers in step.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProgressFuelBoxReports")]
	public partial class ProgressFuelBoxReport : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One args object with an empty property name is reused for every PropertyChanging raise,
		/// so listeners learn that the entity is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ProgressFueBoxlReports_ID;
		
		private int _ProgressFueBoxlReports_FuelBoxNumber;
		
		private string _ProgressFuelBoxReport_ConfigCode;
		
		/// <summary>
		/// Foreign key to the owning report, and the field behind ProgressFuelReport_ID; the
		/// ProgressFuelReport setter writes this field directly so that it matches the referenced
		/// report.
		/// </summary>
		private int _ProgressFuelReport_ID;
		
		private decimal _ProgressFuelBoxReport_StartVolume;
		
		private decimal _ProgressFuelBoxReport_FinishVolume;
		
		private decimal _ProgressFuelBoxReport_UseVolume;
		
		/// <summary>
		/// Items whose ProgressFuelBoxReport_ID equals this report's ProgressFueBoxlReports_ID; the
		/// constructor wires its add and remove callbacks.
		/// </summary>
		private EntitySet<ProgressFuelItem> _ProgressFuelItems;
		
		/// <summary>
		/// Starts at its default, meaning nothing is loaded or assigned; while that holds,
		/// ProgressFuelReport_ID may be set as a plain number.
		/// </summary>
		private EntityRef<ProgressFuelReport> _ProgressFuelReport;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// If no other part of this partial class implements these hooks, calls to them do nothing
		/// and their arguments are not evaluated.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnProgressFueBoxlReports_IDChanging(int value);
		partial void OnProgressFueBoxlReports_IDChanged();
		partial void OnProgressFueBoxlReports_FuelBoxNumberChanging(int value);
		partial void OnProgressFueBoxlReports_FuelBoxNumberChanged();
		partial void OnProgressFuelBoxReport_ConfigCodeChanging(string value);
		partial void OnProgressFuelBoxReport_ConfigCodeChanged();
		partial void OnProgressFuelReport_IDChanging(int value);
		partial void OnProgressFuelReport_IDChanged();
		partial void OnProgressFuelBoxReport_StartVolumeChanging(decimal value);
		partial void OnProgressFuelBoxReport_StartVolumeChanged();
		partial void OnProgressFuelBoxReport_FinishVolumeChanging(decimal value);
		partial void OnProgressFuelBoxReport_FinishVolumeChanged();
		partial void OnProgressFuelBoxReport_UseVolumeChanging(decimal value);
		partial void OnProgressFuelBoxReport_UseVolumeChanged();
		#endregion
		
		public ProgressFuelBoxReport()
		{
			// The set calls attach_ProgressFuelItems for each item added and
			// detach_ProgressFuelItems for each item removed, so changes made on the collection
			// side also update each item's back reference.
			this._ProgressFuelItems = new EntitySet<ProgressFuelItem>(new Action<ProgressFuelItem>(this.attach_ProgressFuelItems), new Action<ProgressFuelItem>(this.detach_ProgressFuelItems));
			this._ProgressFuelReport = default(EntityRef<ProgressFuelReport>);
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this identity key, and AutoSync.OnInsert reads it back after
		/// insert; a new object holds 0 here unless something sets it first.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressFueBoxlReports_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ProgressFueBoxlReports_ID
		{
			get
			{
				return this._ProgressFueBoxlReports_ID;
			}
			set
			{
				// Events and hooks fire only on a real change, so setting the current value again
				// does not mark the entity as modified.
				if ((this._ProgressFueBoxlReports_ID != value))
				{
					this.OnProgressFueBoxlReports_IDChanging(value);
					// PropertyChanging is raised before the field is written so that a change
					// tracker can record the old value first.
					this.SendPropertyChanging();
					this._ProgressFueBoxlReports_ID = value;
					this.SendPropertyChanged("ProgressFueBoxlReports_ID");
					this.OnProgressFueBoxlReports_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressFueBoxlReports_FuelBoxNumber", DbType="Int NOT NULL")]
		public int ProgressFueBoxlReports_FuelBoxNumber
		{
			get
			{
				return this._ProgressFueBoxlReports_FuelBoxNumber;
			}
			set
			{
				if ((this._ProgressFueBoxlReports_FuelBoxNumber != value))
				{
					this.OnProgressFueBoxlReports_FuelBoxNumberChanging(value);
					this.SendPropertyChanging();
					this._ProgressFueBoxlReports_FuelBoxNumber = value;
					this.SendPropertyChanged("ProgressFueBoxlReports_FuelBoxNumber");
					this.OnProgressFueBoxlReports_FuelBoxNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped NOT NULL with CanBeNull=false and a limit of 250 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressFuelBoxReport_ConfigCode", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string ProgressFuelBoxReport_ConfigCode
		{
			get
			{
				return this._ProgressFuelBoxReport_ConfigCode;
			}
			set
			{
				if ((this._ProgressFuelBoxReport_ConfigCode != value))
				{
					this.OnProgressFuelBoxReport_ConfigCodeChanging(value);
					this.SendPropertyChanging();
					this._ProgressFuelBoxReport_ConfigCode = value;
					this.SendPropertyChanged("ProgressFuelBoxReport_ConfigCode");
					this.OnProgressFuelBoxReport_ConfigCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressFuelReport_ID", DbType="Int NOT NULL")]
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
					// Once the reference has been loaded or assigned, the key may only change
					// through the ProgressFuelReport property; writing a different number here
					// throws instead.
					if (this._ProgressFuelReport.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnProgressFuelReport_IDChanging(value);
					this.SendPropertyChanging();
					this._ProgressFuelReport_ID = value;
					this.SendPropertyChanged("ProgressFuelReport_ID");
					this.OnProgressFuelReport_IDChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,3) stores three decimal places and at most seven digits before the point, so
		/// 1234567.125 fits and 12345678 does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressFuelBoxReport_StartVolume", DbType="Decimal(10,3) NOT NULL")]
		public decimal ProgressFuelBoxReport_StartVolume
		{
			get
			{
				return this._ProgressFuelBoxReport_StartVolume;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so changing 5.0 to 5.000 raises
				// nothing.
				if ((this._ProgressFuelBoxReport_StartVolume != value))
				{
					this.OnProgressFuelBoxReport_StartVolumeChanging(value);
					this.SendPropertyChanging();
					this._ProgressFuelBoxReport_StartVolume = value;
					this.SendPropertyChanged("ProgressFuelBoxReport_StartVolume");
					this.OnProgressFuelBoxReport_StartVolumeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressFuelBoxReport_FinishVolume", DbType="Decimal(10,3) NOT NULL")]
		public decimal ProgressFuelBoxReport_FinishVolume
		{
			get
			{
				return this._ProgressFuelBoxReport_FinishVolume;
			}
			set
			{
				if ((this._ProgressFuelBoxReport_FinishVolume != value))
				{
					this.OnProgressFuelBoxReport_FinishVolumeChanging(value);
					this.SendPropertyChanging();
					this._ProgressFuelBoxReport_FinishVolume = value;
					this.SendPropertyChanged("ProgressFuelBoxReport_FinishVolume");
					this.OnProgressFuelBoxReport_FinishVolumeChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as given; nothing in this class computes it from the start and finish volumes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressFuelBoxReport_UseVolume", DbType="Decimal(10,3) NOT NULL")]
		public decimal ProgressFuelBoxReport_UseVolume
		{
			get
			{
				return this._ProgressFuelBoxReport_UseVolume;
			}
			set
			{
				if ((this._ProgressFuelBoxReport_UseVolume != value))
				{
					this.OnProgressFuelBoxReport_UseVolumeChanging(value);
					this.SendPropertyChanging();
					this._ProgressFuelBoxReport_UseVolume = value;
					this.SendPropertyChanged("ProgressFuelBoxReport_UseVolume");
					this.OnProgressFuelBoxReport_UseVolumeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProgressFuelBoxReport_ProgressFuelItem", Storage="_ProgressFuelItems", ThisKey="ProgressFueBoxlReports_ID", OtherKey="ProgressFuelBoxReport_ID")]
		public EntitySet<ProgressFuelItem> ProgressFuelItems
		{
			get
			{
				return this._ProgressFuelItems;
			}
			set
			{
				// Assign replaces the set's contents, and items that leave or join pass through
				// the detach and attach callbacks.
				this._ProgressFuelItems.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as the one holding the key; ThisKey and OtherKey both name
		/// ProgressFuelReport_ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProgressFuelReport_ProgressFuelBoxReport", Storage="_ProgressFuelReport", ThisKey="ProgressFuelReport_ID", OtherKey="ProgressFuelReport_ID", IsForeignKey=true)]
		public ProgressFuelReport ProgressFuelReport
		{
			get
			{
				return this._ProgressFuelReport.Entity;
			}
			set
			{
				ProgressFuelReport previousValue = this._ProgressFuelReport.Entity;
				// The second test lets the first assignment go through even when the value equals
				// the unloaded default, so assigning null then still marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._ProgressFuelReport.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old report's collection is told, so
						// if that removal sets this property back to null, the nested call sees no
						// change and returns.
						this._ProgressFuelReport.Entity = null;
						previousValue.ProgressFuelBoxReports.Remove(this);
					}
					// Set before adding to the new report's collection, so if that add assigns
					// this property again, the nested call finds the same value already in place
					// and does nothing.
					this._ProgressFuelReport.Entity = value;
					if ((value != null))
					{
						value.ProgressFuelBoxReports.Add(this);
						// The field is written directly because the ProgressFuelReport_ID setter
						// would throw now that the reference holds a value.
						this._ProgressFuelReport_ID = value.ProgressFuelReport_ID;
					}
					else
					{
						// Detaching leaves the key at 0.
						this._ProgressFuelReport_ID = default(int);
					}
					this.SendPropertyChanged("ProgressFuelReport");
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
				// A new args object carries the property name for each raise.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Pointing the item at this report also copies this report's key into the item's
		/// ProgressFuelBoxReport_ID through the item's own setter.
		/// </summary>
		private void attach_ProgressFuelItems(ProgressFuelItem entity)
		{
			this.SendPropertyChanging();
			entity.ProgressFuelBoxReport = this;
		}
		
		/// <summary>
		/// Clearing the item's reference also sets its ProgressFuelBoxReport_ID to 0.
		/// </summary>
		private void detach_ProgressFuelItems(ProgressFuelItem entity)
		{
			this.SendPropertyChanging();
			entity.ProgressFuelBoxReport = null;
		}
	}
}
