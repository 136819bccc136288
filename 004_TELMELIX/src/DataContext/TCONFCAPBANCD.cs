/*
 * Maps one row of the dbo.TCONFCAPBANCD table to an object that LINQ to SQL can load, track and
 * write back, with one property per column and a private field named by each column's Storage
 * setting. Every setter compares the incoming value with the stored one. Only when they differ
 * does it raise PropertyChanging, store the value, then raise PropertyChanged with the property's
 * name. Both events go out only through the two protected Send methods. A row is identified by
 * four key columns: ccompany, cbanco, cascciexcel and ctipoconfiguracion.
 */
namespace TELMELIX.DataContext
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Implementing both notification interfaces lets the LINQ to SQL change tracker learn of edits
	/// from these events, instead of keeping a copy of every loaded row to compare when changes are
	/// submitted.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TCONFCAPBANCD")]
	public class TCONFCAPBANCD : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static args instance with an empty property name serves every PropertyChanging event
		/// from every instance, so raising it allocates nothing; a listener therefore cannot tell
		/// from this event which property is changing and must rely on PropertyChanged, which
		/// carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ccompany;
		
		private string _cbanco;
		
		/// <summary>
		/// Held as a single char, so on a new object it starts as '\0', and that value is part of
		/// the row's key until the property is assigned.
		/// </summary>
		private char _cascciexcel;
		
		/// <summary>
		/// The eight _cpos fields map to Decimal(18,0) columns, so the database keeps whole numbers
		/// only; null means the column holds no value for this row.
		/// </summary>
		private System.Nullable<decimal> _cposdatemovi;
		
		private System.Nullable<decimal> _cposnumdocu;
		
		private System.Nullable<decimal> _cpostipoperacio;
		
		private System.Nullable<decimal> _cposconcepto;
		
		private System.Nullable<decimal> _cposmontomov;
		
		private System.Nullable<decimal> _cpossaldomov;
		
		private System.Nullable<decimal> _cposmontomov1;
		
		private System.Nullable<decimal> _cposoficinabanc;
		
		private System.Nullable<System.DateTime> _cdateadd;
		
		private string _cuseradd;
		
		private System.Nullable<System.DateTime> _cdateupd;
		
		private string _cuserupd;
		
		private System.Nullable<byte> _cdelete;
		
		private System.Nullable<System.DateTime> _cdatedel;
		
		private string _cuserdel;
		
		private byte _ctiposeparador;
		
		private string _cdelimitador;
		
		/// <summary>
		/// Non-nullable decimal, so a new object carries 0 here until it is set.
		/// </summary>
		private decimal _clineainiciodatos;
		
		private string _cformatofecha;
		
		/// <summary>
		/// These byte fields cannot be null, so each starts at 0 on a new object and is saved as 0
		/// unless set; a byte holds 0 to 255, the same range as TinyInt.
		/// </summary>
		private byte _ctiposeparadordecimal;
		
		private byte _ccantidaddigitosdecimales;
		
		private byte _cobtenermontoregistroseguncolumnasaldo;
		
		private byte _cobtenertipooperacionseguncolumnaconcepto;
		
		private byte _cobtenertipooperacionsegunsignomonto;
		
		private byte _cobtenertipooperacionsegunelusuario;
		
		private byte _ccantidadcaracteresatomarconcepto;
		
		private byte _ctipoconfiguracion;
		
		private byte _ccantidadcolumnasvaciaspermitidas;
		
		private byte _cobtienetipooperaciocolummontos;
		
		/// <summary>
		/// These two are int fields although their columns are declared TinyInt, so a value stored
		/// here must lie between 0 and 255 to fit the column.
		/// </summary>
		private int _ccampomontodebe;
		
		private int _ccampomontohaber;
		
		/// <summary>
		/// LINQ to SQL creates entities through this parameterless constructor when it reads rows
		/// and then fills the fields; every field keeps its type's default until then.
		/// </summary>
		public TCONFCAPBANCD()
		{
		}
		
		/// <summary>
		/// First of the four primary-key columns that identify the row together with cbanco,
		/// cascciexcel and ctipoconfiguracion; LINQ to SQL rejects a change to a key member of an
		/// entity it is already tracking when changes are submitted, so set these on new objects.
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
				// String != compares contents, so assigning an equal string, or null over null,
				// raises no events and leaves the entity unmarked as changed.
				if ((this._ccompany != value))
				{
					// Must run before the assignment: the change tracker uses this notification to
					// capture the original values while the old value is still in the field, and
					// raising it afterwards would record the new value as the original.
					this.SendPropertyChanging();
					this._ccompany = value;
					// Raised only after the field holds the new value, so a listener that reads
					// the property sees it; the name string must match the property name exactly
					// for listeners that look the property up by name.
					this.SendPropertyChanged("ccompany");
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
					this.SendPropertyChanging();
					this._cbanco = value;
					this.SendPropertyChanged("cbanco");
				}
			}
		}
		
		/// <summary>
		/// Key column stored as NVarChar(1) and held as a char; no CanBeNull setting is given
		/// because a char cannot be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cascciexcel", DbType="NVarChar(1) NOT NULL", IsPrimaryKey=true)]
		public char cascciexcel
		{
			get
			{
				return this._cascciexcel;
			}
			set
			{
				// Compares char values: setting 'A' while 'A' is stored does nothing.
				if ((this._cascciexcel != value))
				{
					this.SendPropertyChanging();
					this._cascciexcel = value;
					this.SendPropertyChanged("cascciexcel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cposdatemovi", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cposdatemovi
		{
			get
			{
				return this._cposdatemovi;
			}
			set
			{
				// Nullable comparison: null != 5 is true and null != null is false, so clearing an
				// already-null value raises no events, while setting 0 on a null field raises
				// both.
				if ((this._cposdatemovi != value))
				{
					this.SendPropertyChanging();
					this._cposdatemovi = value;
					this.SendPropertyChanged("cposdatemovi");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cposnumdocu", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cposnumdocu
		{
			get
			{
				return this._cposnumdocu;
			}
			set
			{
				if ((this._cposnumdocu != value))
				{
					this.SendPropertyChanging();
					this._cposnumdocu = value;
					this.SendPropertyChanged("cposnumdocu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpostipoperacio", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cpostipoperacio
		{
			get
			{
				return this._cpostipoperacio;
			}
			set
			{
				if ((this._cpostipoperacio != value))
				{
					this.SendPropertyChanging();
					this._cpostipoperacio = value;
					this.SendPropertyChanged("cpostipoperacio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cposconcepto", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cposconcepto
		{
			get
			{
				return this._cposconcepto;
			}
			set
			{
				if ((this._cposconcepto != value))
				{
					this.SendPropertyChanging();
					this._cposconcepto = value;
					this.SendPropertyChanged("cposconcepto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cposmontomov", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cposmontomov
		{
			get
			{
				return this._cposmontomov;
			}
			set
			{
				if ((this._cposmontomov != value))
				{
					this.SendPropertyChanging();
					this._cposmontomov = value;
					this.SendPropertyChanged("cposmontomov");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpossaldomov", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cpossaldomov
		{
			get
			{
				return this._cpossaldomov;
			}
			set
			{
				if ((this._cpossaldomov != value))
				{
					this.SendPropertyChanging();
					this._cpossaldomov = value;
					this.SendPropertyChanged("cpossaldomov");
				}
			}
		}
		
		/// <summary>
		/// A separate column from cposmontomov; the two are compared and notified independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cposmontomov1", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cposmontomov1
		{
			get
			{
				return this._cposmontomov1;
			}
			set
			{
				if ((this._cposmontomov1 != value))
				{
					this.SendPropertyChanging();
					this._cposmontomov1 = value;
					this.SendPropertyChanged("cposmontomov1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cposoficinabanc", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cposoficinabanc
		{
			get
			{
				return this._cposoficinabanc;
			}
			set
			{
				if ((this._cposoficinabanc != value))
				{
					this.SendPropertyChanging();
					this._cposoficinabanc = value;
					this.SendPropertyChanged("cposoficinabanc");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._cdateadd = value;
					this.SendPropertyChanged("cdateadd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuseradd", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuserupd", DbType="VarChar(50)")]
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
		/// Null and 0 are different values for this nullable byte, so setting 0 when the field is
		/// null raises both events.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuserdel", DbType="VarChar(50)")]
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
		/// A non-nullable byte, so a new object writes 0 to this column unless the property is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctiposeparador", DbType="tinyint")]
		public byte ctiposeparador
		{
			get
			{
				return this._ctiposeparador;
			}
			set
			{
				if ((this._ctiposeparador != value))
				{
					this.SendPropertyChanging();
					this._ctiposeparador = value;
					this.SendPropertyChanged("ctiposeparador");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false declares the column as refusing null, yet the field starts as null on a
		/// new object, so it must be assigned before the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdelimitador", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string cdelimitador
		{
			get
			{
				return this._cdelimitador;
			}
			set
			{
				if ((this._cdelimitador != value))
				{
					this.SendPropertyChanging();
					this._cdelimitador = value;
					this.SendPropertyChanged("cdelimitador");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clineainiciodatos", DbType="Decimal(18,0)")]
		public decimal clineainiciodatos
		{
			get
			{
				return this._clineainiciodatos;
			}
			set
			{
				// Decimal comparison ignores trailing zeros: 1.0m and 1m are equal, so a change of
				// scale alone raises no events.
				if ((this._clineainiciodatos != value))
				{
					this.SendPropertyChanging();
					this._clineainiciodatos = value;
					this.SendPropertyChanged("clineainiciodatos");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20) NOT NULL with CanBeNull=false; like cdelimitador, the field starts as null
		/// and must be given a value before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cformatofecha", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string cformatofecha
		{
			get
			{
				return this._cformatofecha;
			}
			set
			{
				if ((this._cformatofecha != value))
				{
					this.SendPropertyChanging();
					this._cformatofecha = value;
					this.SendPropertyChanged("cformatofecha");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctiposeparadordecimal", DbType="TinyInt")]
		public byte ctiposeparadordecimal
		{
			get
			{
				return this._ctiposeparadordecimal;
			}
			set
			{
				if ((this._ctiposeparadordecimal != value))
				{
					this.SendPropertyChanging();
					this._ctiposeparadordecimal = value;
					this.SendPropertyChanged("ctiposeparadordecimal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccantidaddigitosdecimales", DbType="TinyInt")]
		public byte ccantidaddigitosdecimales
		{
			get
			{
				return this._ccantidaddigitosdecimales;
			}
			set
			{
				if ((this._ccantidaddigitosdecimales != value))
				{
					this.SendPropertyChanging();
					this._ccantidaddigitosdecimales = value;
					this.SendPropertyChanged("ccantidaddigitosdecimales");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cobtenermontoregistroseguncolumnasaldo", DbType="TinyInt")]
		public byte cobtenermontoregistroseguncolumnasaldo
		{
			get
			{
				return this._cobtenermontoregistroseguncolumnasaldo;
			}
			set
			{
				if ((this._cobtenermontoregistroseguncolumnasaldo != value))
				{
					this.SendPropertyChanging();
					this._cobtenermontoregistroseguncolumnasaldo = value;
					this.SendPropertyChanged("cobtenermontoregistroseguncolumnasaldo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cobtenertipooperacionseguncolumnaconcepto", DbType="TinyInt")]
		public byte cobtenertipooperacionseguncolumnaconcepto
		{
			get
			{
				return this._cobtenertipooperacionseguncolumnaconcepto;
			}
			set
			{
				if ((this._cobtenertipooperacionseguncolumnaconcepto != value))
				{
					this.SendPropertyChanging();
					this._cobtenertipooperacionseguncolumnaconcepto = value;
					this.SendPropertyChanged("cobtenertipooperacionseguncolumnaconcepto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cobtenertipooperacionsegunsignomonto", DbType="TinyInt")]
		public byte cobtenertipooperacionsegunsignomonto
		{
			get
			{
				return this._cobtenertipooperacionsegunsignomonto;
			}
			set
			{
				if ((this._cobtenertipooperacionsegunsignomonto != value))
				{
					this.SendPropertyChanging();
					this._cobtenertipooperacionsegunsignomonto = value;
					this.SendPropertyChanged("cobtenertipooperacionsegunsignomonto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cobtenertipooperacionsegunelusuario", DbType="TinyInt")]
		public byte cobtenertipooperacionsegunelusuario
		{
			get
			{
				return this._cobtenertipooperacionsegunelusuario;
			}
			set
			{
				if ((this._cobtenertipooperacionsegunelusuario != value))
				{
					this.SendPropertyChanging();
					this._cobtenertipooperacionsegunelusuario = value;
					this.SendPropertyChanged("cobtenertipooperacionsegunelusuario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccantidadcaracteresatomarconcepto", DbType="TinyInt")]
		public byte ccantidadcaracteresatomarconcepto
		{
			get
			{
				return this._ccantidadcaracteresatomarconcepto;
			}
			set
			{
				if ((this._ccantidadcaracteresatomarconcepto != value))
				{
					this.SendPropertyChanging();
					this._ccantidadcaracteresatomarconcepto = value;
					this.SendPropertyChanged("ccantidadcaracteresatomarconcepto");
				}
			}
		}
		
		/// <summary>
		/// Fourth key column; being a non-nullable byte, a new object joins the key with 0 unless
		/// it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctipoconfiguracion", DbType="TinyInt", IsPrimaryKey=true)]
		public byte ctipoconfiguracion
		{
			get
			{
				return this._ctipoconfiguracion;
			}
			set
			{
				if ((this._ctipoconfiguracion != value))
				{
					this.SendPropertyChanging();
					this._ctipoconfiguracion = value;
					this.SendPropertyChanged("ctipoconfiguracion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccantidadcolumnasvaciaspermitidas", DbType="TinyInt")]
		public byte ccantidadcolumnasvaciaspermitidas
		{
			get
			{
				return this._ccantidadcolumnasvaciaspermitidas;
			}
			set
			{
				if ((this._ccantidadcolumnasvaciaspermitidas != value))
				{
					this.SendPropertyChanging();
					this._ccantidadcolumnasvaciaspermitidas = value;
					this.SendPropertyChanged("ccantidadcolumnasvaciaspermitidas");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cobtienetipooperaciocolummontos", DbType="TinyInt")]
		public byte cobtienetipooperaciocolummontos
		{
			get
			{
				return this._cobtienetipooperaciocolummontos;
			}
			set
			{
				if ((this._cobtienetipooperaciocolummontos != value))
				{
					this.SendPropertyChanging();
					this._cobtienetipooperaciocolummontos = value;
					this.SendPropertyChanged("cobtienetipooperaciocolummontos");
				}
			}
		}
		
		/// <summary>
		/// The int property must hold a value from 0 to 255 to be written to the TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccampomontodebe", DbType="TinyInt")]
		public int ccampomontodebe
		{
			get
			{
				return this._ccampomontodebe;
			}
			set
			{
				if ((this._ccampomontodebe != value))
				{
					this.SendPropertyChanging();
					this._ccampomontodebe = value;
					this.SendPropertyChanged("ccampomontodebe");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccampomontohaber", DbType="TinyInt")]
		public int ccampomontohaber
		{
			get
			{
				return this._ccampomontohaber;
			}
			set
			{
				if ((this._ccampomontohaber != value))
				{
					this.SendPropertyChanging();
					this._ccampomontohaber = value;
					this.SendPropertyChanged("ccampomontohaber");
				}
			}
		}
		
		/// <summary>
		/// Raised before each real change to a property; LINQ to SQL listens to it to start
		/// tracking the entity as modified.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a derived class can extend or replace notification; does nothing when no
		/// handler is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Always passes the shared empty-name args, never the name of the changing
				// property.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Builds new args on each call so the listener receives the name passed by the
				// setter.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
