namespace Navigator.Brivetia.Services.WSGaltavoReports {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LinkElementTypes")]
	public class LinkElementType : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LinkElementType_ID;
		
		private string _LinkElementType_Code;
		
		private string _LinkElementType_HighCode;
		
		private string _LinkElementType_LowCode;
		
		private string _LinkElementType_Info;
		
		private EntitySet<LinkElement> _LinkElements;
		
		public LinkElementType() {
			this._LinkElements = new EntitySet<LinkElement>(new Action<LinkElement>(this.attach_LinkElements), new Action<LinkElement>(this.detach_LinkElements));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkElementType_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LinkElementType_ID {
			get {
				return this._LinkElementType_ID;
			}
			set {
				if ((this._LinkElementType_ID != value)) {
					this.SendPropertyChanging();
					this._LinkElementType_ID = value;
					this.SendPropertyChanged("LinkElementType_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkElementType_Code", DbType="NVarChar(250)")]
		public string LinkElementType_Code {
			get {
				return this._LinkElementType_Code;
			}
			set {
				if ((this._LinkElementType_Code != value)) {
					this.SendPropertyChanging();
					this._LinkElementType_Code = value;
					this.SendPropertyChanged("LinkElementType_Code");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkElementType_HighCode", DbType="NVarChar(250)")]
		public string LinkElementType_HighCode {
			get {
				return this._LinkElementType_HighCode;
			}
			set {
				if ((this._LinkElementType_HighCode != value)) {
					this.SendPropertyChanging();
					this._LinkElementType_HighCode = value;
					this.SendPropertyChanged("LinkElementType_HighCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkElementType_LowCode", DbType="NVarChar(250)")]
		public string LinkElementType_LowCode {
			get {
				return this._LinkElementType_LowCode;
			}
			set {
				if ((this._LinkElementType_LowCode != value)) {
					this.SendPropertyChanging();
					this._LinkElementType_LowCode = value;
					this.SendPropertyChanged("LinkElementType_LowCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkElementType_Info", DbType="NVarChar(2000)")]
		public string LinkElementType_Info {
			get {
				return this._LinkElementType_Info;
			}
			set {
				if ((this._LinkElementType_Info != value)) {
					this.SendPropertyChanging();
					this._LinkElementType_Info = value;
					this.SendPropertyChanged("LinkElementType_Info");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LinkElementType_LinkElement", Storage="_LinkElements", ThisKey="LinkElementType_ID", OtherKey="LinkElementType_ID")]
		public EntitySet<LinkElement> LinkElements {
			get {
				return this._LinkElements;
			}
			set {
				this._LinkElements.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_LinkElements(LinkElement entity) {
			this.SendPropertyChanging();
			entity.LinkElementType = this;
		}
		
		private void detach_LinkElements(LinkElement entity) {
			this.SendPropertyChanging();
			entity.LinkElementType = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ValueElementProperties")]
	public class ValueElementProperty : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ValueElementProperty_ID;
		
		private string _ValueElementProperty_Value;
		
		private System.Nullable<System.DateTime> _ValueElementProperty_TimeChange;
		
		private System.Nullable<int> _AppProperty_ID;
		
		private System.Nullable<int> _Element_ID;
		
		private EntityRef<Element> _Element;
		
		private EntityRef<AppProperty> _AppProperty;
		
		public ValueElementProperty() {
			this._Element = default(EntityRef<Element>);
			this._AppProperty = default(EntityRef<AppProperty>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValueElementProperty_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ValueElementProperty_ID {
			get {
				return this._ValueElementProperty_ID;
			}
			set {
				if ((this._ValueElementProperty_ID != value)) {
					this.SendPropertyChanging();
					this._ValueElementProperty_ID = value;
					this.SendPropertyChanged("ValueElementProperty_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValueElementProperty_Value", DbType="NVarChar(2000)")]
		public string ValueElementProperty_Value {
			get {
				return this._ValueElementProperty_Value;
			}
			set {
				if ((this._ValueElementProperty_Value != value)) {
					this.SendPropertyChanging();
					this._ValueElementProperty_Value = value;
					this.SendPropertyChanged("ValueElementProperty_Value");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValueElementProperty_TimeChange", DbType="DateTime")]
		public System.Nullable<System.DateTime> ValueElementProperty_TimeChange {
			get {
				return this._ValueElementProperty_TimeChange;
			}
			set {
				if ((this._ValueElementProperty_TimeChange != value)) {
					this.SendPropertyChanging();
					this._ValueElementProperty_TimeChange = value;
					this.SendPropertyChanged("ValueElementProperty_TimeChange");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppProperty_ID", DbType="Int")]
		public System.Nullable<int> AppProperty_ID {
			get {
				return this._AppProperty_ID;
			}
			set {
				if ((this._AppProperty_ID != value)) {
					if (this._AppProperty.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AppProperty_ID = value;
					this.SendPropertyChanged("AppProperty_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Element_ID", DbType="Int")]
		public System.Nullable<int> Element_ID {
			get {
				return this._Element_ID;
			}
			set {
				if ((this._Element_ID != value)) {
					if (this._Element.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Element_ID = value;
					this.SendPropertyChanged("Element_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Element_ValueElementProperty", Storage="_Element", ThisKey="Element_ID", OtherKey="Element_ID", IsForeignKey=true)]
		public Element Element {
			get {
				return this._Element.Entity;
			}
			set {
				Element previousValue = this._Element.Entity;
				if (((previousValue != value) 
							|| (this._Element.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Element.Entity = null;
						previousValue.ValueElementProperties.Remove(this);
					}
					this._Element.Entity = value;
					if ((value != null)) {
						value.ValueElementProperties.Add(this);
						this._Element_ID = value.Element_ID;
					}
					else {
						this._Element_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Element");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AppProperty_ValueElementProperty", Storage="_AppProperty", ThisKey="AppProperty_ID", OtherKey="AppProperty_ID", IsForeignKey=true)]
		public AppProperty AppProperty {
			get {
				return this._AppProperty.Entity;
			}
			set {
				AppProperty previousValue = this._AppProperty.Entity;
				if (((previousValue != value) 
							|| (this._AppProperty.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._AppProperty.Entity = null;
						previousValue.ValueElementProperties.Remove(this);
					}
					this._AppProperty.Entity = value;
					if ((value != null)) {
						value.ValueElementProperties.Add(this);
						this._AppProperty_ID = value.AppProperty_ID;
					}
					else {
						this._AppProperty_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("AppProperty");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AppProperties")]
	public class AppProperty : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AppProperty_ID;
		
		private string _AppProperty_Name;
		
		private string _AppProperty_Code;
		
		private string _AppProperty_Info;
		
		private System.Nullable<int> _TypeProperty_ID;
		
		private EntitySet<ValueElementProperty> _ValueElementProperties;
		
		public AppProperty() {
			this._ValueElementProperties = new EntitySet<ValueElementProperty>(new Action<ValueElementProperty>(this.attach_ValueElementProperties), new Action<ValueElementProperty>(this.detach_ValueElementProperties));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppProperty_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AppProperty_ID {
			get {
				return this._AppProperty_ID;
			}
			set {
				if ((this._AppProperty_ID != value)) {
					this.SendPropertyChanging();
					this._AppProperty_ID = value;
					this.SendPropertyChanged("AppProperty_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppProperty_Name", DbType="NVarChar(250)")]
		public string AppProperty_Name {
			get {
				return this._AppProperty_Name;
			}
			set {
				if ((this._AppProperty_Name != value)) {
					this.SendPropertyChanging();
					this._AppProperty_Name = value;
					this.SendPropertyChanged("AppProperty_Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppProperty_Code", DbType="NVarChar(250)")]
		public string AppProperty_Code {
			get {
				return this._AppProperty_Code;
			}
			set {
				if ((this._AppProperty_Code != value)) {
					this.SendPropertyChanging();
					this._AppProperty_Code = value;
					this.SendPropertyChanged("AppProperty_Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppProperty_Info", DbType="NVarChar(2000)")]
		public string AppProperty_Info {
			get {
				return this._AppProperty_Info;
			}
			set {
				if ((this._AppProperty_Info != value)) {
					this.SendPropertyChanging();
					this._AppProperty_Info = value;
					this.SendPropertyChanged("AppProperty_Info");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeProperty_ID", DbType="Int")]
		public System.Nullable<int> TypeProperty_ID {
			get {
				return this._TypeProperty_ID;
			}
			set {
				if ((this._TypeProperty_ID != value)) {
					this.SendPropertyChanging();
					this._TypeProperty_ID = value;
					this.SendPropertyChanged("TypeProperty_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AppProperty_ValueElementProperty", Storage="_ValueElementProperties", ThisKey="AppProperty_ID", OtherKey="AppProperty_ID")]
		public EntitySet<ValueElementProperty> ValueElementProperties {
			get {
				return this._ValueElementProperties;
			}
			set {
				this._ValueElementProperties.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_ValueElementProperties(ValueElementProperty entity) {
			this.SendPropertyChanging();
			entity.AppProperty = this;
		}
		
		private void detach_ValueElementProperties(ValueElementProperty entity) {
			this.SendPropertyChanging();
			entity.AppProperty = null;
		}
	}
}
#pragma warning restore 1591
