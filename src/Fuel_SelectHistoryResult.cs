/*
 * Holds one row of a fuel-history query result as nine private fields. Each field is exposed
 * through a property whose Column attribute gives LINQ to SQL the database type and the backing
 * field to fill. No code here queries, validates or converts anything. Setters only compare and
 * assign, raising no change notifications, so the type works purely as a data carrier for rows
 * read from the database.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;

namespace Navigator.Brivetia.Services.WSGaltavoReports
{
    /// <summary>
    /// Carries no Table attribute, so it describes the columns of a result set rather than a table;
    /// the mapper creates each row through the empty public constructor and then fills the fields.
    /// </summary>
    public class Fuel_SelectHistoryResult
    {
        private int _ShotID;

        /// <summary>
        /// Starts as null until the mapper or a caller sets it, even though the mapped column is
        /// declared NOT NULL with CanBeNull=false.
        /// </summary>
        private string _ShotGUID;

        /// <summary>
        /// Holds DateTime.MinValue until a value is assigned, because a struct field starts at its
        /// default.
        /// </summary>
        private System.DateTime _EventTime;

        private int _SensorCode;

        private int _MeanValue;

        private int _PowerLevel;

        /// <summary>
        /// Decimal(22,10) allows up to 12 digits before the point and 10 after it, so a value such
        /// as 55.7558260000 fits without rounding.
        /// </summary>
        private decimal _Position_Latitude;

        private decimal _Position_Longitude;

        private int _Speed;

        public Fuel_SelectHistoryResult()
        {
        }

        /// <summary>
        /// Storage names the private field that LINQ to SQL writes directly when it materializes a
        /// row, so values read from the database do not pass through this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShotID", DbType="Int NOT NULL")]
        public int ShotID
        {
            get
            {
                return this._ShotID;
            }
            set
            {
                // The inequality test only skips writing a value identical to the current one; no
                // other work hangs on it, so the stored result is the same either way.
                if ((this._ShotID != value))
                {
                    this._ShotID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShotGUID", DbType="NVarChar(48) NOT NULL", CanBeNull=false)]
        public string ShotGUID
        {
            get
            {
                return this._ShotGUID;
            }
            set
            {
                // String inequality compares contents, so assigning a different string instance
                // with the same text keeps the existing instance.
                if ((this._ShotGUID != value))
                {
                    this._ShotGUID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventTime", DbType="DateTime NOT NULL")]
        public System.DateTime EventTime
        {
            get
            {
                return this._EventTime;
            }
            set
            {
                if ((this._EventTime != value))
                {
                    this._EventTime = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SensorCode", DbType="Int NOT NULL")]
        public int SensorCode
        {
            get
            {
                return this._SensorCode;
            }
            set
            {
                if ((this._SensorCode != value))
                {
                    this._SensorCode = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MeanValue", DbType="Int NOT NULL")]
        public int MeanValue
        {
            get
            {
                return this._MeanValue;
            }
            set
            {
                if ((this._MeanValue != value))
                {
                    this._MeanValue = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PowerLevel", DbType="Int NOT NULL")]
        public int PowerLevel
        {
            get
            {
                return this._PowerLevel;
            }
            set
            {
                if ((this._PowerLevel != value))
                {
                    this._PowerLevel = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Position_Latitude", DbType="Decimal(22,10) NOT NULL")]
        public decimal Position_Latitude
        {
            get
            {
                return this._Position_Latitude;
            }
            set
            {
                if ((this._Position_Latitude != value))
                {
                    this._Position_Latitude = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Position_Longitude", DbType="Decimal(22,10) NOT NULL")]
        public decimal Position_Longitude
        {
            get
            {
                return this._Position_Longitude;
            }
            set
            {
                if ((this._Position_Longitude != value))
                {
                    this._Position_Longitude = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Speed", DbType="Int NOT NULL")]
        public int Speed
        {
            get
            {
                return this._Speed;
            }
            set
            {
                if ((this._Speed != value))
                {
                    this._Speed = value;
                }
            }
        }
    }
}
