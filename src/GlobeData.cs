/*
 * Maps a SQL Server database for LINQ to SQL. GlobeDataContext opens the connection, exposes each
 * mapped table as a queryable Table<T>, and maps stored procedures and table-valued functions to
 * methods. The Car entity holds one row of dbo.Cars and links to its Element through Element_ID.
 * Every Car property setter raises PropertyChanging before it writes the field and PropertyChanged
 * after, so the context's change tracker can record original values and send UPDATEs on
 * SubmitChanges. Warning 1591, about public members with no XML documentation, stays off for the
 * rest of the file and is turned back on at its end.
 */
#pragma warning disable 1591

namespace Navigator.Brivetia.Services.WSGaltavoReports
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The Name here is the database the attribute mapping is tied to; the connection string still
	/// decides which server and database are used at run time.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GlobeRSU")]
	public class GlobeDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One static AttributeMappingSource serves every instance, so the mapping read from this
		/// file's attributes is built once and shared by all contexts.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    /// <summary>
    /// Reads the "GlobeRSUConnectionString" entry from the application's configuration; if that
    /// entry is absent, the indexer returns null and reading ConnectionString throws
    /// NullReferenceException.
    /// </summary>
    public GlobeDataContext() : 
    		base(global::System.Configuration.ConfigurationManager.ConnectionStrings["GlobeRSUConnectionString"].ConnectionString, mappingSource)
    {
    }
		public GlobeDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Uses a connection the caller already holds, so the caller decides when it opens and when
		/// it is disposed.
		/// </summary>
		public GlobeDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// These overloads take a caller-supplied mapping source in place of the shared attribute
		/// mapping.
		/// </summary>
		public GlobeDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public GlobeDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Each table property calls GetTable&lt;T&gt; for its entity type; the query is only
		/// turned into SQL and run when it is enumerated.
		/// </summary>
		public System.Data.Linq.Table<Car> Cars
		{
			get
			{
				return this.GetTable<Car>();
			}
		}
		
		public System.Data.Linq.Table<Element> Elements
		{
			get
			{
				return this.GetTable<Element>();
			}
		}
		
		/// <summary>
		/// This property is singular, unlike the other table properties, and callers must use this
		/// exact name.
		/// </summary>
		public System.Data.Linq.Table<ElementStatus> ElementStatus
		{
			get
			{
				return this.GetTable<ElementStatus>();
			}
		}
		
		public System.Data.Linq.Table<Area> Areas
		{
			get
			{
				return this.GetTable<Area>();
			}
		}
		
		public System.Data.Linq.Table<ElementState> ElementStates
		{
			get
			{
				return this.GetTable<ElementState>();
			}
		}
		
		public System.Data.Linq.Table<BorderPoint> BorderPoints
		{
			get
			{
				return this.GetTable<BorderPoint>();
			}
		}
		
		public System.Data.Linq.Table<SystemCoordinate> SystemCoordinates
		{
			get
			{
				return this.GetTable<SystemCoordinate>();
			}
		}
		
		public System.Data.Linq.Table<Group> Groups
		{
			get
			{
				return this.GetTable<Group>();
			}
		}
		
		public System.Data.Linq.Table<Route> Routes
		{
			get
			{
				return this.GetTable<Route>();
			}
		}
		
		public System.Data.Linq.Table<LinkElement> LinkElements
		{
			get
			{
				return this.GetTable<LinkElement>();
			}
		}
		
		public System.Data.Linq.Table<LinkElementType> LinkElementTypes
		{
			get
			{
				return this.GetTable<LinkElementType>();
			}
		}
		
		public System.Data.Linq.Table<ValueElementProperty> ValueElementProperties
		{
			get
			{
				return this.GetTable<ValueElementProperty>();
			}
		}
		
		public System.Data.Linq.Table<AppProperty> AppProperties
		{
			get
			{
				return this.GetTable<AppProperty>();
			}
		}
		
		public System.Data.Linq.Table<FuelConfiguration> FuelConfigurations
		{
			get
			{
				return this.GetTable<FuelConfiguration>();
			}
		}
		
		public System.Data.Linq.Table<ElementConfiguration> ElementConfigurations
		{
			get
			{
				return this.GetTable<ElementConfiguration>();
			}
		}
		
		/// <summary>
		/// Runs the dbo.User_Logon procedure at once with the two arguments; the parameter types
		/// set how each string is sent to the server.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.User_Logon")]
		public int User_Logon([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(32)")] string p_Login, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(2000)")] string p_Password)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_Login, p_Password);
			// The procedure's return value comes back as object, and the unboxing cast to int
			// throws if that value is null.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Runs immediately through ExecuteMethodCall; a database NULL becomes a null int? rather
		/// than an exception.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.User_GetID", IsComposable=true)]
		public int? User_GetID([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(250)")] string p_Login)
		{
			return ((int?)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_Login).ReturnValue));
		}
		
		/// <summary>
		/// The result is the function's scalar value as int?, so a caller that needs a yes or no
		/// must decide what null means.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Access_IsElementAvailableExt", IsComposable=true)]
		public int? Access_IsElementAvailableExt([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] int? p_ElementID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(32)")] string p_Login)
		{
			return ((int?)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_ElementID, p_Login).ReturnValue));
		}
		
		/// <summary>
		/// CreateMethodCallQuery returns a deferred IQueryable over the table-valued function, so
		/// callers can add Where or Select clauses that run on the server as part of the same SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Access_SelectRelationEntitiesByCode", IsComposable=true)]
		public IQueryable<Access_SelectRelationEntitiesByCodeResult> Access_SelectRelationEntitiesByCode([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(32)")] string p_Login, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(250)")] string p_EntityCode, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] int? p_HighElementID)
		{
			return this.CreateMethodCallQuery<Access_SelectRelationEntitiesByCodeResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_Login, p_EntityCode, p_HighElementID);
		}
		
		/// <summary>
		/// Works like the method above but passes p_SubElementID as its third argument to
		/// dbo.Access_SelectRelationParentsByCode.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Access_SelectRelationParentsByCode", IsComposable=true)]
		public IQueryable<Access_SelectRelationParentsByCodeResult> Access_SelectRelationParentsByCode([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(32)")] string p_Login, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(250)")] string p_EntityCode, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] int? p_SubElementID)
		{
			return this.CreateMethodCallQuery<Access_SelectRelationParentsByCodeResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_Login, p_EntityCode, p_SubElementID);
		}
		
		/// <summary>
		/// A null p_UserElementID is passed to the function as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.User_SelectAvailableOperations", IsComposable=true)]
		public IQueryable<User_SelectAvailableOperationsResult> User_SelectAvailableOperations([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] int? p_UserElementID)
		{
			return this.CreateMethodCallQuery<User_SelectAvailableOperationsResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_UserElementID);
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cars")]
	public partial class Car : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared args object with an empty property name serves every PropertyChanging
		/// event, so listeners learn that a change is coming but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Car_ID;
		
		private System.Nullable<int> _Car_SourceNumber;
		
		private string _Car_GarageNumber;
		
		private string _Car_Marka;
		
		private System.Nullable<int> _Car_SubVoice;
		
		private System.Nullable<int> _Car_SubPult;
		
		private System.Nullable<int> _Car_SensorEngine;
		
		private System.Nullable<int> _Car_SensorFuel;
		
		private string _Car_RegCode;
		
		private int _Element_ID;
		
		/// <summary>
		/// Lazily loaded reference to the parent Element; it stays in step with _Element_ID through
		/// the Element setter.
		/// </summary>
		private EntityRef<Element> _Element;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hooks do nothing unless another part of this partial class gives them a body; a
    /// Changing hook gets the new value before it is stored.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnCar_IDChanging(int value);
    partial void OnCar_IDChanged();
    partial void OnCar_SourceNumberChanging(System.Nullable<int> value);
    partial void OnCar_SourceNumberChanged();
    partial void OnCar_GarageNumberChanging(string value);
    partial void OnCar_GarageNumberChanged();
    partial void OnCar_MarkaChanging(string value);
    partial void OnCar_MarkaChanged();
    partial void OnCar_SubVoiceChanging(System.Nullable<int> value);
    partial void OnCar_SubVoiceChanged();
    partial void OnCar_SubPultChanging(System.Nullable<int> value);
    partial void OnCar_SubPultChanged();
    partial void OnCar_SensorEngineChanging(System.Nullable<int> value);
    partial void OnCar_SensorEngineChanged();
    partial void OnCar_SensorFuelChanging(System.Nullable<int> value);
    partial void OnCar_SensorFuelChanged();
    partial void OnCar_RegCodeChanging(string value);
    partial void OnCar_RegCodeChanged();
    partial void OnElement_IDChanging(int value);
    partial void OnElement_IDChanged();
    #endregion
		
		public Car()
		{
			// Starts the reference with no loaded or assigned value, so Element_ID can still be
			// set directly until Element is touched.
			this._Element = default(EntityRef<Element>);
			OnCreated();
		}
		
		/// <summary>
		/// Car_ID is generated by the database, and AutoSync.OnInsert makes the context read it
		/// back into this field after an INSERT.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Car_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Car_ID
		{
			get
			{
				return this._Car_ID;
			}
			set
			{
				// Setters skip all hooks and events when the value is unchanged, so assigning the
				// same value does not mark the row as modified.
				if ((this._Car_ID != value))
				{
					this.OnCar_IDChanging(value);
					// PropertyChanging must fire before the field is written so the tracker can
					// keep the original value for the UPDATE.
					this.SendPropertyChanging();
					this._Car_ID = value;
					this.SendPropertyChanged("Car_ID");
					this.OnCar_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Car_SourceNumber", DbType="Int")]
		public System.Nullable<int> Car_SourceNumber
		{
			get
			{
				return this._Car_SourceNumber;
			}
			set
			{
				// Comparing lifted int? values treats null and null as equal, while null and 5
				// differ, so moving to or from null counts as a change.
				if ((this._Car_SourceNumber != value))
				{
					this.OnCar_SourceNumberChanging(value);
					this.SendPropertyChanging();
					this._Car_SourceNumber = value;
					this.SendPropertyChanged("Car_SourceNumber");
					this.OnCar_SourceNumberChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Car_GarageNumber", DbType = "NVarChar(32)")]
        public string Car_GarageNumber
        {
            get
            {
                return this._Car_GarageNumber;
            }
            set
            {
                // String != compares contents, so assigning a different string object with the
                // same text raises no events.
                if ((this._Car_GarageNumber != value))
                {
                    this.OnCar_GarageNumberChanging(value);
                    this.SendPropertyChanging();
                    this._Car_GarageNumber = value;
                    this.SendPropertyChanged("Car_GarageNumber");
                    this.OnCar_GarageNumberChanged();
                }
            }
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Car_Marka", DbType="NVarChar(32)")]
        public string Car_Marka
		{
			get
			{
				return this._Car_Marka;
			}
			set
			{
				if ((this._Car_Marka != value))
				{
					this.OnCar_MarkaChanging(value);
					this.SendPropertyChanging();
					this._Car_Marka = value;
					this.SendPropertyChanged("Car_Marka");
					this.OnCar_MarkaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Car_SubVoice", DbType="Int")]
		public System.Nullable<int> Car_SubVoice
		{
			get
			{
				return this._Car_SubVoice;
			}
			set
			{
				if ((this._Car_SubVoice != value))
				{
					this.OnCar_SubVoiceChanging(value);
					this.SendPropertyChanging();
					this._Car_SubVoice = value;
					this.SendPropertyChanged("Car_SubVoice");
					this.OnCar_SubVoiceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Car_SubPult", DbType="Int")]
		public System.Nullable<int> Car_SubPult
		{
			get
			{
				return this._Car_SubPult;
			}
			set
			{
				if ((this._Car_SubPult != value))
				{
					this.OnCar_SubPultChanging(value);
					this.SendPropertyChanging();
					this._Car_SubPult = value;
					this.SendPropertyChanged("Car_SubPult");
					this.OnCar_SubPultChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Car_SensorEngine", DbType="Int")]
		public System.Nullable<int> Car_SensorEngine
		{
			get
			{
				return this._Car_SensorEngine;
			}
			set
			{
				if ((this._Car_SensorEngine != value))
				{
					this.OnCar_SensorEngineChanging(value);
					this.SendPropertyChanging();
					this._Car_SensorEngine = value;
					this.SendPropertyChanged("Car_SensorEngine");
					this.OnCar_SensorEngineChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Car_SensorFuel", DbType="Int")]
		public System.Nullable<int> Car_SensorFuel
		{
			get
			{
				return this._Car_SensorFuel;
			}
			set
			{
				if ((this._Car_SensorFuel != value))
				{
					this.OnCar_SensorFuelChanging(value);
					this.SendPropertyChanging();
					this._Car_SensorFuel = value;
					this.SendPropertyChanged("Car_SensorFuel");
					this.OnCar_SensorFuelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Car_RegCode", DbType="NVarChar(32)")]
		public string Car_RegCode
		{
			get
			{
				return this._Car_RegCode;
			}
			set
			{
				if ((this._Car_RegCode != value))
				{
					this.OnCar_RegCodeChanging(value);
					this.SendPropertyChanging();
					this._Car_RegCode = value;
					this.SendPropertyChanged("Car_RegCode");
					this.OnCar_RegCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// Car_ID and Element_ID together form the mapped primary key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Element_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Element_ID
		{
			get
			{
				return this._Element_ID;
			}
			set
			{
				if ((this._Element_ID != value))
				{
					// Once Element has been loaded or assigned, the key may only change through
					// the Element property; setting it here then throws
					// ForeignKeyReferenceAlreadyHasValueException, while setting the same value is
					// ignored because the check above skips it.
					if (this._Element.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnElement_IDChanging(value);
					this.SendPropertyChanging();
					this._Element_ID = value;
					this.SendPropertyChanged("Element_ID");
					this.OnElement_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Element_Car", Storage="_Element", ThisKey="Element_ID", OtherKey="Element_ID", IsForeignKey=true)]
		public Element Element
		{
			get
			{
				return this._Element.Entity;
			}
			set
			{
				Element previousValue = this._Element.Entity;
				// The second test also lets the first assignment through when the values already
				// match, for example null onto an unloaded reference, so the reference is marked
				// as assigned.
				if (((previousValue != value) 
							|| (this._Element.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old parent is detached before the new one is attached, so the car
						// leaves the old Element's Cars collection before it joins the new one.
						this._Element.Entity = null;
						previousValue.Cars.Remove(this);
					}
					this._Element.Entity = value;
					if ((value != null))
					{
						value.Cars.Add(this);
						// Example: a car with Element_ID 7 given an Element whose Element_ID is 12
						// leaves element 7's Cars, joins element 12's, and gets _Element_ID 12;
						// the field is written directly, so no Element_ID hooks or events fire.
						this._Element_ID = value.Element_ID;
					}
					else
					{
						// Clearing the parent resets the key to 0.
						this._Element_ID = default(int);
					}
					this.SendPropertyChanged("Element");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised only when something has subscribed; with no subscribers, changes are not reported
		/// to anyone.
		/// </summary>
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
				// A new args object carries the property name, unlike the shared empty args used
				// for PropertyChanging.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
