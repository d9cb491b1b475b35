/*
 * Maps a row of the dbo.Sources table for LINQ to SQL change tracking. Each column setter does
 * nothing when the value is unchanged; otherwise it raises PropertyChanging, stores the value,
 * then raises PropertyChanged with the property name, which lets a DataContext see the edit. Two
 * EntitySet collections hold this source's ZigBee measures and sensor measures. Their attach and
 * detach callbacks set or clear each child's Source reference, so the child's link stays in step
 * with the collection.
 */
using System.ComponentModel;
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace Navigator.Brivetia.Services.WSGaltavoReports
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Sources")]
	public class Source : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// event, so a handler learns that something is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Source_ID;
		
		private string _Source_Code;
		
		private int _Source_SerialNumber;
		
		private string _Source_Model;
		
		private string _Source_SubModel;
		
		private string _Source_Version;
		
		private System.DateTime _Source_DateTimeRegistration;
		
		private string _Source_Info;
		
		private int _Source_Activity;
		
		private EntitySet<ZigBeeMeasure> _ZigBeeMeasures;
		
		private EntitySet<ZigBeeSensorMeasure> _ZigBeeSensorMeasures;
		
		/// <summary>
		/// The sets are created with the attach and detach callbacks, so adding a child to either
		/// collection points that child's Source at this object, and removing it clears Source.
		/// </summary>
		public Source()
		{
			this._ZigBeeMeasures = new EntitySet<ZigBeeMeasure>(new Action<ZigBeeMeasure>(this.attach_ZigBeeMeasures), new Action<ZigBeeMeasure>(this.detach_ZigBeeMeasures));
			this._ZigBeeSensorMeasures = new EntitySet<ZigBeeSensorMeasure>(new Action<ZigBeeSensorMeasure>(this.attach_ZigBeeSensorMeasures), new Action<ZigBeeSensorMeasure>(this.detach_ZigBeeSensorMeasures));
		}
		
		/// <summary>
		/// Identity primary key that the database fills. AutoSync.OnInsert reads the generated
		/// value back into the object after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Source_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Source_ID
		{
			get
			{
				return this._Source_ID;
			}
			set
			{
				// The equality check means assigning the current value raises no events and marks
				// nothing as changed.
				if ((this._Source_ID != value))
				{
					this.SendPropertyChanging();
					this._Source_ID = value;
					this.SendPropertyChanged("Source_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Source_Code", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string Source_Code
		{
			get
			{
				return this._Source_Code;
			}
			set
			{
				if ((this._Source_Code != value))
				{
					this.SendPropertyChanging();
					this._Source_Code = value;
					this.SendPropertyChanged("Source_Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Source_SerialNumber", DbType="Int NOT NULL")]
		public int Source_SerialNumber
		{
			get
			{
				return this._Source_SerialNumber;
			}
			set
			{
				if ((this._Source_SerialNumber != value))
				{
					this.SendPropertyChanging();
					this._Source_SerialNumber = value;
					this.SendPropertyChanged("Source_SerialNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Source_Model", DbType="NVarChar(32) NOT NULL", CanBeNull=false)]
		public string Source_Model
		{
			get
			{
				return this._Source_Model;
			}
			set
			{
				if ((this._Source_Model != value))
				{
					this.SendPropertyChanging();
					this._Source_Model = value;
					this.SendPropertyChanged("Source_Model");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Source_SubModel", DbType="NVarChar(32) NOT NULL", CanBeNull=false)]
		public string Source_SubModel
		{
			get
			{
				return this._Source_SubModel;
			}
			set
			{
				if ((this._Source_SubModel != value))
				{
					this.SendPropertyChanging();
					this._Source_SubModel = value;
					this.SendPropertyChanged("Source_SubModel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Source_Version", DbType="NVarChar(32) NOT NULL", CanBeNull=false)]
		public string Source_Version
		{
			get
			{
				return this._Source_Version;
			}
			set
			{
				if ((this._Source_Version != value))
				{
					this.SendPropertyChanging();
					this._Source_Version = value;
					this.SendPropertyChanged("Source_Version");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Source_DateTimeRegistration", DbType="DateTime NOT NULL")]
		public System.DateTime Source_DateTimeRegistration
		{
			get
			{
				return this._Source_DateTimeRegistration;
			}
			set
			{
				if ((this._Source_DateTimeRegistration != value))
				{
					this.SendPropertyChanging();
					this._Source_DateTimeRegistration = value;
					this.SendPropertyChanged("Source_DateTimeRegistration");
				}
			}
		}
		
		/// <summary>
		/// Info is the one text column without NOT NULL, so it may hold null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Source_Info", DbType="NVarChar(2000)")]
		public string Source_Info
		{
			get
			{
				return this._Source_Info;
			}
			set
			{
				if ((this._Source_Info != value))
				{
					this.SendPropertyChanging();
					this._Source_Info = value;
					this.SendPropertyChanged("Source_Info");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Source_Activity", DbType="Int NOT NULL")]
		public int Source_Activity
		{
			get
			{
				return this._Source_Activity;
			}
			set
			{
				if ((this._Source_Activity != value))
				{
					this.SendPropertyChanging();
					this._Source_Activity = value;
					this.SendPropertyChanged("Source_Activity");
				}
			}
		}
		
		/// <summary>
		/// Links rows by equal Source_ID on both sides.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Source_ZigBeeMeasure", Storage="_ZigBeeMeasures", ThisKey="Source_ID", OtherKey="Source_ID")]
		public EntitySet<ZigBeeMeasure> ZigBeeMeasures
		{
			get
			{
				return this._ZigBeeMeasures;
			}
			// Assign replaces the contents of the existing set rather than the set object, so the
			// attach and detach callbacks keep running for the new items.
			set
			{
				this._ZigBeeMeasures.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Source_ZigBeeSensorMeasure", Storage="_ZigBeeSensorMeasures", ThisKey="Source_ID", OtherKey="Source_ID")]
		public EntitySet<ZigBeeSensorMeasure> ZigBeeSensorMeasures
		{
			get
			{
				return this._ZigBeeSensorMeasures;
			}
			set
			{
				this._ZigBeeSensorMeasures.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before a field changes, and by the attach and detach callbacks before a child
		/// link changes. It only notifies when a handler is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the new value is stored, and carries the property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Raises the changing notification first, then points the added child back at this source.
		/// </summary>
		private void attach_ZigBeeMeasures(ZigBeeMeasure entity)
		{
			this.SendPropertyChanging();
			entity.Source = this;
		}
		
		/// <summary>
		/// Clears the removed child's Source reference after notifying.
		/// </summary>
		private void detach_ZigBeeMeasures(ZigBeeMeasure entity)
		{
			this.SendPropertyChanging();
			entity.Source = null;
		}
		
		private void attach_ZigBeeSensorMeasures(ZigBeeSensorMeasure entity)
		{
			this.SendPropertyChanging();
			entity.Source = this;
		}
		
		private void detach_ZigBeeSensorMeasures(ZigBeeSensorMeasure entity)
		{
			this.SendPropertyChanging();
			entity.Source = null;
		}
	}
}
