#pragma warning disable 1591

namespace GestioneMezziDX.linq
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GestioneMezzi")]
	public partial class DataClasses1DataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public DataClasses1DataContext() : 
				base(global::GestioneMezziDX.Properties.Settings.Default.cnn, mappingSource)
		{
			OnCreated();
		}
		
		public DataClasses1DataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DataClasses1DataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DataClasses1DataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DataClasses1DataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<UtenteDB> UtenteDBs
		{
			get
			{
				return this.GetTable<UtenteDB>();
			}
		}
	}
	#region Entità
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Utente")]
	public partial class UtenteDB : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _nome;
		
		private int _idLivello;
		
		private string _note;
		
		private int _user_ins;
		
		private System.DateTime _data_ins;
		
		private System.Nullable<int> _user_mod;
		
		private System.Nullable<System.DateTime> _data_mod;
		
		private string _eMail;
		
		private EntitySet<UtenteDB> _Utentes;
		
		private EntitySet<UtenteDB> _UtenteDBs;
		
		private EntityRef<UtenteDB> _Utente1;
		
		private EntityRef<UtenteDB> _Utente2;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnnomeChanging(string value);
    partial void OnnomeChanged();
    partial void OnidLivelloChanging(int value);
    partial void OnidLivelloChanged();
    partial void OnnoteChanging(string value);
    partial void OnnoteChanged();
    partial void Onuser_insChanging(int value);
    partial void Onuser_insChanged();
    partial void Ondata_insChanging(System.DateTime value);
    partial void Ondata_insChanged();
    partial void Onuser_modChanging(System.Nullable<int> value);
    partial void Onuser_modChanged();
    partial void Ondata_modChanging(System.Nullable<System.DateTime> value);
    partial void Ondata_modChanged();
    partial void OneMailChanging(string value);
    partial void OneMailChanged();
    #endregion
		
		public UtenteDB()
		{
			this._Utentes = new EntitySet<UtenteDB>(new Action<UtenteDB>(this.attach_Utentes), new Action<UtenteDB>(this.detach_Utentes));
			this._UtenteDBs = new EntitySet<UtenteDB>(new Action<UtenteDB>(this.attach_UtenteDBs), new Action<UtenteDB>(this.detach_UtenteDBs));
			this._Utente1 = default(EntityRef<UtenteDB>);
			this._Utente2 = default(EntityRef<UtenteDB>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nome", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string nome
		{
			get
			{
				return this._nome;
			}
			set
			{
				if ((this._nome != value))
				{
					this.OnnomeChanging(value);
					this.SendPropertyChanging();
					this._nome = value;
					this.SendPropertyChanged("nome");
					this.OnnomeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idLivello", DbType="Int NOT NULL")]
		public int idLivello
		{
			get
			{
				return this._idLivello;
			}
			set
			{
				if ((this._idLivello != value))
				{
					this.OnidLivelloChanging(value);
					this.SendPropertyChanging();
					this._idLivello = value;
					this.SendPropertyChanged("idLivello");
					this.OnidLivelloChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_note", DbType="NVarChar(50)")]
		public string note
		{
			get
			{
				return this._note;
			}
			set
			{
				if ((this._note != value))
				{
					this.OnnoteChanging(value);
					this.SendPropertyChanging();
					this._note = value;
					this.SendPropertyChanged("note");
					this.OnnoteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_user_ins", DbType="Int NOT NULL")]
		public int user_ins
		{
			get
			{
				return this._user_ins;
			}
			set
			{
				if ((this._user_ins != value))
				{
					if (this._Utente1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onuser_insChanging(value);
					this.SendPropertyChanging();
					this._user_ins = value;
					this.SendPropertyChanged("user_ins");
					this.Onuser_insChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_data_ins", DbType="DateTime NOT NULL")]
		public System.DateTime data_ins
		{
			get
			{
				return this._data_ins;
			}
			set
			{
				if ((this._data_ins != value))
				{
					this.Ondata_insChanging(value);
					this.SendPropertyChanging();
					this._data_ins = value;
					this.SendPropertyChanged("data_ins");
					this.Ondata_insChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_user_mod", DbType="Int")]
		public System.Nullable<int> user_mod
		{
			get
			{
				return this._user_mod;
			}
			set
			{
				if ((this._user_mod != value))
				{
					if (this._Utente2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onuser_modChanging(value);
					this.SendPropertyChanging();
					this._user_mod = value;
					this.SendPropertyChanged("user_mod");
					this.Onuser_modChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_data_mod", DbType="DateTime")]
		public System.Nullable<System.DateTime> data_mod
		{
			get
			{
				return this._data_mod;
			}
			set
			{
				if ((this._data_mod != value))
				{
					this.Ondata_modChanging(value);
					this.SendPropertyChanging();
					this._data_mod = value;
					this.SendPropertyChanged("data_mod");
					this.Ondata_modChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_eMail", DbType="NVarChar(100)")]
		public string eMail
		{
			get
			{
				return this._eMail;
			}
			set
			{
				if ((this._eMail != value))
				{
					this.OneMailChanging(value);
					this.SendPropertyChanging();
					this._eMail = value;
					this.SendPropertyChanged("eMail");
					this.OneMailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UtenteDB_UtenteDB", Storage="_Utentes", ThisKey="id", OtherKey="user_ins")]
		public EntitySet<UtenteDB> Utentes
		{
			get
			{
				return this._Utentes;
			}
			set
			{
				this._Utentes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UtenteDB_UtenteDB1", Storage="_UtenteDBs", ThisKey="id", OtherKey="user_mod")]
		public EntitySet<UtenteDB> UtenteDBs
		{
			get
			{
				return this._UtenteDBs;
			}
			set
			{
				this._UtenteDBs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UtenteDB_UtenteDB", Storage="_Utente1", ThisKey="user_ins", OtherKey="id", IsForeignKey=true)]
		public UtenteDB Utente1
		{
			get
			{
				return this._Utente1.Entity;
			}
			set
			{
				UtenteDB previousValue = this._Utente1.Entity;
				if (((previousValue != value) 
							|| (this._Utente1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Utente1.Entity = null;
						previousValue.Utentes.Remove(this);
					}
					this._Utente1.Entity = value;
					if ((value != null))
					{
						value.Utentes.Add(this);
						this._user_ins = value.id;
					}
					else
					{
						this._user_ins = default(int);
					}
					this.SendPropertyChanged("Utente1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UtenteDB_UtenteDB1", Storage="_Utente2", ThisKey="user_mod", OtherKey="id", IsForeignKey=true)]
		public UtenteDB Utente2
		{
			get
			{
				return this._Utente2.Entity;
			}
			set
			{
				UtenteDB previousValue = this._Utente2.Entity;
				if (((previousValue != value) 
							|| (this._Utente2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Utente2.Entity = null;
						previousValue.UtenteDBs.Remove(this);
					}
					this._Utente2.Entity = value;
					if ((value != null))
					{
						value.UtenteDBs.Add(this);
						this._user_mod = value.id;
					}
					else
					{
						this._user_mod = default(Nullable<int>);
					}
					this.SendPropertyChanged("Utente2");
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
		
		private void attach_Utentes(UtenteDB entity)
		{
			this.SendPropertyChanging();
			entity.Utente1 = this;
		}
		
		private void detach_Utentes(UtenteDB entity)
		{
			this.SendPropertyChanging();
			entity.Utente1 = null;
		}
		
		private void attach_UtenteDBs(UtenteDB entity)
		{
			this.SendPropertyChanging();
			entity.Utente2 = this;
		}
		
		private void detach_UtenteDBs(UtenteDB entity)
		{
			this.SendPropertyChanging();
			entity.Utente2 = null;
		}
	}
	#endregion
}
#pragma warning restore 1591
