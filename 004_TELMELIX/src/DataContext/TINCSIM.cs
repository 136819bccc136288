/*
 * Maps each row of dbo.TINCSIM to a LINQ to SQL entity with a database-generated key, decimal
 * amounts held at two decimal places, a byte code and text columns. All setters share one
 * sequence. They skip equal values, call SendPropertyChanging, assign the backing field, then call
 * SendPropertyChanged with the property name. That sequence lets a DataContext snapshot the object
 * before its first change and issue an UPDATE only for modified rows. The key is not chosen by the
 * caller; it is read back from the database after the insert.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace TELMELIX.DataContext
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TINCSIM")]
	public class TINCSIM : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One static instance reused for every changing notification on every object; its empty
		/// name identifies no property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private decimal _cidincsim;

		private string _ccompany;

		private decimal _cidgrupincentivar;

		private decimal _ccomisionmensual;

		private byte _ctipovendedor;

		private decimal _cvvporcmin;

		private decimal _csiporcmin;

		private System.DateTime _cdateadd;

		private string _cuseradd;

		private System.Nullable<System.DateTime> _cdateupd;

		private string _cuserupd;

		private byte _cdelete;

		private System.Nullable<System.DateTime> _cdatedel;

		private string _cuserdel;

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		public TINCSIM()
		{
		}

		/// <summary>
		/// IDENTITY, IsDbGenerated: the database generates the key on insert and AutoSync.OnInsert
		/// loads it back into this property after SubmitChanges. A new object shows 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidincsim", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		/// NOT NULL with CanBeNull=false while the field starts null, so set it before insert; the
		/// column fits 10 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccompany", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string ccompany
		{
			get
			{
				return this._ccompany;
			}
			set
			{
				if ((this._ccompany != value))
				{
					this.SendPropertyChanging();
					this._ccompany = value;
					this.SendPropertyChanged("ccompany");
				}
			}
		}

		/// <summary>
		/// Plain Decimal(18,0) column, whole numbers of up to 18 digits, with no entity reference
		/// mapped on it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidgrupincentivar", DbType="Decimal(18,0) NOT NULL")]
		public decimal cidgrupincentivar
		{
			get
			{
				return this._cidgrupincentivar;
			}
			set
			{
				if ((this._cidgrupincentivar != value))
				{
					this.SendPropertyChanging();
					this._cidgrupincentivar = value;
					this.SendPropertyChanged("cidgrupincentivar");
				}
			}
		}

		/// <summary>
		/// Decimal(18,2): 16 digits before the point and 2 after, so the largest value is
		/// 9999999999999999.99. A C# decimal can carry more places, such as 10.555, than the column
		/// keeps.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccomisionmensual", DbType="Decimal(18,2) NOT NULL")]
		public decimal ccomisionmensual
		{
			get
			{
				return this._ccomisionmensual;
			}
			set
			{
				if ((this._ccomisionmensual != value))
				{
					this.SendPropertyChanging();
					this._ccomisionmensual = value;
					this.SendPropertyChanged("ccomisionmensual");
				}
			}
		}

		/// <summary>
		/// TinyInt maps to byte, so values run from 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctipovendedor", DbType="TinyInt NOT NULL")]
		public byte ctipovendedor
		{
			get
			{
				return this._ctipovendedor;
			}
			set
			{
				if ((this._ctipovendedor != value))
				{
					this.SendPropertyChanging();
					this._ctipovendedor = value;
					this.SendPropertyChanged("ctipovendedor");
				}
			}
		}

		/// <summary>
		/// Same Decimal(18,2) range and two-place scale as ccomisionmensual.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cvvporcmin", DbType="Decimal(18,2) NOT NULL")]
		public decimal cvvporcmin
		{
			get
			{
				return this._cvvporcmin;
			}
			set
			{
				if ((this._cvvporcmin != value))
				{
					this.SendPropertyChanging();
					this._cvvporcmin = value;
					this.SendPropertyChanged("cvvporcmin");
				}
			}
		}

		/// <summary>
		/// Same Decimal(18,2) range and two-place scale as cvvporcmin.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_csiporcmin", DbType="Decimal(18,2) NOT NULL")]
		public decimal csiporcmin
		{
			get
			{
				return this._csiporcmin;
			}
			set
			{
				if ((this._csiporcmin != value))
				{
					this.SendPropertyChanging();
					this._csiporcmin = value;
					this.SendPropertyChanged("csiporcmin");
				}
			}
		}

		/// <summary>
		/// A new object holds DateTime.MinValue, which is outside the SQL Server DateTime range, so
		/// it must be assigned before insert.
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

		/// <summary>
		/// Required text of at most 20 characters, starting null on a new object.
		/// </summary>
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
		/// Nullable; the lifted != in the setter counts null against null as no change.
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
		/// Runs before each field write so tracking can copy the old state. It is protected
		/// virtual, so a subclass can override it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Runs after each field write and sends new event arguments naming the property that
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
