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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SystemCoordinates")]
	public partial class SystemCoordinate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SystemCoordinate_ID;
		
		private string _SystemCoordinate_Code;
		
		private string _SystemCoordinate_Name;
		
		private string _SystemCoordinate_Info;
		
		private System.Nullable<int> _SystemCoordinate_Enable;
		
		private string _SystemCoordinate_Standart;
		
		private string _SystemCoordinate_Unit;
		
		private string _SystemCoordinate_WorkUnit;
		
		private EntitySet<Area> _Areas;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnSystemCoordinate_IDChanging(int value);
		partial void OnSystemCoordinate_IDChanged();
		partial void OnSystemCoordinate_CodeChanging(string value);
		partial void OnSystemCoordinate_CodeChanged();
		partial void OnSystemCoordinate_NameChanging(string value);
		partial void OnSystemCoordinate_NameChanged();
		partial void OnSystemCoordinate_InfoChanging(string value);
		partial void OnSystemCoordinate_InfoChanged();
		partial void OnSystemCoordinate_EnableChanging(System.Nullable<int> value);
		partial void OnSystemCoordinate_EnableChanged();
		partial void OnSystemCoordinate_StandartChanging(string value);
		partial void OnSystemCoordinate_StandartChanged();
		partial void OnSystemCoordinate_UnitChanging(string value);
		partial void OnSystemCoordinate_UnitChanged();
		partial void OnSystemCoordinate_WorkUnitChanging(string value);
		partial void OnSystemCoordinate_WorkUnitChanged();
		#endregion

		public SystemCoordinate()
		{
			this._Areas = new EntitySet<Area>(new Action<Area>(this.attach_Areas), new Action<Area>(this.detach_Areas));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemCoordinate_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SystemCoordinate_ID
		{
			get
			{
				return this._SystemCoordinate_ID;
			}
			set
			{
				if ((this._SystemCoordinate_ID != value))
				{
					this.OnSystemCoordinate_IDChanging(value);
					this.SendPropertyChanging();
					this._SystemCoordinate_ID = value;
					this.SendPropertyChanged("SystemCoordinate_ID");
					this.OnSystemCoordinate_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemCoordinate_Code", DbType="NVarChar(250)")]
		public string SystemCoordinate_Code
		{
			get
			{
				return this._SystemCoordinate_Code;
			}
			set
			{
				if ((this._SystemCoordinate_Code != value))
				{
					this.OnSystemCoordinate_CodeChanging(value);
					this.SendPropertyChanging();
					this._SystemCoordinate_Code = value;
					this.SendPropertyChanged("SystemCoordinate_Code");
					this.OnSystemCoordinate_CodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemCoordinate_Name", DbType="NVarChar(250)")]
		public string SystemCoordinate_Name
		{
			get
			{
				return this._SystemCoordinate_Name;
			}
			set
			{
				if ((this._SystemCoordinate_Name != value))
				{
					this.OnSystemCoordinate_NameChanging(value);
					this.SendPropertyChanging();
					this._SystemCoordinate_Name = value;
					this.SendPropertyChanged("SystemCoordinate_Name");
					this.OnSystemCoordinate_NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemCoordinate_Info", DbType="NVarChar(2000)")]
		public string SystemCoordinate_Info
		{
			get
			{
				return this._SystemCoordinate_Info;
			}
			set
			{
				if ((this._SystemCoordinate_Info != value))
				{
					this.OnSystemCoordinate_InfoChanging(value);
					this.SendPropertyChanging();
					this._SystemCoordinate_Info = value;
					this.SendPropertyChanged("SystemCoordinate_Info");
					this.OnSystemCoordinate_InfoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemCoordinate_Enable", DbType="Int")]
		public System.Nullable<int> SystemCoordinate_Enable
		{
			get
			{
				return this._SystemCoordinate_Enable;
			}
			set
			{
				if ((this._SystemCoordinate_Enable != value))
				{
					this.OnSystemCoordinate_EnableChanging(value);
					this.SendPropertyChanging();
					this._SystemCoordinate_Enable = value;
					this.SendPropertyChanged("SystemCoordinate_Enable");
					this.OnSystemCoordinate_EnableChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemCoordinate_Standart", DbType="NVarChar(2000)")]
		public string SystemCoordinate_Standart
		{
			get
			{
				return this._SystemCoordinate_Standart;
			}
			set
			{
				if ((this._SystemCoordinate_Standart != value))
				{
					this.OnSystemCoordinate_StandartChanging(value);
					this.SendPropertyChanging();
					this._SystemCoordinate_Standart = value;
					this.SendPropertyChanged("SystemCoordinate_Standart");
					this.OnSystemCoordinate_StandartChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemCoordinate_Unit", DbType="NVarChar(250)")]
		public string SystemCoordinate_Unit
		{
			get
			{
				return this._SystemCoordinate_Unit;
			}
			set
			{
				if ((this._SystemCoordinate_Unit != value))
				{
					this.OnSystemCoordinate_UnitChanging(value);
					this.SendPropertyChanging();
					this._SystemCoordinate_Unit = value;
					this.SendPropertyChanged("SystemCoordinate_Unit");
					this.OnSystemCoordinate_UnitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemCoordinate_WorkUnit", DbType="NVarChar(250)")]
		public string SystemCoordinate_WorkUnit
		{
			get
			{
				return this._SystemCoordinate_WorkUnit;
			}
			set
			{
				if ((this._SystemCoordinate_WorkUnit != value))
				{
					this.OnSystemCoordinate_WorkUnitChanging(value);
					this.SendPropertyChanging();
					this._SystemCoordinate_WorkUnit = value;
					this.SendPropertyChanged("SystemCoordinate_WorkUnit");
					this.OnSystemCoordinate_WorkUnitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SystemCoordinate_Area", Storage="_Areas", ThisKey="SystemCoordinate_ID", OtherKey="SystemCoordinate_ID")]
		public EntitySet<Area> Areas
		{
			get
			{
				return this._Areas;
			}
			set
			{
				this._Areas.Assign(value);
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
		
		private void attach_Areas(Area entity)
		{
			this.SendPropertyChanging();
			entity.SystemCoordinate = this;
		}
		
		private void detach_Areas(Area entity)
		{
			this.SendPropertyChanging();
			entity.SystemCoordinate = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Groups")]
	public partial class Group : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Group_ID;
		
		private int _Element_ID;
		
		private EntityRef<Element> _Element;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnGroup_IDChanging(int value);
		partial void OnGroup_IDChanged();
		partial void OnElement_IDChanging(int value);
		partial void OnElement_IDChanged();
		#endregion

		public Group()
		{
			this._Element = default(EntityRef<Element>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Group_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Group_ID
		{
			get
			{
				return this._Group_ID;
			}
			set
			{
				if ((this._Group_ID != value))
				{
					this.OnGroup_IDChanging(value);
					this.SendPropertyChanging();
					this._Group_ID = value;
					this.SendPropertyChanged("Group_ID");
					this.OnGroup_IDChanged();
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Element_Group", Storage="_Element", ThisKey="Element_ID", OtherKey="Element_ID", IsForeignKey=true)]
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
						previousValue.Groups.Remove(this);
					}
					this._Element.Entity = value;
					if ((value != null))
					{
						value.Groups.Add(this);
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Routes")]
	public partial class Route : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Route_ID;
		
		private int _Element_ID;
		
		private EntityRef<Element> _Element;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnRoute_IDChanging(int value);
		partial void OnRoute_IDChanged();
		partial void OnElement_IDChanging(int value);
		partial void OnElement_IDChanged();
		#endregion

		public Route()
		{
			this._Element = default(EntityRef<Element>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Route_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Route_ID
		{
			get
			{
				return this._Route_ID;
			}
			set
			{
				if ((this._Route_ID != value))
				{
					this.OnRoute_IDChanging(value);
					this.SendPropertyChanging();
					this._Route_ID = value;
					this.SendPropertyChanged("Route_ID");
					this.OnRoute_IDChanged();
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Element_Route", Storage="_Element", ThisKey="Element_ID", OtherKey="Element_ID", IsForeignKey=true)]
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
						previousValue.Routes.Remove(this);
					}
					this._Element.Entity = value;
					if ((value != null))
					{
						value.Routes.Add(this);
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LinkElements")]
	public partial class LinkElement : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LinkElement_ID;
		
		private System.Nullable<int> _LinkElement_ValueInt;
		
		private string _LinkElement_ValueString;
		
		private System.Nullable<System.DateTime> _LinkElement_TimeChange;
		
		private System.Nullable<int> _LinkElementType_ID;
		
		private System.Nullable<int> _LinkElement_HighID;
		
		private System.Nullable<int> _LinkElement_LowID;
		
		private EntityRef<Element> _Element;
		
		private EntityRef<Element> _SubElement;
		
		private EntityRef<LinkElementType> _LinkElementType;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnLinkElement_IDChanging(int value);
		partial void OnLinkElement_IDChanged();
		partial void OnLinkElement_ValueIntChanging(System.Nullable<int> value);
		partial void OnLinkElement_ValueIntChanged();
		partial void OnLinkElement_ValueStringChanging(string value);
		partial void OnLinkElement_ValueStringChanged();
		partial void OnLinkElement_TimeChangeChanging(System.Nullable<System.DateTime> value);
		partial void OnLinkElement_TimeChangeChanged();
		partial void OnLinkElementType_IDChanging(System.Nullable<int> value);
		partial void OnLinkElementType_IDChanged();
		partial void OnLinkElement_HighIDChanging(System.Nullable<int> value);
		partial void OnLinkElement_HighIDChanged();
		partial void OnLinkElement_LowIDChanging(System.Nullable<int> value);
		partial void OnLinkElement_LowIDChanged();
		#endregion

		public LinkElement()
		{
			this._Element = default(EntityRef<Element>);
			this._SubElement = default(EntityRef<Element>);
			this._LinkElementType = default(EntityRef<LinkElementType>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkElement_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int LinkElement_ID
		{
			get
			{
				return this._LinkElement_ID;
			}
			set
			{
				if ((this._LinkElement_ID != value))
				{
					this.OnLinkElement_IDChanging(value);
					this.SendPropertyChanging();
					this._LinkElement_ID = value;
					this.SendPropertyChanged("LinkElement_ID");
					this.OnLinkElement_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkElement_ValueInt", DbType="Int")]
		public System.Nullable<int> LinkElement_ValueInt
		{
			get
			{
				return this._LinkElement_ValueInt;
			}
			set
			{
				if ((this._LinkElement_ValueInt != value))
				{
					this.OnLinkElement_ValueIntChanging(value);
					this.SendPropertyChanging();
					this._LinkElement_ValueInt = value;
					this.SendPropertyChanged("LinkElement_ValueInt");
					this.OnLinkElement_ValueIntChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkElement_ValueString", DbType="NVarChar(2000)")]
		public string LinkElement_ValueString
		{
			get
			{
				return this._LinkElement_ValueString;
			}
			set
			{
				if ((this._LinkElement_ValueString != value))
				{
					this.OnLinkElement_ValueStringChanging(value);
					this.SendPropertyChanging();
					this._LinkElement_ValueString = value;
					this.SendPropertyChanged("LinkElement_ValueString");
					this.OnLinkElement_ValueStringChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkElement_TimeChange", DbType="DateTime")]
		public System.Nullable<System.DateTime> LinkElement_TimeChange
		{
			get
			{
				return this._LinkElement_TimeChange;
			}
			set
			{
				if ((this._LinkElement_TimeChange != value))
				{
					this.OnLinkElement_TimeChangeChanging(value);
					this.SendPropertyChanging();
					this._LinkElement_TimeChange = value;
					this.SendPropertyChanged("LinkElement_TimeChange");
					this.OnLinkElement_TimeChangeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkElementType_ID", DbType="Int")]
		public System.Nullable<int> LinkElementType_ID
		{
			get
			{
				return this._LinkElementType_ID;
			}
			set
			{
				if ((this._LinkElementType_ID != value))
				{
					if (this._LinkElementType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnLinkElementType_IDChanging(value);
					this.SendPropertyChanging();
					this._LinkElementType_ID = value;
					this.SendPropertyChanged("LinkElementType_ID");
					this.OnLinkElementType_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkElement_HighID", DbType="Int")]
		public System.Nullable<int> LinkElement_HighID
		{
			get
			{
				return this._LinkElement_HighID;
			}
			set
			{
				if ((this._LinkElement_HighID != value))
				{
					if (this._Element.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnLinkElement_HighIDChanging(value);
					this.SendPropertyChanging();
					this._LinkElement_HighID = value;
					this.SendPropertyChanged("LinkElement_HighID");
					this.OnLinkElement_HighIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkElement_LowID", DbType="Int")]
		public System.Nullable<int> LinkElement_LowID
		{
			get
			{
				return this._LinkElement_LowID;
			}
			set
			{
				if ((this._LinkElement_LowID != value))
				{
					if (this._SubElement.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnLinkElement_LowIDChanging(value);
					this.SendPropertyChanging();
					this._LinkElement_LowID = value;
					this.SendPropertyChanged("LinkElement_LowID");
					this.OnLinkElement_LowIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Element_LinkElement", Storage="_Element", ThisKey="LinkElement_HighID", OtherKey="Element_ID", IsForeignKey=true)]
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
						previousValue.LinkElements.Remove(this);
					}
					this._Element.Entity = value;
					if ((value != null))
					{
						value.LinkElements.Add(this);
						this._LinkElement_HighID = value.Element_ID;
					}
					else
					{
						this._LinkElement_HighID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Element");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Element_LinkElement1", Storage="_SubElement", ThisKey="LinkElement_LowID", OtherKey="Element_ID", IsForeignKey=true)]
		public Element SubElement
		{
			get
			{
				return this._SubElement.Entity;
			}
			set
			{
				Element previousValue = this._SubElement.Entity;
				if (((previousValue != value) 
							|| (this._SubElement.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SubElement.Entity = null;
						previousValue.LinkElements1.Remove(this);
					}
					this._SubElement.Entity = value;
					if ((value != null))
					{
						value.LinkElements1.Add(this);
						this._LinkElement_LowID = value.Element_ID;
					}
					else
					{
						this._LinkElement_LowID = default(Nullable<int>);
					}
					this.SendPropertyChanged("SubElement");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LinkElementType_LinkElement", Storage="_LinkElementType", ThisKey="LinkElementType_ID", OtherKey="LinkElementType_ID", IsForeignKey=true)]
		public LinkElementType LinkElementType
		{
			get
			{
				return this._LinkElementType.Entity;
			}
			set
			{
				LinkElementType previousValue = this._LinkElementType.Entity;
				if (((previousValue != value) 
							|| (this._LinkElementType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LinkElementType.Entity = null;
						previousValue.LinkElements.Remove(this);
					}
					this._LinkElementType.Entity = value;
					if ((value != null))
					{
						value.LinkElements.Add(this);
						this._LinkElementType_ID = value.LinkElementType_ID;
					}
					else
					{
						this._LinkElementType_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("LinkElementType");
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
