namespace Navigator.Brivetia.Services.WSGaltavoReports
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Elements")]
	public class Element : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Element_ID;
		
		private string _Element_Name;
		
		private string _Element_Code;
		
		private System.Nullable<System.Guid> _Element_GUID;
		
		private System.Nullable<System.DateTime> _Element_TimeCreation;
		
		private System.Nullable<System.DateTime> _Element_TimeChange;
		
		private System.Nullable<int> _Entity_ID;
		
		private System.Nullable<int> _ElementState_ID;
		
		private System.Nullable<int> _ElementStatus_ID;
		
		private string _Element_Info;
		
		private EntitySet<Car> _Cars;
		
		private EntitySet<Area> _Areas;
		
		private EntitySet<Group> _Groups;
		
		private EntitySet<Route> _Routes;
		
		private EntitySet<LinkElement> _LinkElements;
		
		private EntitySet<LinkElement> _LinkElements1;
		
		private EntitySet<ValueElementProperty> _ValueElementProperties;
		
		private EntityRef<ElementStatus> _ElementStatus;
		
		private EntityRef<ElementState> _ElementState;

        public Element()
        {
            this._Cars = new EntitySet<Car>(new Action<Car>(this.attach_Cars), new Action<Car>(this.detach_Cars));
            this._Areas = new EntitySet<Area>(new Action<Area>(this.attach_Areas), new Action<Area>(this.detach_Areas));
            this._Groups = new EntitySet<Group>(new Action<Group>(this.attach_Groups), new Action<Group>(this.detach_Groups));
            this._Routes = new EntitySet<Route>(new Action<Route>(this.attach_Routes), new Action<Route>(this.detach_Routes));
            this._LinkElements = new EntitySet<LinkElement>(new Action<LinkElement>(this.attach_LinkElements), new Action<LinkElement>(this.detach_LinkElements));
            this._LinkElements1 = new EntitySet<LinkElement>(new Action<LinkElement>(this.attach_LinkElements1), new Action<LinkElement>(this.detach_LinkElements1));
            this._ValueElementProperties = new EntitySet<ValueElementProperty>(new Action<ValueElementProperty>(this.attach_ValueElementProperties), new Action<ValueElementProperty>(this.detach_ValueElementProperties));
            this._ElementStatus = default(EntityRef<ElementStatus>);
            this._ElementState = default(EntityRef<ElementState>);
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Element_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._Element_ID = value;
					this.SendPropertyChanged("Element_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Element_Name", DbType="NVarChar(250)")]
		public string Element_Name
		{
			get
			{
				return this._Element_Name;
			}
			set
			{
				if ((this._Element_Name != value))
				{
					this.SendPropertyChanging();
					this._Element_Name = value;
					this.SendPropertyChanged("Element_Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Element_Code", DbType="NVarChar(250)")]
		public string Element_Code
		{
			get
			{
				return this._Element_Code;
			}
			set
			{
				if ((this._Element_Code != value))
				{
					this.SendPropertyChanging();
					this._Element_Code = value;
					this.SendPropertyChanged("Element_Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Element_GUID", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> Element_GUID
		{
			get
			{
				return this._Element_GUID;
			}
			set
			{
				if ((this._Element_GUID != value))
				{
					this.SendPropertyChanging();
					this._Element_GUID = value;
					this.SendPropertyChanged("Element_GUID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Element_TimeCreation", DbType="DateTime")]
		public System.Nullable<System.DateTime> Element_TimeCreation
		{
			get
			{
				return this._Element_TimeCreation;
			}
			set
			{
				if ((this._Element_TimeCreation != value))
				{
					this.SendPropertyChanging();
					this._Element_TimeCreation = value;
					this.SendPropertyChanged("Element_TimeCreation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Element_TimeChange", DbType="DateTime")]
		public System.Nullable<System.DateTime> Element_TimeChange
		{
			get
			{
				return this._Element_TimeChange;
			}
			set
			{
				if ((this._Element_TimeChange != value))
				{
					this.SendPropertyChanging();
					this._Element_TimeChange = value;
					this.SendPropertyChanged("Element_TimeChange");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Entity_ID", DbType="Int")]
		public System.Nullable<int> Entity_ID
		{
			get
			{
				return this._Entity_ID;
			}
			set
			{
				if ((this._Entity_ID != value))
				{
					this.SendPropertyChanging();
					this._Entity_ID = value;
					this.SendPropertyChanged("Entity_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElementState_ID", DbType="Int")]
		public System.Nullable<int> ElementState_ID
		{
			get
			{
				return this._ElementState_ID;
			}
			set
			{
				if ((this._ElementState_ID != value))
				{
					if (this._ElementState.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ElementState_ID = value;
					this.SendPropertyChanged("ElementState_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElementStatus_ID", DbType="Int")]
		public System.Nullable<int> ElementStatus_ID
		{
			get
			{
				return this._ElementStatus_ID;
			}
			set
			{
				if ((this._ElementStatus_ID != value))
				{
					if (this._ElementStatus.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ElementStatus_ID = value;
					this.SendPropertyChanged("ElementStatus_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Element_Info", DbType="NVarChar(2000)")]
		public string Element_Info
		{
			get
			{
				return this._Element_Info;
			}
			set
			{
				if ((this._Element_Info != value))
				{
					this.SendPropertyChanging();
					this._Element_Info = value;
					this.SendPropertyChanged("Element_Info");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Element_Car", Storage="_Cars", ThisKey="Element_ID", OtherKey="Element_ID")]
		public EntitySet<Car> Cars
		{
			get
			{
				return this._Cars;
			}
			set
			{
				this._Cars.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Element_Area", Storage="_Areas", ThisKey="Element_ID", OtherKey="Element_ID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Element_Group", Storage="_Groups", ThisKey="Element_ID", OtherKey="Element_ID")]
		public EntitySet<Group> Groups
		{
			get
			{
				return this._Groups;
			}
			set
			{
				this._Groups.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Element_Route", Storage="_Routes", ThisKey="Element_ID", OtherKey="Element_ID")]
		public EntitySet<Route> Routes
		{
			get
			{
				return this._Routes;
			}
			set
			{
				this._Routes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Element_LinkElement", Storage="_LinkElements", ThisKey="Element_ID", OtherKey="LinkElement_HighID")]
		public EntitySet<LinkElement> LinkElements
		{
			get
			{
				return this._LinkElements;
			}
			set
			{
				this._LinkElements.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Element_LinkElement1", Storage="_LinkElements1", ThisKey="Element_ID", OtherKey="LinkElement_LowID")]
		public EntitySet<LinkElement> LinkElements1
		{
			get
			{
				return this._LinkElements1;
			}
			set
			{
				this._LinkElements1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Element_ValueElementProperty", Storage="_ValueElementProperties", ThisKey="Element_ID", OtherKey="Element_ID")]
		public EntitySet<ValueElementProperty> ValueElementProperties
		{
			get
			{
				return this._ValueElementProperties;
			}
			set
			{
				this._ValueElementProperties.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElementStatus_Element", Storage="_ElementStatus", ThisKey="ElementStatus_ID", OtherKey="ElementStatus_ID", IsForeignKey=true)]
		public ElementStatus ElementStatus
		{
			get
			{
				return this._ElementStatus.Entity;
			}
			set
			{
				ElementStatus previousValue = this._ElementStatus.Entity;
				if (((previousValue != value) 
							|| (this._ElementStatus.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ElementStatus.Entity = null;
						previousValue.Elements.Remove(this);
					}
					this._ElementStatus.Entity = value;
					if ((value != null))
					{
						value.Elements.Add(this);
						this._ElementStatus_ID = value.ElementStatus_ID;
					}
					else
					{
						this._ElementStatus_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("ElementStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElementState_Element", Storage="_ElementState", ThisKey="ElementState_ID", OtherKey="ElementState_ID", IsForeignKey=true)]
		public ElementState ElementState
		{
			get
			{
				return this._ElementState.Entity;
			}
			set
			{
				ElementState previousValue = this._ElementState.Entity;
				if (((previousValue != value) 
							|| (this._ElementState.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ElementState.Entity = null;
						previousValue.Elements.Remove(this);
					}
					this._ElementState.Entity = value;
					if ((value != null))
					{
						value.Elements.Add(this);
						this._ElementState_ID = value.ElementState_ID;
					}
					else
					{
						this._ElementState_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("ElementState");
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
		
		private void attach_Cars(Car entity)
		{
			this.SendPropertyChanging();
			entity.Element = this;
		}
		
		private void detach_Cars(Car entity)
		{
			this.SendPropertyChanging();
			entity.Element = null;
		}
		
		private void attach_Areas(Area entity)
		{
			this.SendPropertyChanging();
			entity.Element = this;
		}
		
		private void detach_Areas(Area entity)
		{
			this.SendPropertyChanging();
			entity.Element = null;
		}
		
		private void attach_Groups(Group entity)
		{
			this.SendPropertyChanging();
			entity.Element = this;
		}
		
		private void detach_Groups(Group entity)
		{
			this.SendPropertyChanging();
			entity.Element = null;
		}
		
		private void attach_Routes(Route entity)
		{
			this.SendPropertyChanging();
			entity.Element = this;
		}
		
		private void detach_Routes(Route entity)
		{
			this.SendPropertyChanging();
			entity.Element = null;
		}
		
		private void attach_LinkElements(LinkElement entity)
		{
			this.SendPropertyChanging();
			entity.Element = this;
		}
		
		private void detach_LinkElements(LinkElement entity)
		{
			this.SendPropertyChanging();
			entity.Element = null;
		}
		
		private void attach_LinkElements1(LinkElement entity)
		{
			this.SendPropertyChanging();
			entity.SubElement = this;
		}
		
		private void detach_LinkElements1(LinkElement entity)
		{
			this.SendPropertyChanging();
			entity.SubElement = null;
		}
		
		private void attach_ValueElementProperties(ValueElementProperty entity)
		{
			this.SendPropertyChanging();
			entity.Element = this;
		}
		
		private void detach_ValueElementProperties(ValueElementProperty entity)
		{
			this.SendPropertyChanging();
			entity.Element = null;
		}
	}
}
#pragma warning restore 1591
