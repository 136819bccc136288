/*
 * Maps each row of dbo.TINCSID to a LINQ to SQL entity whose key is assigned by the database. Each
 * setter compares the new value with the stored one. Only when they differ does it raise
 * PropertyChanging, store the value and raise PropertyChanged with the property's name. That order
 * lets a tracking DataContext keep original values and pick this row for an update on
 * SubmitChanges. The key property is filled in by the database after an insert, not by the caller.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace TELMELIX.DataContext
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TINCSID")]
	public class TINCSID : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared by all instances and passed on every changing notification; its empty property
		/// name does not say which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private decimal _cidincsid;

		private decimal _cidincsim;

		private decimal _cano;

		private byte _ccuarto;

		private string _ctestable;

		private string _cproducto;

		private string _ccanal;

		private System.DateTime _cdateadd;

		private string _cuseradd;

		private System.Nullable<System.DateTime> _cdateupd;

		private string _cuserupd;

		private byte _cdelete;

		private System.Nullable<System.DateTime> _cdatedel;

		private string _cuserdel;

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		public TINCSID()
		{
		}

		/// <summary>
		/// IDENTITY with IsDbGenerated: the database chooses the value on insert, and
		/// AutoSync.OnInsert makes LINQ to SQL copy the new value back into this property once
		/// SubmitChanges inserts the row. Until then a new object reads 0 here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidincsid", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal cidincsid
		{
			get
			{
				return this._cidincsid;
			}
			set
			{
				if ((this._cidincsid != value))
				{
					this.SendPropertyChanging();
					this._cidincsid = value;
					this.SendPropertyChanged("cidincsid");
				}
			}
		}

		/// <summary>
		/// Same name and Decimal(18,0) type as the TINCSIM key, but mapped as a plain column, so
		/// any link to a TINCSIM row is made in queries rather than through an entity reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidincsim", DbType="Decimal(18,0) NOT NULL")]
		public decimal cidincsim
		{
			get
			{
				return this._cidincsim;
			}
			set
			{
				if ((this._cidincsim != value))
				{
					this.SendPropertyChanging();
					this._cidincsim = value;
					this.SendPropertyChanged("cidincsim");
				}
			}
		}

		/// <summary>
		/// Whole numbers only, up to 18 digits, since the column scale is 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cano", DbType="Decimal(18,0) NOT NULL")]
		public decimal cano
		{
			get
			{
				return this._cano;
			}
			set
			{
				if ((this._cano != value))
				{
					this.SendPropertyChanging();
					this._cano = value;
					this.SendPropertyChanged("cano");
				}
			}
		}

		/// <summary>
		/// Byte property over a TinyInt column, so only 0 to 255 fit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccuarto", DbType="TinyInt NOT NULL")]
		public byte ccuarto
		{
			get
			{
				return this._ccuarto;
			}
			set
			{
				if ((this._ccuarto != value))
				{
					this.SendPropertyChanging();
					this._ccuarto = value;
					this.SendPropertyChanged("ccuarto");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false and NOT NULL, but a new object starts with null here, so it must be set
		/// before insert; at most 10 characters fit the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctestable", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string ctestable
		{
			get
			{
				return this._ctestable;
			}
			set
			{
				if ((this._ctestable != value))
				{
					this.SendPropertyChanging();
					this._ctestable = value;
					this.SendPropertyChanged("ctestable");
				}
			}
		}

		/// <summary>
		/// Required like ctestable, with room for 20 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cproducto", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string cproducto
		{
			get
			{
				return this._cproducto;
			}
			set
			{
				if ((this._cproducto != value))
				{
					this.SendPropertyChanging();
					this._cproducto = value;
					this.SendPropertyChanged("cproducto");
				}
			}
		}

		/// <summary>
		/// Required, at most 10 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccanal", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string ccanal
		{
			get
			{
				return this._ccanal;
			}
			set
			{
				if ((this._ccanal != value))
				{
					this.SendPropertyChanging();
					this._ccanal = value;
					this.SendPropertyChanged("ccanal");
				}
			}
		}

		/// <summary>
		/// Starts at DateTime.MinValue, which SQL Server DateTime rejects, so it must be set before
		/// an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdateadd", DbType="DateTime NOT NULL")]
		public System.DateTime cdateadd
		{
			get
			{
				return this._cdateadd;
			}
			set
			{
				if ((this._cdateadd != value))
				{
					this.SendPropertyChanging();
					this._cdateadd = value;
					this.SendPropertyChanged("cdateadd");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuseradd", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string cuseradd
		{
			get
			{
				return this._cuseradd;
			}
			set
			{
				if ((this._cuseradd != value))
				{
					this.SendPropertyChanging();
					this._cuseradd = value;
					this.SendPropertyChanged("cuseradd");
				}
			}
		}

		/// <summary>
		/// Nullable column; setting null when already null raises no events because the lifted !=
		/// sees them as equal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdateupd", DbType="DateTime")]
		public System.Nullable<System.DateTime> cdateupd
		{
			get
			{
				return this._cdateupd;
			}
			set
			{
				if ((this._cdateupd != value))
				{
					this.SendPropertyChanging();
					this._cdateupd = value;
					this.SendPropertyChanged("cdateupd");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuserupd", DbType="VarChar(20)")]
		public string cuserupd
		{
			get
			{
				return this._cuserupd;
			}
			set
			{
				if ((this._cuserupd != value))
				{
					this.SendPropertyChanging();
					this._cuserupd = value;
					this.SendPropertyChanged("cuserupd");
				}
			}
		}

		/// <summary>
		/// NOT NULL byte that starts at 0 on a new object unless set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdelete", DbType="TinyInt NOT NULL")]
		public byte cdelete
		{
			get
			{
				return this._cdelete;
			}
			set
			{
				if ((this._cdelete != value))
				{
					this.SendPropertyChanging();
					this._cdelete = value;
					this.SendPropertyChanged("cdelete");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdatedel", DbType="DateTime")]
		public System.Nullable<System.DateTime> cdatedel
		{
			get
			{
				return this._cdatedel;
			}
			set
			{
				if ((this._cdatedel != value))
				{
					this.SendPropertyChanging();
					this._cdatedel = value;
					this.SendPropertyChanged("cdatedel");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuserdel", DbType="VarChar(20)")]
		public string cuserdel
		{
			get
			{
				return this._cuserdel;
			}
			set
			{
				if ((this._cuserdel != value))
				{
					this.SendPropertyChanging();
					this._cuserdel = value;
					this.SendPropertyChanged("cuserdel");
				}
			}
		}

		/// <summary>
		/// Raised before any field write so a tracker can copy original values first; a no-op
		/// without subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Raised after the write, with fresh arguments naming the changed property.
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
