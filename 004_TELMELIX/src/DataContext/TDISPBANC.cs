/*
 * Maps each row of the dbo.TDISPBANC table onto one object for LINQ to SQL and reports every field
 * change to listeners. The row is identified by five key columns together: ccompany, cdispbanc,
 * cnumcuenta, cbanco and cfechacaptura. Every property setter does the same steps in the same
 * order. It calls a partial Changing hook, raises PropertyChanging, writes the field, raises
 * PropertyChanged and then calls a partial Changed hook. A DataContext that tracks the object uses
 * these events to learn which rows to write back when changes are submitted.
 */
namespace TELMELIX.DataContext
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TDISPBANC")]
	public partial class TDISPBANC : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging
		/// notification, so no allocation is made per set. Listeners cannot tell from these
		/// arguments which column is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields for the mapped columns. Each ColumnAttribute names its field through
		/// Storage, so LINQ to SQL fills these fields directly when it loads a row, without running
		/// the setters or raising events.
		/// </summary>
		private string _ccompany;
		
		private decimal _cdispbanc;
		
		private string _cnumcuenta;
		
		private string _cbanco;
		
		/// <summary>
		/// Being a non-nullable DateTime, this defaults to DateTime.MinValue, which lies below the
		/// lower bound of SQL Server datetime (year 1753). It therefore has to be assigned before
		/// the object is inserted.
		/// </summary>
		private System.DateTime _cfechacaptura;
		
		private string _cnombrearchivo;
		
		/// <summary>
		/// Holds the Image column's bytes wrapped in a Binary. The whole value is loaded together
		/// with the other columns of the row.
		/// </summary>
		private System.Data.Linq.Binary _carchivo;
		
		private System.Nullable<byte> _cconciliado;
		
		private System.Nullable<decimal> _csaldobanco;
		
		private System.Nullable<System.DateTime> _cdateadd;
		
		private string _cuseradd;
		
		private System.Nullable<System.DateTime> _cdateupd;
		
		private string _cuserupd;
		
		private System.Nullable<byte> _cdelete;
		
		private System.Nullable<System.DateTime> _cdatedel;
		
		private string _cuserdel;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// If nothing elsewhere implements these partial methods, the compiler removes their calls,
		/// so the hooks cost nothing until another part of the class implements one. Changing hooks
		/// run before the field is written and receive the incoming value; Changed hooks run after
		/// the write.
		/// </summary>
		partial void OnCreated();
		partial void OnccompanyChanging(string value);
		partial void OnccompanyChanged();
		partial void OncdispbancChanging(decimal value);
		partial void OncdispbancChanged();
		partial void OncnumcuentaChanging(string value);
		partial void OncnumcuentaChanged();
		partial void OncbancoChanging(string value);
		partial void OncbancoChanged();
		partial void OncfechacapturaChanging(System.DateTime value);
		partial void OncfechacapturaChanged();
		partial void OncnombrearchivoChanging(string value);
		partial void OncnombrearchivoChanged();
		partial void OncarchivoChanging(System.Data.Linq.Binary value);
		partial void OncarchivoChanged();
		partial void OncconciliadoChanging(System.Nullable<byte> value);
		partial void OncconciliadoChanged();
		partial void OncsaldobancoChanging(System.Nullable<decimal> value);
		partial void OncsaldobancoChanged();
		partial void OncdateaddChanging(System.Nullable<System.DateTime> value);
		partial void OncdateaddChanged();
		partial void OncuseraddChanging(string value);
		partial void OncuseraddChanged();
		partial void OncdateupdChanging(System.Nullable<System.DateTime> value);
		partial void OncdateupdChanged();
		partial void OncuserupdChanging(string value);
		partial void OncuserupdChanged();
		partial void OncdeleteChanging(System.Nullable<byte> value);
		partial void OncdeleteChanged();
		partial void OncdatedelChanging(System.Nullable<System.DateTime> value);
		partial void OncdatedelChanged();
		partial void OncuserdelChanging(string value);
		partial void OncuserdelChanged();
		#endregion
		
		/// <summary>
		/// Field values are left at their defaults: null for strings and nullable types, 0 for the
		/// decimal key and MinValue for cfechacaptura. OnCreated is the only hook for setting them
		/// up.
		/// </summary>
		public TDISPBANC()
		{
			OnCreated();
		}
		
		/// <summary>
		/// This is the first of the five key columns; a row is found by all five together. The
		/// setters do not check length, so a value longer than 10 characters fails only when the
		/// database receives it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccompany", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ccompany
		{
			get
			{
				return this._ccompany;
			}
			set
			{
				// The setter skips everything when the value is unchanged. String != compares by
				// ordinal value, so replacing "A1" with an equal string raises no events, while
				// "a1" does.
				if ((this._ccompany != value))
				{
					this.OnccompanyChanging(value);
					// The changing event must come before the field is written, so that a tracking
					// DataContext can still read the old value. Moving it after the assignment
					// would make the tracker record the new value as the original one.
					this.SendPropertyChanging();
					this._ccompany = value;
					this.SendPropertyChanged("ccompany");
					this.OnccompanyChanged();
				}
			}
		}
		
		/// <summary>
		/// This key column is stored as Decimal(18,0), so it holds whole numbers of up to 18
		/// digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdispbanc", DbType="Decimal(18,0) NOT NULL", IsPrimaryKey=true)]
		public decimal cdispbanc
		{
			get
			{
				return this._cdispbanc;
			}
			set
			{
				if ((this._cdispbanc != value))
				{
					this.OncdispbancChanging(value);
					this.SendPropertyChanging();
					this._cdispbanc = value;
					this.SendPropertyChanged("cdispbanc");
					this.OncdispbancChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnumcuenta", DbType="VarChar(30) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string cnumcuenta
		{
			get
			{
				return this._cnumcuenta;
			}
			set
			{
				if ((this._cnumcuenta != value))
				{
					this.OncnumcuentaChanging(value);
					this.SendPropertyChanging();
					this._cnumcuenta = value;
					this.SendPropertyChanged("cnumcuenta");
					this.OncnumcuentaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cbanco", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string cbanco
		{
			get
			{
				return this._cbanco;
			}
			set
			{
				if ((this._cbanco != value))
				{
					this.OncbancoChanging(value);
					this.SendPropertyChanging();
					this._cbanco = value;
					this.SendPropertyChanged("cbanco");
					this.OncbancoChanged();
				}
			}
		}
		
		/// <summary>
		/// SQL Server datetime keeps time in steps of about 1/300 of a second. A key set in memory
		/// to, say, 10:00:00.0015 is stored rounded, so the object and the stored row can then
		/// differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfechacaptura", DbType="DateTime NOT NULL", IsPrimaryKey=true)]
		public System.DateTime cfechacaptura
		{
			get
			{
				return this._cfechacaptura;
			}
			set
			{
				if ((this._cfechacaptura != value))
				{
					this.OncfechacapturaChanging(value);
					this.SendPropertyChanging();
					this._cfechacaptura = value;
					this.SendPropertyChanged("cfechacaptura");
					this.OncfechacapturaChanged();
				}
			}
		}
		
		/// <summary>
		/// This column and those after it are not part of the key and may be null. CanBeNull is
		/// left at its default, so null is allowed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnombrearchivo", DbType="VarChar(100)")]
		public string cnombrearchivo
		{
			get
			{
				return this._cnombrearchivo;
			}
			set
			{
				if ((this._cnombrearchivo != value))
				{
					this.OncnombrearchivoChanging(value);
					this.SendPropertyChanging();
					this._cnombrearchivo = value;
					this.SendPropertyChanged("cnombrearchivo");
					this.OncnombrearchivoChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this column out of the WHERE clause that LINQ to SQL builds for
		/// optimistic concurrency on update and delete. Image values cannot be compared there, and
		/// other users' changes to the file are not detected.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_carchivo", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary carchivo
		{
			get
			{
				return this._carchivo;
			}
			set
			{
				if ((this._carchivo != value))
				{
					this.OncarchivoChanging(value);
					this.SendPropertyChanging();
					this._carchivo = value;
					this.SendPropertyChanged("carchivo");
					this.OncarchivoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cconciliado", DbType="TinyInt")]
		public System.Nullable<byte> cconciliado
		{
			get
			{
				return this._cconciliado;
			}
			set
			{
				// Nullable comparison treats two nulls as equal, and null as different from any
				// value. Setting null over null does nothing, but setting 0 over null raises both
				// events.
				if ((this._cconciliado != value))
				{
					this.OncconciliadoChanging(value);
					this.SendPropertyChanging();
					this._cconciliado = value;
					this.SendPropertyChanged("cconciliado");
					this.OncconciliadoChanged();
				}
			}
		}
		
		/// <summary>
		/// Two decimal places are kept. A value such as 12.345 is brought to scale 2 by the
		/// database, not by this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_csaldobanco", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> csaldobanco
		{
			get
			{
				return this._csaldobanco;
			}
			set
			{
				if ((this._csaldobanco != value))
				{
					this.OncsaldobancoChanging(value);
					this.SendPropertyChanging();
					this._csaldobanco = value;
					this.SendPropertyChanged("csaldobanco");
					this.OncsaldobancoChanged();
				}
			}
		}
		
		/// <summary>
		/// These audit columns (cdateadd through cuserdel) are plain nullable fields. Nothing in
		/// this class fills them, so whatever code creates or changes a row has to set them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdateadd", DbType="DateTime")]
		public System.Nullable<System.DateTime> cdateadd
		{
			get
			{
				return this._cdateadd;
			}
			set
			{
				if ((this._cdateadd != value))
				{
					this.OncdateaddChanging(value);
					this.SendPropertyChanging();
					this._cdateadd = value;
					this.SendPropertyChanged("cdateadd");
					this.OncdateaddChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuseradd", DbType="VarChar(20)")]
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
					this.OncuseraddChanging(value);
					this.SendPropertyChanging();
					this._cuseradd = value;
					this.SendPropertyChanged("cuseradd");
					this.OncuseraddChanged();
				}
			}
		}
		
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
					this.OncdateupdChanging(value);
					this.SendPropertyChanging();
					this._cdateupd = value;
					this.SendPropertyChanged("cdateupd");
					this.OncdateupdChanged();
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
					this.OncuserupdChanging(value);
					this.SendPropertyChanging();
					this._cuserupd = value;
					this.SendPropertyChanged("cuserupd");
					this.OncuserupdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdelete", DbType="TinyInt")]
		public System.Nullable<byte> cdelete
		{
			get
			{
				return this._cdelete;
			}
			set
			{
				if ((this._cdelete != value))
				{
					this.OncdeleteChanging(value);
					this.SendPropertyChanging();
					this._cdelete = value;
					this.SendPropertyChanged("cdelete");
					this.OncdeleteChanged();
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
					this.OncdatedelChanging(value);
					this.SendPropertyChanging();
					this._cdatedel = value;
					this.SendPropertyChanged("cdatedel");
					this.OncdatedelChanged();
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
					this.OncuserdelChanging(value);
					this.SendPropertyChanging();
					this._cuserdel = value;
					this.SendPropertyChanged("cuserdel");
					this.OncuserdelChanged();
				}
			}
		}

		#region INotifyPropertyChanging Members
		
		/// <summary>
		/// A tracking DataContext subscribes here when the object is attached.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		protected virtual void SendPropertyChanging()
		{
			// The delegate is copied to a local first. A subscriber that leaves between the null
			// check and the call then cannot cause a NullReferenceException.
			PropertyChangingEventHandler handler = this.PropertyChanging;
			if ((handler != null))
			{
				handler(this, emptyChangingEventArgs);
			}
		}
		#endregion
		
		#region INotifyPropertyChanged Members
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Unlike the changing event, this one carries the property name, as passed as a literal by
		/// each setter. Renaming a property without changing its literal would send a stale name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if ((handler != null))
			{
				// A new PropertyChangedEventArgs is allocated on every raise, and only when at
				// least one handler is attached.
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}
}
