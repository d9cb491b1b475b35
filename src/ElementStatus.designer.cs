namespace Navigator.Brivetia.Services.WSGaltavoReports
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ElementStatuses")]
	public class ElementStatus : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ElementStatus_ID;
		
		private string _ElementStatus_Name;
		
		private string _ElementStatus_Code;
		
		private string _ElementStatus_Info;
		
		private EntitySet<Element> _Elements;

        public ElementStatus()
        {
            this._Elements = new EntitySet<Element>(new Action<Element>(this.attach_Elements), new Action<Element>(this.detach_Elements));
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElementStatus_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ElementStatus_ID
		{
			get
			{
				return this._ElementStatus_ID;
			}
			set
			{
				if ((this._ElementStatus_ID != value))
				{
					this.SendPropertyChanging();
					this._ElementStatus_ID = value;
					this.SendPropertyChanged("ElementStatus_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElementStatus_Name", DbType="NVarChar(250)")]
		public string ElementStatus_Name
		{
			get
			{
				return this._ElementStatus_Name;
			}
			set
			{
				if ((this._ElementStatus_Name != value))
				{
					this.SendPropertyChanging();
					this._ElementStatus_Name = value;
					this.SendPropertyChanged("ElementStatus_Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElementStatus_Code", DbType="NVarChar(250)")]
		public string ElementStatus_Code
		{
			get
			{
				return this._ElementStatus_Code;
			}
			set
			{
				if ((this._ElementStatus_Code != value))
				{
					this.SendPropertyChanging();
					this._ElementStatus_Code = value;
					this.SendPropertyChanged("ElementStatus_Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElementStatus_Info", DbType="NVarChar(2000)")]
		public string ElementStatus_Info
		{
			get
			{
				return this._ElementStatus_Info;
			}
			set
			{
				if ((this._ElementStatus_Info != value))
				{
					this.SendPropertyChanging();
					this._ElementStatus_Info = value;
					this.SendPropertyChanged("ElementStatus_Info");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElementStatus_Element", Storage="_Elements", ThisKey="ElementStatus_ID", OtherKey="ElementStatus_ID")]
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
			entity.ElementStatus = this;
		}
		
		private void detach_Elements(Element entity)
		{
			this.SendPropertyChanging();
			entity.ElementStatus = null;
		}
	}
}
#pragma warning restore 1591
