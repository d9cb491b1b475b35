/*
 * Maps two related database tables for LINQ to SQL. ZigBeeMeasure is one controller record with
 * position, speed and status. ZigBeeSensorMeasure is a sensor reading linked to it through ZB_ID.
 * Both classes also point to a Source through Source_ID. Every setter raises PropertyChanging
 * before writing its field and PropertyChanged after, so a change tracker can see each edit. The
 * association setters keep a foreign-key field, the reference it names and the collection on the
 * other side in step.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;

namespace Navigator.Brivetia.Services.WSGaltavoReports
{
    /// <summary>
    /// Parent end of the measure–sensor relation, since its ZB_ID is the key that sensor rows point
    /// to. It is also a child of Source through Source_ID.
    /// </summary>
    [Table(Name="dbo.ZigBeeMeasures")]
    public class ZigBeeMeasure : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared args instance with an empty property name is reused for every
        /// PropertyChanging event, so no object is allocated per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ZB_ID;

        private int _ZB_SerialNumber;

        private int _ZB_RecordNumber;

        private int _ZB_LastRecord;

        private int _ZB_SensorCount;

        private int _ZB_SelfStatus;

        private int _ZB_RecordStatus;

        private int _ZB_GPSSTatus;

        private System.DateTime _ZB_EventTime;

        private decimal _ZB_Longitude;

        private decimal _ZB_Latitude;

        private int _ZB_Direction;

        private int _ZB_Speed;

        /// <summary>
        /// Nullable because a measure may have no source. It is kept equal to the key of the entity
        /// held in _Source whenever the Source property is assigned.
        /// </summary>
        private System.Nullable<int> _Source_ID;

        /// <summary>
        /// A plain nullable column with no association, so no reference or collection has to follow
        /// it.
        /// </summary>
        private System.Nullable<int> _SnapShot_ID;

        /// <summary>
        /// Created once in the constructor together with its add and remove handlers; the public
        /// setter fills this same instance instead of replacing it.
        /// </summary>
        private EntitySet<ZigBeeSensorMeasure> _ZigBeeSensorMeasures;

        /// <summary>
        /// Holds the Source that has been loaded or assigned; HasLoadedOrAssignedValue on it
        /// decides whether Source_ID may still be set directly.
        /// </summary>
        private EntityRef<Source> _Source;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
        
        public ZigBeeMeasure()
        {
            // Adding a sensor row to this set calls attach_ZigBeeSensorMeasures and removing one
            // calls detach_ZigBeeSensorMeasures, so the row's back-reference and key follow its
            // membership in the collection.
            this._ZigBeeSensorMeasures = new EntitySet<ZigBeeSensorMeasure>(new System.Action<ZigBeeSensorMeasure>(this.attach_ZigBeeSensorMeasures), new System.Action<ZigBeeSensorMeasure>(this.detach_ZigBeeSensorMeasures));
            // An empty reference with nothing loaded or assigned, which leaves Source_ID writable
            // until a Source is set.
            this._Source = default(EntityRef<Source>);
        }
        
        /// <summary>
        /// IDENTITY column: the database assigns the key on insert and AutoSync.OnInsert copies it
        /// back into _ZB_ID, so a new, unsaved measure holds 0 here.
        /// </summary>
        [Column(Storage="_ZB_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ZB_ID
        {
            get
            {
                return this._ZB_ID;
            }
            set
            {
                if ((this._ZB_ID != value))
                {
                    // Changing is raised before the field moves and Changed after it, with the
                    // name string matching the property so listeners can tell which value changed.
                    this.SendPropertyChanging();
                    this._ZB_ID = value;
                    this.SendPropertyChanged("ZB_ID");
                }
            }
        }
        
        [Column(Storage="_ZB_SerialNumber", DbType="Int NOT NULL")]
		public int ZB_SerialNumber
        {
            get
            {
                return this._ZB_SerialNumber;
            }
            set
            {
                if ((this._ZB_SerialNumber != value))
                {
                    this.SendPropertyChanging();
                    this._ZB_SerialNumber = value;
                    this.SendPropertyChanged("ZB_SerialNumber");
                }
            }
        }
        
        [Column(Storage="_ZB_RecordNumber", DbType="Int NOT NULL")]
		public int ZB_RecordNumber
        {
            get
            {
                return this._ZB_RecordNumber;
            }
            set
            {
                if ((this._ZB_RecordNumber != value))
                {
                    this.SendPropertyChanging();
                    this._ZB_RecordNumber = value;
                    this.SendPropertyChanged("ZB_RecordNumber");
                }
            }
        }
        
        [Column(Storage="_ZB_LastRecord", DbType="Int NOT NULL")]
		public int ZB_LastRecord
        {
            get
            {
                return this._ZB_LastRecord;
            }
            set
            {
                if ((this._ZB_LastRecord != value))
                {
                    this.SendPropertyChanging();
                    this._ZB_LastRecord = value;
                    this.SendPropertyChanged("ZB_LastRecord");
                }
            }
        }
        
        [Column(Storage="_ZB_SensorCount", DbType="Int NOT NULL")]
		public int ZB_SensorCount
        {
            get
            {
                return this._ZB_SensorCount;
            }
            set
            {
                if ((this._ZB_SensorCount != value))
                {
                    this.SendPropertyChanging();
                    this._ZB_SensorCount = value;
                    this.SendPropertyChanged("ZB_SensorCount");
                }
            }
        }
        
        [Column(Storage="_ZB_SelfStatus", DbType="Int NOT NULL")]
		public int ZB_SelfStatus
        {
            get
            {
                return this._ZB_SelfStatus;
            }
            set
            {
                if ((this._ZB_SelfStatus != value))
                {
                    this.SendPropertyChanging();
                    this._ZB_SelfStatus = value;
                    this.SendPropertyChanged("ZB_SelfStatus");
                }
            }
        }
        
        [Column(Storage="_ZB_RecordStatus", DbType="Int NOT NULL")]
		public int ZB_RecordStatus
        {
            get
            {
                return this._ZB_RecordStatus;
            }
            set
            {
                if ((this._ZB_RecordStatus != value))
                {
                    this.SendPropertyChanging();
                    this._ZB_RecordStatus = value;
                    this.SendPropertyChanged("ZB_RecordStatus");
                }
            }
        }

        /// <summary>
        /// Same notify-before, write, notify-after pattern as the other columns; the property name
        /// passed must stay spelled exactly as ZB_GPSSTatus.
        /// </summary>
        [Column(Storage="_ZB_GPSSTatus", DbType="Int NOT NULL")]
        public int ZB_GPSSTatus
        {
            get
            {
                return this._ZB_GPSSTatus;
            }
            set
            {
                if ((this._ZB_GPSSTatus != value))
                {
                    this.SendPropertyChanging();
                    this._ZB_GPSSTatus = value;
                    this.SendPropertyChanged("ZB_GPSSTatus");
                }
            }
        }
        
        [Column(Storage="_ZB_EventTime", DbType="DateTime NOT NULL")]
		public System.DateTime ZB_EventTime
        {
            get
            {
                return this._ZB_EventTime;
            }
            set
            {
                if ((this._ZB_EventTime != value))
                {
                    this.SendPropertyChanging();
                    this._ZB_EventTime = value;
                    this.SendPropertyChanged("ZB_EventTime");
                }
            }
        }
        
        /// <summary>
        /// Decimal(22,10) keeps 10 fractional digits, so a coordinate such as 37.6173000000 is
        /// stored without rounding.
        /// </summary>
        [Column(Storage="_ZB_Longitude", DbType="Decimal(22,10) NOT NULL")]
		public decimal ZB_Longitude
        {
            get
            {
                return this._ZB_Longitude;
            }
            set
            {
                if ((this._ZB_Longitude != value))
                {
                    this.SendPropertyChanging();
                    this._ZB_Longitude = value;
                    this.SendPropertyChanged("ZB_Longitude");
                }
            }
        }
        
        [Column(Storage="_ZB_Latitude", DbType="Decimal(22,10) NOT NULL")]
		public decimal ZB_Latitude
        {
            get
            {
                return this._ZB_Latitude;
            }
            set
            {
                if ((this._ZB_Latitude != value))
                {
                    this.SendPropertyChanging();
                    this._ZB_Latitude = value;
                    this.SendPropertyChanged("ZB_Latitude");
                }
            }
        }

        [Column(Storage="_ZB_Direction", DbType="Int NOT NULL")]
        public int ZB_Direction
        {
            get
            {
                return this._ZB_Direction;
            }
            set
            {
                if ((this._ZB_Direction != value))
                {
                    this.SendPropertyChanging();
                    this._ZB_Direction = value;
                    this.SendPropertyChanged("ZB_Direction");
                }
            }
        }

        [Column(Storage="_ZB_Speed", DbType="Int NOT NULL")]
        public int ZB_Speed
        {
            get
            {
                return this._ZB_Speed;
            }
            set
            {
                if ((this._ZB_Speed != value))
                {
                    this.SendPropertyChanging();
                    this._ZB_Speed = value;
                    this.SendPropertyChanged("ZB_Speed");
                }
            }
        }

        /// <summary>
        /// Declared as Int without NOT NULL, so the column accepts null and a measure can exist
        /// without a source.
        /// </summary>
        [Column(Storage="_Source_ID", DbType="Int")]
        public Nullable<int> Source_ID
        {
            get
            {
                return this._Source_ID;
            }
            set
            {
                if ((this._Source_ID != value))
                {
                    // Once the Source reference holds a loaded or assigned value, writing a
                    // different raw key throws ForeignKeyReferenceAlreadyHasValueException, so key
                    // and reference cannot disagree; change the source through the Source property
                    // instead. Assigning the same key never reaches this check.
                    if (this._Source.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Source_ID = value;
                    this.SendPropertyChanged("Source_ID");
                }
            }
        }

        [Column(Storage="_SnapShot_ID", DbType="Int")]
        public Nullable<int> SnapShot_ID
        {
            get
            {
                return this._SnapShot_ID;
            }
            set
            {
                if ((this._SnapShot_ID != value))
                {
                    this.SendPropertyChanging();
                    this._SnapShot_ID = value;
                    this.SendPropertyChanged("SnapShot_ID");
                }
            }
        }
        
        /// <summary>
        /// One measure to many sensor rows, matched where this measure's ZB_ID equals the sensor
        /// row's ZB_ID.
        /// </summary>
        [Association(Name="ZigBeeMeasure_ZigBeeSensorMeasure", Storage="_ZigBeeSensorMeasures", ThisKey="ZB_ID", OtherKey="ZB_ID")]
        public EntitySet<ZigBeeSensorMeasure> ZigBeeSensorMeasures
        {
            get
            {
                return this._ZigBeeSensorMeasures;
            }
            set
            {
                // Assign refills the existing set from the given items rather than swapping in a
                // new collection, so the handlers bound in the constructor stay attached.
                this._ZigBeeSensorMeasures.Assign(value);
            }
        }

        /// <summary>
        /// IsForeignKey=true marks this side as the one holding the key, Source_ID, that refers to
        /// Source.Source_ID.
        /// </summary>
        [Association(Name="Source_ZigBeeMeasure", Storage="_Source", ThisKey="Source_ID", OtherKey="Source_ID", IsForeignKey=true)]
        public Source Source
        {
            get
            {
                return this._Source.Entity;
            }
            set
            {
                // The old source is captured first so this measure can be removed from its
                // collection before the new one is stored.
                Source previousValue = this._Source.Entity;
                // The second test lets an assignment run even when old and new are equal, as long
                // as nothing has been loaded or assigned yet. For example, with Source_ID set
                // directly to 5 on an empty reference, assigning null still resets Source_ID to
                // null.
                if (((previousValue != value) 
                            || (this._Source.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove, so any call back into this
                        // setter from the old source's collection sees null on both sides with an
                        // assigned reference and does nothing.
                        this._Source.Entity = null;
                        previousValue.ZigBeeMeasures.Remove(this);
                    }
                    this._Source.Entity = value;
                    if ((value != null))
                    {
                        // Joins the new source's collection and copies its key, so a source whose
                        // Source_ID is 12 leaves this measure's Source_ID at 12. The key is
                        // written straight to the field, bypassing the Source_ID setter's
                        // exception check and its own notifications.
                        value.ZigBeeMeasures.Add(this);
                        this._Source_ID = value.Source_ID;
                    }
                    else
                    {
                        // With no source, the key becomes null so the stored row no longer refers
                        // to the previous one.
                        this._Source_ID = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Source");
                }
            }
        }

        /// <summary>
        /// Virtual so a subclass can hook in; listeners receive the shared empty-named args and so
        /// learn only that this entity is about to change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Allocates new args per call because each one carries the specific property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Raises Changing on this measure because its collection is changing, then sets the row's
        /// back-reference. Through the ZigBeeMeasure setter, that copies this measure's ZB_ID into
        /// the row, for example 57, or 0 while this measure is unsaved.
        /// </summary>
        private void attach_ZigBeeSensorMeasures(ZigBeeSensorMeasure entity)
        {
            this.SendPropertyChanging();
            entity.ZigBeeMeasure = this;
        }
        
        /// <summary>
        /// Clearing the back-reference goes through the row's ZigBeeMeasure setter, which sets the
        /// row's ZB_ID to null.
        /// </summary>
        private void detach_ZigBeeSensorMeasures(ZigBeeSensorMeasure entity)
        {
            this.SendPropertyChanging();
            entity.ZigBeeMeasure = null;
        }
    }

    /// <summary>
    /// Child of both a ZigBeeMeasure, through ZB_ID, and a Source, through Source_ID; it holds
    /// references only and no collections.
    /// </summary>
    [Table(Name="dbo.ZigBeeSensorMeasures")]
    public class ZigBeeSensorMeasure : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ZBS_ID;

        private int _ZBS_RecordNumber;
        
        private int _ZBS_ControllerRecordNumber;

        private string _ZBS_GlobalAddress;

        private int _ZBS_LocalAddress;

        private int _ZBS_Level;

        private int _ZBS_ADUT_1;

        private int _ZBS_ADUT_2;

        private int _ZBS_OutputMaska;

        private int _ZBS_OutputStatus;

        /// <summary>
        /// A nullable column with no association, so it can be set freely.
        /// </summary>
        private System.Nullable<int> _SnapShot_ID;

        /// <summary>
        /// Kept equal to the key of the Source held in _Source whenever Source is assigned.
        /// </summary>
        private System.Nullable<int> _Source_ID;

        /// <summary>
        /// Nullable, so a sensor row may exist without a parent measure; it is set through the
        /// ZigBeeMeasure property and by the parent's attach and detach handlers.
        /// </summary>
        private System.Nullable<int> _ZB_ID;

        private EntityRef<Source> _Source;

        private EntityRef<ZigBeeMeasure> _ZigBeeMeasure;

        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Both references start empty, so Source_ID and ZB_ID stay directly writable until a
        /// related entity is loaded or assigned.
        /// </summary>
        public ZigBeeSensorMeasure()
        {
            this._Source = default(EntityRef<Source>);
            this._ZigBeeMeasure = default(EntityRef<ZigBeeMeasure>);
        }
        
        /// <summary>
        /// Database-generated key that AutoSync.OnInsert copies back after insert; it is 0 before
        /// the row is saved.
        /// </summary>
        [Column(Storage="_ZBS_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ZBS_ID
        {
            get
            {
                return this._ZBS_ID;
            }
            set
            {
                if ((this._ZBS_ID != value))
                {
                    this.SendPropertyChanging();
                    this._ZBS_ID = value;
                    this.SendPropertyChanged("ZBS_ID");
                }
            }
        }
        
        [Column(Storage="_ZBS_RecordNumber", DbType="Int NOT NULL")]
		public int ZBS_RecordNumber
        {
            get
            {
                return this._ZBS_RecordNumber;
            }
            set
            {
                if ((this._ZBS_RecordNumber != value))
                {
                    this.SendPropertyChanging();
                    this._ZBS_RecordNumber = value;
                    this.SendPropertyChanged("ZBS_RecordNumber");
                }
            }
        }

        [Column(Storage="_ZBS_ControllerRecordNumber", DbType="Int NOT NULL")]
        public int ZBS_ControllerRecordNumber
        {
            get
            {
                return this._ZBS_ControllerRecordNumber;
            }
            set
            {
                if ((this._ZBS_ControllerRecordNumber != value))
                {
                    this.SendPropertyChanging();
                    this._ZBS_ControllerRecordNumber = value;
                    this.SendPropertyChanged("ZBS_ControllerRecordNumber");
                }
            }
        }

        /// <summary>
        /// NVarChar(16) NOT NULL with CanBeNull=false, yet the field is null on a new object until
        /// a value is assigned.
        /// </summary>
        [Column(Storage="_ZBS_GlobalAddress", DbType="NVarChar(16) NOT NULL", CanBeNull=false)]
		public string ZBS_GlobalAddress
        {
            get
            {
                return this._ZBS_GlobalAddress;
            }
            set
            {
                // Strings are compared by contents here, so an equal string raises no
                // notifications.
                if ((this._ZBS_GlobalAddress != value))
                {
                    this.SendPropertyChanging();
                    this._ZBS_GlobalAddress = value;
                    this.SendPropertyChanged("ZBS_GlobalAddress");
                }
            }
        }
        
        [Column(Storage="_ZBS_LocalAddress", DbType="Int NOT NULL")]
		public int ZBS_LocalAddress
        {
            get
            {
                return this._ZBS_LocalAddress;
            }
            set
            {
                if ((this._ZBS_LocalAddress != value))
                {
                    this.SendPropertyChanging();
                    this._ZBS_LocalAddress = value;
                    this.SendPropertyChanged("ZBS_LocalAddress");
                }
            }
        }
        
        [Column(Storage="_ZBS_Level", DbType="Int NOT NULL")]
		public int ZBS_Level
        {
            get
            {
                return this._ZBS_Level;
            }
            set
            {
                if ((this._ZBS_Level != value))
                {
                    this.SendPropertyChanging();
                    this._ZBS_Level = value;
                    this.SendPropertyChanged("ZBS_Level");
                }
            }
        }
        
        [Column(Storage="_ZBS_ADUT_1", DbType="Int NOT NULL")]
		public int ZBS_ADUT_1
        {
            get
            {
                return this._ZBS_ADUT_1;
            }
            set
            {
                if ((this._ZBS_ADUT_1 != value))
                {
                    this.SendPropertyChanging();
                    this._ZBS_ADUT_1 = value;
                    this.SendPropertyChanged("ZBS_ADUT_1");
                }
            }
        }
        
        [Column(Storage="_ZBS_ADUT_2", DbType="Int NOT NULL")]
		public int ZBS_ADUT_2
        {
            get
            {
                return this._ZBS_ADUT_2;
            }
            set
            {
                if ((this._ZBS_ADUT_2 != value))
                {
                    this.SendPropertyChanging();
                    this._ZBS_ADUT_2 = value;
                    this.SendPropertyChanged("ZBS_ADUT_2");
                }
            }
        }
        
        [Column(Storage="_ZBS_OutputMaska", DbType="Int NOT NULL")]
		public int ZBS_OutputMaska
        {
            get
            {
                return this._ZBS_OutputMaska;
            }
            set
            {
                if ((this._ZBS_OutputMaska != value))
                {
                    this.SendPropertyChanging();
                    this._ZBS_OutputMaska = value;
                    this.SendPropertyChanged("ZBS_OutputMaska");
                }
            }
        }
        
        [Column(Storage="_ZBS_OutputStatus", DbType="Int NOT NULL")]
		public int ZBS_OutputStatus
        {
            get
            {
                return this._ZBS_OutputStatus;
            }
            set
            {
                if ((this._ZBS_OutputStatus != value))
                {
                    this.SendPropertyChanging();
                    this._ZBS_OutputStatus = value;
                    this.SendPropertyChanged("ZBS_OutputStatus");
                }
            }
        }
        
        [Column(Storage="_SnapShot_ID", DbType="Int")]
        public Nullable<int> SnapShot_ID
        {
            get
            {
                return this._SnapShot_ID;
            }
            set
            {
                if ((this._SnapShot_ID != value))
                {
                    this.SendPropertyChanging();
                    this._SnapShot_ID = value;
                    this.SendPropertyChanged("SnapShot_ID");
                }
            }
        }
        
        [Column(Storage="_Source_ID", DbType="Int")]
        public Nullable<int> Source_ID
        {
            get
            {
                return this._Source_ID;
            }
            set
            {
                if ((this._Source_ID != value))
                {
                    if (this._Source.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Source_ID = value;
                    this.SendPropertyChanged("Source_ID");
                }
            }
        }
        
        /// <summary>
        /// Holds the parent measure's ZB_ID; the association below pairs this column with
        /// ZigBeeMeasure.ZB_ID.
        /// </summary>
        [Column(Storage="_ZB_ID", DbType="Int")]
        public Nullable<int> ZB_ID
        {
            get
            {
                return this._ZB_ID;
            }
            set
            {
                if ((this._ZB_ID != value))
                {
                    // Same rule as Source_ID: once the parent reference is loaded or assigned, a
                    // direct change to a different key throws instead of leaving key and parent
                    // out of step.
                    if (this._ZigBeeMeasure.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ZB_ID = value;
                    this.SendPropertyChanged("ZB_ID");
                }
            }
        }
        
        [Association(Name="Source_ZigBeeSensorMeasure", Storage="_Source", ThisKey="Source_ID", OtherKey="Source_ID", IsForeignKey=true)]
        public Source Source
        {
            get
            {
                return this._Source.Entity;
            }
            set
            {
                Source previousValue = this._Source.Entity;
                if (((previousValue != value) 
                            || (this._Source.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Source.Entity = null;
                        previousValue.ZigBeeSensorMeasures.Remove(this);
                    }
                    this._Source.Entity = value;
                    if ((value != null))
                    {
                        value.ZigBeeSensorMeasures.Add(this);
                        this._Source_ID = value.Source_ID;
                    }
                    else
                    {
                        this._Source_ID = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Source");
                }
            }
        }
        
        /// <summary>
        /// Uses the same association name as the collection on ZigBeeMeasure, which pairs the two
        /// ends into one relation; this side holds the key.
        /// </summary>
        [Association(Name="ZigBeeMeasure_ZigBeeSensorMeasure", Storage="_ZigBeeMeasure", ThisKey="ZB_ID", OtherKey="ZB_ID", IsForeignKey=true)]
        public ZigBeeMeasure ZigBeeMeasure
        {
            get
            {
                return this._ZigBeeMeasure.Entity;
            }
            set
            {
                ZigBeeMeasure previousValue = this._ZigBeeMeasure.Entity;
                // Runs when the parent changes, or on the first assignment to an empty reference
                // even if the value is unchanged, so ZB_ID is always rewritten to match.
                if (((previousValue != value) 
                            || (this._ZigBeeMeasure.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Cleared before Remove, so the parent's detach handler calling back into
                        // this setter finds null on both sides and stops.
                        this._ZigBeeMeasure.Entity = null;
                        previousValue.ZigBeeSensorMeasures.Remove(this);
                    }
                    this._ZigBeeMeasure.Entity = value;
                    if ((value != null))
                    {
                        // Add triggers the parent's attach handler, and the key is then copied, so
                        // a parent with ZB_ID 57 leaves this row's ZB_ID at 57.
                        value.ZigBeeSensorMeasures.Add(this);
                        this._ZB_ID = value.ZB_ID;
                    }
                    else
                    {
                        // With no parent, the key becomes null, which the nullable column allows.
                        this._ZB_ID = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("ZigBeeMeasure");
                }
            }
        }

        /// <summary>
        /// Uses the shared empty-named args, so no allocation occurs on each change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Builds args carrying the name passed by the setter, so listeners can tell which property
        /// changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
