#pragma warning disable 1591

namespace Navigator.Brivetia.Services.WSGaltavoReports
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ElementStates")]
	public partial class ElementState : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ElementState_ID;
		
		private string _ElementState_Code;
		
		private EntitySet<Element> _Elements;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnElementState_IDChanging(int value);
		partial void OnElementState_IDChanged();
		partial void OnElementState_CodeChanging(string value);
		partial void OnElementState_CodeChanged();
		#endregion

		public ElementState()
		{
			this._Elements = new EntitySet<Element>(new Action<Element>(this.attach_Elements), new Action<Element>(this.detach_Elements));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElementState_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ElementState_ID
		{
			get
			{
				return this._ElementState_ID;
			}
			set
			{
				if ((this._ElementState_ID != value))
				{
					this.OnElementState_IDChanging(value);
					this.SendPropertyChanging();
					this._ElementState_ID = value;
					this.SendPropertyChanged("ElementState_ID");
					this.OnElementState_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElementState_Code", DbType="NVarChar(250)")]
		public string ElementState_Code
		{
			get
			{
				return this._ElementState_Code;
			}
			set
			{
				if ((this._ElementState_Code != value))
				{
					this.OnElementState_CodeChanging(value);
					this.SendPropertyChanging();
					this._ElementState_Code = value;
					this.SendPropertyChanged("ElementState_Code");
					this.OnElementState_CodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElementState_Element", Storage="_Elements", ThisKey="ElementState_ID", OtherKey="ElementState_ID")]
		public EntitySet<Element> Elements
		{
			get
			{
				return this._Elements;
			}
			set
			{
				this._Elements.Assign(value);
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
		
		private void attach_Elements(Element entity)
		{
			this.SendPropertyChanging();
			entity.ElementState = this;
		}
		
		private void detach_Elements(Element entity)
		{
			this.SendPropertyChanging();
			entity.ElementState = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ElementConfigurations")]
	public partial class ElementConfiguration : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ElementConfiguration_ID;
		
		private string _ElementConfiguration_Code;
		
		private int _ElementConfiguration_System;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnElementConfiguration_IDChanging(int value);
		partial void OnElementConfiguration_IDChanged();
		partial void OnElementConfiguration_CodeChanging(string value);
		partial void OnElementConfiguration_CodeChanged();
		partial void OnElementConfiguration_SystemChanging(int value);
		partial void OnElementConfiguration_SystemChanged();
		#endregion

		public ElementConfiguration()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElementConfiguration_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ElementConfiguration_ID
		{
			get
			{
				return this._ElementConfiguration_ID;
			}
			set
			{
				if ((this._ElementConfiguration_ID != value))
				{
					this.OnElementConfiguration_IDChanging(value);
					this.SendPropertyChanging();
					this._ElementConfiguration_ID = value;
					this.SendPropertyChanged("ElementConfiguration_ID");
					this.OnElementConfiguration_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElementConfiguration_Code", DbType="NVarChar(250)")]
		public string ElementConfiguration_Code
		{
			get
			{
				return this._ElementConfiguration_Code;
			}
			set
			{
				if ((this._ElementConfiguration_Code != value))
				{
					this.OnElementConfiguration_CodeChanging(value);
					this.SendPropertyChanging();
					this._ElementConfiguration_Code = value;
					this.SendPropertyChanged("ElementConfiguration_Code");
					this.OnElementConfiguration_CodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElementConfiguration_System", DbType="Int NOT NULL")]
		public int ElementConfiguration_System
		{
			get
			{
				return this._ElementConfiguration_System;
			}
			set
			{
				if ((this._ElementConfiguration_System != value))
				{
					this.OnElementConfiguration_SystemChanging(value);
					this.SendPropertyChanging();
					this._ElementConfiguration_System = value;
					this.SendPropertyChanged("ElementConfiguration_System");
					this.OnElementConfiguration_SystemChanged();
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Areas")]
	public partial class Area : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Area_ID;
		
		private int _Element_ID;
		
		private System.Nullable<int> _SystemCoordinate_ID;
		
		private int _Area_Geometry;
		
		private EntityRef<Element> _Element;
		
		private EntityRef<SystemCoordinate> _SystemCoordinate;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnArea_IDChanging(int value);
		partial void OnArea_IDChanged();
		partial void OnElement_IDChanging(int value);
		partial void OnElement_IDChanged();
		partial void OnSystemCoordinate_IDChanging(System.Nullable<int> value);
		partial void OnSystemCoordinate_IDChanged();
		partial void OnArea_GeometryChanging(int value);
		partial void OnArea_GeometryChanged();
		#endregion

		public Area()
		{
			this._Element = default(EntityRef<Element>);
			this._SystemCoordinate = default(EntityRef<SystemCoordinate>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Area_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Area_ID
		{
			get
			{
				return this._Area_ID;
			}
			set
			{
				if ((this._Area_ID != value))
				{
					this.OnArea_IDChanging(value);
					this.SendPropertyChanging();
					this._Area_ID = value;
					this.SendPropertyChanged("Area_ID");
					this.OnArea_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Element_ID", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemCoordinate_ID", DbType="Int")]
		public System.Nullable<int> SystemCoordinate_ID
		{
			get
			{
				return this._SystemCoordinate_ID;
			}
			set
			{
				if ((this._SystemCoordinate_ID != value))
				{
					if (this._SystemCoordinate.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSystemCoordinate_IDChanging(value);
					this.SendPropertyChanging();
					this._SystemCoordinate_ID = value;
					this.SendPropertyChanged("SystemCoordinate_ID");
					this.OnSystemCoordinate_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Area_Geometry", DbType="Int NOT NULL")]
		public int Area_Geometry
		{
			get
			{
				return this._Area_Geometry;
			}
			set
			{
				if ((this._Area_Geometry != value))
				{
					this.OnArea_GeometryChanging(value);
					this.SendPropertyChanging();
					this._Area_Geometry = value;
					this.SendPropertyChanged("Area_Geometry");
					this.OnArea_GeometryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Element_Area", Storage="_Element", ThisKey="Element_ID", OtherKey="Element_ID", IsForeignKey=true)]
		public Element Element
		{
			get
			{
				return this._Element.Entity;
			}
			set
			{
				Element previousValue = this._Element.Entity;
				if (((previousValue != value) 
							|| (this._Element.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Element.Entity = null;
						previousValue.Areas.Remove(this);
					}
					this._Element.Entity = value;
					if ((value != null))
					{
						value.Areas.Add(this);
						this._Element_ID = value.Element_ID;
					}
					else
					{
						this._Element_ID = default(int);
					}
					this.SendPropertyChanged("Element");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SystemCoordinate_Area", Storage="_SystemCoordinate", ThisKey="SystemCoordinate_ID", OtherKey="SystemCoordinate_ID", IsForeignKey=true)]
		public SystemCoordinate SystemCoordinate
		{
			get
			{
				return this._SystemCoordinate.Entity;
			}
			set
			{
				SystemCoordinate previousValue = this._SystemCoordinate.Entity;
				if (((previousValue != value) 
							|| (this._SystemCoordinate.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SystemCoordinate.Entity = null;
						previousValue.Areas.Remove(this);
					}
					this._SystemCoordinate.Entity = value;
					if ((value != null))
					{
						value.Areas.Add(this);
						this._SystemCoordinate_ID = value.SystemCoordinate_ID;
					}
					else
					{
						this._SystemCoordinate_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("SystemCoordinate");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BorderPoints")]
	public partial class BorderPoint : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _BorderPoint_ID;
		
		private int _Area_ID;
		
		private int _BorderPoint_Order;
		
		private decimal _BorderPoint_X;
		
		private decimal _BorderPoint_Y;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnBorderPoint_IDChanging(int value);
		partial void OnBorderPoint_IDChanged();
		partial void OnArea_IDChanging(int value);
		partial void OnArea_IDChanged();
		partial void OnBorderPoint_OrderChanging(int value);
		partial void OnBorderPoint_OrderChanged();
		partial void OnBorderPoint_XChanging(decimal value);
		partial void OnBorderPoint_XChanged();
		partial void OnBorderPoint_YChanging(decimal value);
		partial void OnBorderPoint_YChanged();
		#endregion

		public BorderPoint()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BorderPoint_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int BorderPoint_ID
		{
			get
			{
				return this._BorderPoint_ID;
			}
			set
			{
				if ((this._BorderPoint_ID != value))
				{
					this.OnBorderPoint_IDChanging(value);
					this.SendPropertyChanging();
					this._BorderPoint_ID = value;
					this.SendPropertyChanged("BorderPoint_ID");
					this.OnBorderPoint_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Area_ID", DbType="Int NOT NULL")]
		public int Area_ID
		{
			get
			{
				return this._Area_ID;
			}
			set
			{
				if ((this._Area_ID != value))
				{
					this.OnArea_IDChanging(value);
					this.SendPropertyChanging();
					this._Area_ID = value;
					this.SendPropertyChanged("Area_ID");
					this.OnArea_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BorderPoint_Order", DbType="Int NOT NULL")]
		public int BorderPoint_Order
		{
			get
			{
				return this._BorderPoint_Order;
			}
			set
			{
				if ((this._BorderPoint_Order != value))
				{
					this.OnBorderPoint_OrderChanging(value);
					this.SendPropertyChanging();
					this._BorderPoint_Order = value;
					this.SendPropertyChanged("BorderPoint_Order");
					this.OnBorderPoint_OrderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BorderPoint_X", DbType="Decimal(22,10) NOT NULL")]
		public decimal BorderPoint_X
		{
			get
			{
				return this._BorderPoint_X;
			}
			set
			{
				if ((this._BorderPoint_X != value))
				{
					this.OnBorderPoint_XChanging(value);
					this.SendPropertyChanging();
					this._BorderPoint_X = value;
					this.SendPropertyChanged("BorderPoint_X");
					this.OnBorderPoint_XChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BorderPoint_Y", DbType="Decimal(22,10) NOT NULL")]
		public decimal BorderPoint_Y
		{
			get
			{
				return this._BorderPoint_Y;
			}
			set
			{
				if ((this._BorderPoint_Y != value))
				{
					this.OnBorderPoint_YChanging(value);
					this.SendPropertyChanging();
					this._BorderPoint_Y = value;
					this.SendPropertyChanged("BorderPoint_Y");
					this.OnBorderPoint_YChanged();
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FuelConfigurations")]
	public partial class FuelConfiguration : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FuelConfiguration_ID;
		
		private string _FuelConfiguration_Code;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnFuelConfiguration_IDChanging(int value);
		partial void OnFuelConfiguration_IDChanged();
		partial void OnFuelConfiguration_CodeChanging(string value);
		partial void OnFuelConfiguration_CodeChanged();
		#endregion

		public FuelConfiguration()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FuelConfiguration_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int FuelConfiguration_ID
		{
			get
			{
				return this._FuelConfiguration_ID;
			}
			set
			{
				if ((this._FuelConfiguration_ID != value))
				{
					this.OnFuelConfiguration_IDChanging(value);
					this.SendPropertyChanging();
					this._FuelConfiguration_ID = value;
					this.SendPropertyChanged("FuelConfiguration_ID");
					this.OnFuelConfiguration_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FuelConfiguration_Code", DbType="NVarChar(250)")]
		public string FuelConfiguration_Code
		{
			get
			{
				return this._FuelConfiguration_Code;
			}
			set
			{
				if ((this._FuelConfiguration_Code != value))
				{
					this.OnFuelConfiguration_CodeChanging(value);
					this.SendPropertyChanging();
					this._FuelConfiguration_Code = value;
					this.SendPropertyChanged("FuelConfiguration_Code");
					this.OnFuelConfiguration_CodeChanged();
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

	public partial class Access_SelectRelationEntitiesByCodeResult
	{
		
		private System.Nullable<int> _EnableElement_ID;
		
		public Access_SelectRelationEntitiesByCodeResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableElement_ID", DbType="Int")]
		public System.Nullable<int> EnableElement_ID
		{
			get
			{
				return this._EnableElement_ID;
			}
			set
			{
				if ((this._EnableElement_ID != value))
				{
					this._EnableElement_ID = value;
				}
			}
		}
	}

	public partial class Access_SelectRelationParentsByCodeResult
	{
		
		private System.Nullable<int> _EnableElement_ID;
		
		public Access_SelectRelationParentsByCodeResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableElement_ID", DbType="Int")]
		public System.Nullable<int> EnableElement_ID
		{
			get
			{
				return this._EnableElement_ID;
			}
			set
			{
				if ((this._EnableElement_ID != value))
				{
					this._EnableElement_ID = value;
				}
			}
		}
	}

	public partial class User_SelectAvailableOperationsResult
	{
		
		private string _Operation_Code;
		
		public User_SelectAvailableOperationsResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Operation_Code", DbType="NVarChar(250)")]
		public string Operation_Code
		{
			get
			{
				return this._Operation_Code;
			}
			set
			{
				if ((this._Operation_Code != value))
				{
					this._Operation_Code = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
