/*
 * Maps each row of the dbo.TPRODUCTO table to one object that LINQ to SQL can load, track and
 * write back. Every column has a private backing field that the mapping names as Storage, so rows
 * read from the database are written straight into the fields without running any setter or
 * raising any event. Code that changes a value goes through the public property instead. Each
 * setter compares the new value with the stored one and, only when they differ, raises
 * PropertyChanging, assigns the field and raises PropertyChanged through the two protected helpers
 * at the end of the class. A row's identity is the seven members flagged IsPrimaryKey, taken
 * together.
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
	/// No column attribute in this class sets UpdateCheck or IsVersion, so LINQ to SQL falls back
	/// to its default of checking every mapped column. An update or delete therefore puts the
	/// values loaded earlier into its WHERE clause and ends in a change conflict if any of them
	/// changed in the database in the meantime. Implementing INotifyPropertyChanging lets a
	/// DataContext hear about the first change to an attached object before it happens, instead of
	/// keeping a full copy of every loaded object to compare against at submit time.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TPRODUCTO")]
	public class TPRODUCTO : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single static instance serves every PropertyChanging event that any TPRODUCTO raises,
		/// so setters allocate nothing for that event. Its property name is String.Empty, so a
		/// PropertyChanging listener learns that some value on the object is about to change but
		/// not which one; only PropertyChanged carries the name. Sharing one instance works because
		/// PropertyChangingEventArgs exposes PropertyName as read-only, so no listener can alter
		/// what the others receive.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for cproveedor. Like every field below, it holds exactly what the mapped
		/// column held when the row was loaded, or what a setter last stored, with no trimming,
		/// rounding or conversion in between. Reference-type fields such as this one are null on a
		/// newly constructed instance.
		/// </summary>
		private string _cproveedor;
		
		private string _cgrupo;
		
		private string _csku;
		
		private string _cproducto;
		
		private string _cpaleta;
		
		private string _csector;
		
		private string _carea;
		
		private string _calmacen;
		
		private string _csubgrupo;
		
		private string _cprodregular;
		
		private string _ccodfabrica;
		
		private string _ccodcorrugado;
		
		private string _ccodproveedor;
		
		/// <summary>
		/// Nullable fields map to columns that allow NULL, and a null here is written back as NULL,
		/// which is distinct from zero. TinyInt columns surface as byte, so their range is 0 to
		/// 255, and a value outside it cannot be assigned to this field at all.
		/// </summary>
		private System.Nullable<byte> _cactivate;
		
		private System.Nullable<byte> _clinea;
		
		/// <summary>
		/// A null DateTime here stands for NULL in the column. There is no default date; a new
		/// instance leaves it null until something assigns it.
		/// </summary>
		private System.Nullable<System.DateTime> _cfechaini;
		
		private string _cnamef;
		
		private string _cnamei;
		
		private string _cinformacion;
		
		private string _cpresentacion;
		
		private string _cimagen;
		
		private string _cunidadma1;
		
		/// <summary>
		/// Decimal(10,0) holds whole numbers of up to ten digits. A C# decimal can carry fractions
		/// and far larger magnitudes, so a value that fits this field does not always fit the
		/// column. Nothing in this class narrows the value; only the database applies the column's
		/// precision.
		/// </summary>
		private System.Nullable<decimal> _ccontenidoma1;
		
		private string _cunidadma2;
		
		private System.Nullable<decimal> _ccontenidoma2;
		
		/// <summary>
		/// A one-character NVarChar column surfaces as char? rather than string, so neither a
		/// longer string nor an empty one can be stored in it, and null stands for NULL.
		/// </summary>
		private System.Nullable<char> _cunidad2;
		
		private string _cunidadme;
		
		/// <summary>
		/// Float columns surface as double. Unlike the decimal fields, their values are binary
		/// floating point, so a fraction such as 0.1 is held only approximately.
		/// </summary>
		private System.Nullable<double> _ccontenidome;
		
		private System.Nullable<double> _caltura;
		
		private System.Nullable<double> _cancho;
		
		private System.Nullable<double> _cprofundidad;
		
		private System.Nullable<double> _calturac;
		
		private System.Nullable<double> _canchoc;
		
		private System.Nullable<double> _cprofundidadc;
		
		private System.Nullable<double> _cpesounid1;
		
		private System.Nullable<double> _cpesounid2;
		
		private System.Nullable<decimal> _cu1xpaleta;
		
		private System.Nullable<decimal> _cu1xcamada;
		
		private System.Nullable<byte> _cimpuesto1;
		
		private string _ctax1;
		
		private string _ctax2;
		
		private string _ctax3;
		
		private string _ctax4;
		
		private string _ctax5;
		
		private System.Nullable<byte> _ccomision;
		
		private System.Nullable<byte> _ccodebar;
		
		private System.Nullable<decimal> _ccostobruto_u1;
		
		private System.Nullable<decimal> _ccostoneto_u1;
		
		private System.Nullable<decimal> _ccostobruto_u2;
		
		private System.Nullable<decimal> _ccostoneto_u2;
		
		private System.Nullable<double> _ccostpromu1;
		
		private System.Nullable<double> _ccostpromu2;
		
		private System.Nullable<decimal> _clistprecio1;
		
		private System.Nullable<decimal> _clistprecio2;
		
		private System.Nullable<decimal> _clistprecio3;
		
		private System.Nullable<decimal> _clistprecio4;
		
		private System.Nullable<decimal> _clistprecio5;
		
		private System.Nullable<double> _cpreciosuge;
		
		/// <summary>
		/// One of only four non-nullable value-type fields in the class, together with _cdelete,
		/// _ccombogene and _ccombocomp. It therefore always holds a value, and on a new instance
		/// that value is DateTime.MinValue.
		/// </summary>
		private System.DateTime _cdateadd;
		
		private string _cuseradd;
		
		private System.Nullable<System.DateTime> _cdateupd;
		
		private string _cuserupd;
		
		/// <summary>
		/// Non-nullable char for a NOT NULL one-character column; a new instance holds the char
		/// '\0' until something assigns it.
		/// </summary>
		private char _cdelete;
		
		private System.Nullable<System.DateTime> _cdatedel;
		
		private string _cuserdel;
		
		private System.Nullable<decimal> _cexisrealu1;
		
		private System.Nullable<decimal> _cexisrealu2;
		
		private System.Nullable<decimal> _cexiscomu1;
		
		private System.Nullable<decimal> _cexiscomu2;
		
		private System.Nullable<decimal> _cexisllegar1;
		
		private System.Nullable<decimal> _cexisllegar2;
		
		private string _ccompany;
		
		private System.Nullable<decimal> _cexisdesp1;
		
		private System.Nullable<decimal> _cexisdesp2;
		
		private System.Nullable<decimal> _cstockmi;
		
		private System.Nullable<decimal> _cstockmax;
		
		private System.Nullable<decimal> _cstockped;
		
		private System.Nullable<decimal> _cstockpro;
		
		private System.Nullable<double> _cpreciomin;
		
		private string _ctcomision;
		
		private string _ccodbarsku;
		
		private System.Nullable<double> _cultcosto;
		
		private System.Nullable<byte> _c_edit_1;
		
		private System.Nullable<byte> _c_edit_2;
		
		/// <summary>
		/// Char(n) columns such as this one are fixed length, so SQL Server pads shorter values
		/// with trailing spaces and the padded text is what the field receives on load.
		/// </summary>
		private string _czona;
		
		private string _cmarca;
		
		private System.Nullable<byte> _ccodebaru;
		
		private string _ccodunidad;
		
		private System.Nullable<byte> _c_nuevo_win;
		
		private string _ccodeold;
		
		private string _valido_;
		
		private System.Nullable<decimal> _cdescnetonac;
		
		private System.Nullable<decimal> _cdesclinnac1;
		
		private System.Nullable<decimal> _cdesclinnac2;
		
		private System.Nullable<decimal> _cdesclinnac3;
		
		private System.Nullable<decimal> _cdesclinnac4;
		
		private System.Nullable<System.DateTime> _cfecexisreal;
		
		private System.Nullable<System.DateTime> _cfecexiscomp;
		
		private System.Nullable<System.DateTime> _cfecexistllegar;
		
		private System.Nullable<System.DateTime> _cfecultcomp_u1;
		
		private System.Nullable<decimal> _cexisultcomp_u1;
		
		private System.Nullable<System.DateTime> _cfecpromvta3m;
		
		private System.Nullable<decimal> _cpromvta3m_u1;
		
		private System.Nullable<System.DateTime> _cfecpromcomp3m;
		
		private System.Nullable<decimal> _cpromcomp3m;
		
		private System.Nullable<decimal> _ccompdelmes;
		
		private System.Nullable<System.DateTime> _cfecvtapmes;
		
		private System.Nullable<System.DateTime> _cfeccompmes;
		
		private System.Nullable<decimal> _cvtadelmes;
		
		private System.Nullable<System.DateTime> _cfecdiarotultcomp;
		
		private System.Nullable<decimal> _cdiarotultcomp;
		
		private System.Nullable<System.DateTime> _cfecinvmin;
		
		/// <summary>
		/// The only Int column in the class; every other count-like column uses decimal.
		/// </summary>
		private System.Nullable<int> _cinvmin;
		
		private System.Nullable<System.DateTime> _cfecdifcontrinv;
		
		private System.Nullable<decimal> _cdifcontrinv;
		
		private System.Nullable<decimal> _cinvmax;
		
		private System.Nullable<System.DateTime> _cfecinvmax;
		
		private System.Nullable<decimal> _cnecinvactual;
		
		private System.Nullable<System.DateTime> _cfecinvactual;
		
		private System.Nullable<decimal> _cnecvactual;
		
		private System.Nullable<System.DateTime> _cfecnecvactual;
		
		private System.Nullable<System.DateTime> _cfecinvsuge;
		
		private System.Nullable<decimal> _cinvsugerido;
		
		private System.Nullable<decimal> _cpedidoprome;
		
		private System.Nullable<decimal> _cpuntoreorden;
		
		private System.Nullable<decimal> _cbackorder;
		
		private System.Nullable<char> _cestratificacion;
		
		/// <summary>
		/// Plain byte rather than byte?, because the column is NOT NULL and part of the key; a new
		/// instance holds 0 here.
		/// </summary>
		private byte _ccombogene;
		
		private byte _ccombocomp;
		
		private System.Nullable<decimal> _cpreciolista;
		
		private System.Nullable<decimal> _cdescondp1;
		
		private System.Nullable<decimal> _cdescondp2;
		
		private System.Nullable<decimal> _cdescondp3;
		
		private System.Nullable<decimal> _cdescondp4;
		
		private System.Nullable<decimal> _cdescondp5;
		
		private System.Nullable<decimal> _cexismmeu1;
		
		private System.Nullable<decimal> _cexismmeu2;
		
		private System.Nullable<byte> _cventaund2;
		
		/// <summary>
		/// The only VarChar column here; every other string column is NVarChar or Char.
		/// </summary>
		private string _cnamefc;
		
		private System.Nullable<byte> _ccodbarvalidccs;
		
		private System.Nullable<byte> _ccodcorrugadovalid;
		
		private System.Nullable<byte> _ccodunidadvalid;
		
		private System.Nullable<decimal> _cmovultcomp;
		
		private System.Nullable<decimal> _clistprecio6;
		
		private System.Nullable<byte> _cdescpp;
		
		/// <summary>
		/// Leaves every field at its default: reference and nullable fields are null, and the four
		/// non-nullable value fields cdateadd, cdelete, ccombogene and ccombocomp are
		/// DateTime.MinValue, '\0', 0 and 0. No event is raised, so there is nothing for a
		/// DataContext to track until the object is attached or inserted.
		/// </summary>
		public TPRODUCTO()
		{
		}

		/// <summary>
		/// First of the seven key members; the others are cgrupo, csku, cproducto, csubgrupo,
		/// ccombogene and ccombocomp. CanBeNull=false tells LINQ to SQL that null is not a valid
		/// value, while the five-character limit of NVarChar(5) is never checked in this class and
		/// is only applied by the database at submit time. Once the object is attached, changing
		/// any key member and then submitting is refused, because LINQ to SQL identifies the row by
		/// these values; moving a product to another key means deleting it and inserting a new
		/// object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cproveedor", DbType="NVarChar(5) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string cproveedor
		{
			// Returns the field as stored. Reading raises no event and never reaches the database.
			get
			{
				return this._cproveedor;
			}
			// Every setter in the class follows the same four steps: compare, raise
			// PropertyChanging, assign, raise PropertyChanged. Keeping that order is what lets the
			// change tracker see the value from before the change.
			set
			{
				// For strings, != compares the characters ordinally. Assigning a different string
				// instance with the same text is therefore a no-op that raises nothing and leaves
				// the object unmodified in the change tracker, while "abc" against "ABC" counts as
				// a change. Null against null is equal as well.
				if ((this._cproveedor != value))
				{
					// Raised before the assignment, so listeners still see the old value. If a
					// handler throws, the next two lines never run: the field keeps its old value
					// and no PropertyChanged follows.
					this.SendPropertyChanging();
					this._cproveedor = value;
					// The string has to match the property name exactly, because listeners such as
					// data bindings find the property by this name. Renaming the property without
					// changing the string leaves those listeners watching a name that no longer
					// exists.
					this.SendPropertyChanged("cproveedor");
				}
			}
		}
		
		/// <summary>
		/// Second key member. Two objects with equal values in all seven key members stand for the
		/// same row, and a DataContext that already tracks that row hands back its existing
		/// instance when the row is queried again, rather than building a new one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cgrupo", DbType="NVarChar(5) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string cgrupo
		{
			get
			{
				return this._cgrupo;
			}
			set
			{
				if ((this._cgrupo != value))
				{
					this.SendPropertyChanging();
					this._cgrupo = value;
					this.SendPropertyChanged("cgrupo");
				}
			}
		}
		
		/// <summary>
		/// Key member with twice the length of cproveedor and cgrupo; all four string keys carry
		/// CanBeNull=false, so an insert needs each of them set first.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_csku", DbType="NVarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string csku
		{
			get
			{
				return this._csku;
			}
			set
			{
				if ((this._csku != value))
				{
					this.SendPropertyChanging();
					this._csku = value;
					this.SendPropertyChanged("csku");
				}
			}
		}
		
		/// <summary>
		/// The longest string key, at twenty characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cproducto", DbType="NVarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		/// First nullable string column. Without CanBeNull=false, null is accepted and written back
		/// as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpaleta", DbType="NVarChar(4)")]
		public string cpaleta
		{
			get
			{
				return this._cpaleta;
			}
			set
			{
				if ((this._cpaleta != value))
				{
					this.SendPropertyChanging();
					this._cpaleta = value;
					this.SendPropertyChanged("cpaleta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_csector", DbType="NVarChar(4)")]
		public string csector
		{
			get
			{
				return this._csector;
			}
			set
			{
				if ((this._csector != value))
				{
					this.SendPropertyChanging();
					this._csector = value;
					this.SendPropertyChanged("csector");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_carea", DbType="NVarChar(4)")]
		public string carea
		{
			get
			{
				return this._carea;
			}
			set
			{
				if ((this._carea != value))
				{
					this.SendPropertyChanging();
					this._carea = value;
					this.SendPropertyChanged("carea");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_calmacen", DbType="NVarChar(4)")]
		public string calmacen
		{
			get
			{
				return this._calmacen;
			}
			set
			{
				if ((this._calmacen != value))
				{
					this.SendPropertyChanging();
					this._calmacen = value;
					this.SendPropertyChanged("calmacen");
				}
			}
		}
		
		/// <summary>
		/// A key member declared among the non-key columns. Where a property appears in the class
		/// makes no difference, since LINQ to SQL takes the key from every member flagged
		/// IsPrimaryKey wherever it is declared.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_csubgrupo", DbType="NVarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string csubgrupo
		{
			get
			{
				return this._csubgrupo;
			}
			set
			{
				if ((this._csubgrupo != value))
				{
					this.SendPropertyChanging();
					this._csubgrupo = value;
					this.SendPropertyChanged("csubgrupo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cprodregular", DbType="NVarChar(20)")]
		public string cprodregular
		{
			get
			{
				return this._cprodregular;
			}
			set
			{
				if ((this._cprodregular != value))
				{
					this.SendPropertyChanging();
					this._cprodregular = value;
					this.SendPropertyChanged("cprodregular");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccodfabrica", DbType="NVarChar(20)")]
		public string ccodfabrica
		{
			get
			{
				return this._ccodfabrica;
			}
			set
			{
				if ((this._ccodfabrica != value))
				{
					this.SendPropertyChanging();
					this._ccodfabrica = value;
					this.SendPropertyChanged("ccodfabrica");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccodcorrugado", DbType="NVarChar(20)")]
		public string ccodcorrugado
		{
			get
			{
				return this._ccodcorrugado;
			}
			set
			{
				if ((this._ccodcorrugado != value))
				{
					this.SendPropertyChanging();
					this._ccodcorrugado = value;
					this.SendPropertyChanged("ccodcorrugado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccodproveedor", DbType="NVarChar(20)")]
		public string ccodproveedor
		{
			get
			{
				return this._ccodproveedor;
			}
			set
			{
				if ((this._ccodproveedor != value))
				{
					this.SendPropertyChanging();
					this._ccodproveedor = value;
					this.SendPropertyChanged("ccodproveedor");
				}
			}
		}
		
		/// <summary>
		/// First TinyInt column, surfacing as byte?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cactivate", DbType="TinyInt")]
		public System.Nullable<byte> cactivate
		{
			get
			{
				return this._cactivate;
			}
			set
			{
				// On nullable value types != is lifted. Null against null counts as equal and
				// raises nothing, while 0 against null counts as different, so clearing a stored 0
				// to null raises both events and marks the object changed.
				if ((this._cactivate != value))
				{
					this.SendPropertyChanging();
					this._cactivate = value;
					this.SendPropertyChanged("cactivate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clinea", DbType="TinyInt")]
		public System.Nullable<byte> clinea
		{
			get
			{
				return this._clinea;
			}
			set
			{
				if ((this._clinea != value))
				{
					this.SendPropertyChanging();
					this._clinea = value;
					this.SendPropertyChanged("clinea");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime mapped to a DateTime column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfechaini", DbType="DateTime")]
		public System.Nullable<System.DateTime> cfechaini
		{
			get
			{
				return this._cfechaini;
			}
			set
			{
				// DateTime comparison looks only at ticks and ignores Kind. Assigning the same
				// instant marked with a different Kind therefore raises nothing, and the stored
				// Kind stays whatever it was.
				if ((this._cfechaini != value))
				{
					this.SendPropertyChanging();
					this._cfechaini = value;
					this.SendPropertyChanged("cfechaini");
				}
			}
		}
		
		/// <summary>
		/// First of three NVarChar(200) columns. The length is not enforced here, so an overlong
		/// value only fails when the database receives it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnamef", DbType="NVarChar(200)")]
		public string cnamef
		{
			get
			{
				return this._cnamef;
			}
			set
			{
				if ((this._cnamef != value))
				{
					this.SendPropertyChanging();
					this._cnamef = value;
					this.SendPropertyChanged("cnamef");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnamei", DbType="NVarChar(200)")]
		public string cnamei
		{
			get
			{
				return this._cnamei;
			}
			set
			{
				if ((this._cnamei != value))
				{
					this.SendPropertyChanging();
					this._cnamei = value;
					this.SendPropertyChanged("cnamei");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cinformacion", DbType="NVarChar(200)")]
		public string cinformacion
		{
			get
			{
				return this._cinformacion;
			}
			set
			{
				if ((this._cinformacion != value))
				{
					this.SendPropertyChanging();
					this._cinformacion = value;
					this.SendPropertyChanged("cinformacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpresentacion", DbType="NVarChar(100)")]
		public string cpresentacion
		{
			get
			{
				return this._cpresentacion;
			}
			set
			{
				if ((this._cpresentacion != value))
				{
					this.SendPropertyChanging();
					this._cpresentacion = value;
					this.SendPropertyChanged("cpresentacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cimagen", DbType="NVarChar(100)")]
		public string cimagen
		{
			get
			{
				return this._cimagen;
			}
			set
			{
				if ((this._cimagen != value))
				{
					this.SendPropertyChanging();
					this._cimagen = value;
					this.SendPropertyChanged("cimagen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cunidadma1", DbType="NVarChar(2)")]
		public string cunidadma1
		{
			get
			{
				return this._cunidadma1;
			}
			set
			{
				if ((this._cunidadma1 != value))
				{
					this.SendPropertyChanging();
					this._cunidadma1 = value;
					this.SendPropertyChanged("cunidadma1");
				}
			}
		}
		
		/// <summary>
		/// Whole-number column; see the note on its backing field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccontenidoma1", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> ccontenidoma1
		{
			get
			{
				return this._ccontenidoma1;
			}
			set
			{
				// Decimal equality ignores trailing zeros: 2.0m equals 2m, so assigning 2.0m over
				// a stored 2m raises nothing and the field keeps its old scale.
				if ((this._ccontenidoma1 != value))
				{
					this.SendPropertyChanging();
					this._ccontenidoma1 = value;
					this.SendPropertyChanged("ccontenidoma1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cunidadma2", DbType="NVarChar(2)")]
		public string cunidadma2
		{
			get
			{
				return this._cunidadma2;
			}
			set
			{
				if ((this._cunidadma2 != value))
				{
					this.SendPropertyChanging();
					this._cunidadma2 = value;
					this.SendPropertyChanged("cunidadma2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccontenidoma2", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> ccontenidoma2
		{
			get
			{
				return this._ccontenidoma2;
			}
			set
			{
				if ((this._ccontenidoma2 != value))
				{
					this.SendPropertyChanging();
					this._ccontenidoma2 = value;
					this.SendPropertyChanged("ccontenidoma2");
				}
			}
		}
		
		/// <summary>
		/// Because this column surfaces as char?, code that sets it assigns a single character or
		/// null, never a string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cunidad2", DbType="NVarChar(1)")]
		public System.Nullable<char> cunidad2
		{
			get
			{
				return this._cunidad2;
			}
			set
			{
				if ((this._cunidad2 != value))
				{
					this.SendPropertyChanging();
					this._cunidad2 = value;
					this.SendPropertyChanged("cunidad2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cunidadme", DbType="NVarChar(2)")]
		public string cunidadme
		{
			get
			{
				return this._cunidadme;
			}
			set
			{
				if ((this._cunidadme != value))
				{
					this.SendPropertyChanging();
					this._cunidadme = value;
					this.SendPropertyChanged("cunidadme");
				}
			}
		}
		
		/// <summary>
		/// First Float property, backed by a double?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccontenidome", DbType="Float")]
		public System.Nullable<double> ccontenidome
		{
			get
			{
				return this._ccontenidome;
			}
			set
			{
				// With doubles, NaN equals nothing, not even itself, so assigning double.NaN
				// raises both events even when the field already holds NaN. Values that do compare
				// equal, including 0.0 against -0.0, raise nothing.
				if ((this._ccontenidome != value))
				{
					this.SendPropertyChanging();
					this._ccontenidome = value;
					this.SendPropertyChanged("ccontenidome");
				}
			}
		}
		
		/// <summary>
		/// caltura, cancho and cprofundidad form one set of three Float columns, and calturac,
		/// canchoc and cprofundidadc another. The class stores each of the six on its own and
		/// computes nothing from any of them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_caltura", DbType="Float")]
		public System.Nullable<double> caltura
		{
			get
			{
				return this._caltura;
			}
			set
			{
				if ((this._caltura != value))
				{
					this.SendPropertyChanging();
					this._caltura = value;
					this.SendPropertyChanged("caltura");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cancho", DbType="Float")]
		public System.Nullable<double> cancho
		{
			get
			{
				return this._cancho;
			}
			set
			{
				if ((this._cancho != value))
				{
					this.SendPropertyChanging();
					this._cancho = value;
					this.SendPropertyChanged("cancho");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cprofundidad", DbType="Float")]
		public System.Nullable<double> cprofundidad
		{
			get
			{
				return this._cprofundidad;
			}
			set
			{
				if ((this._cprofundidad != value))
				{
					this.SendPropertyChanging();
					this._cprofundidad = value;
					this.SendPropertyChanged("cprofundidad");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_calturac", DbType="Float")]
		public System.Nullable<double> calturac
		{
			get
			{
				return this._calturac;
			}
			set
			{
				if ((this._calturac != value))
				{
					this.SendPropertyChanging();
					this._calturac = value;
					this.SendPropertyChanged("calturac");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_canchoc", DbType="Float")]
		public System.Nullable<double> canchoc
		{
			get
			{
				return this._canchoc;
			}
			set
			{
				if ((this._canchoc != value))
				{
					this.SendPropertyChanging();
					this._canchoc = value;
					this.SendPropertyChanged("canchoc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cprofundidadc", DbType="Float")]
		public System.Nullable<double> cprofundidadc
		{
			get
			{
				return this._cprofundidadc;
			}
			set
			{
				if ((this._cprofundidadc != value))
				{
					this.SendPropertyChanging();
					this._cprofundidadc = value;
					this.SendPropertyChanged("cprofundidadc");
				}
			}
		}
		
		/// <summary>
		/// cpesounid1 and cpesounid2 are two independent Float columns; setting one never touches
		/// the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpesounid1", DbType="Float")]
		public System.Nullable<double> cpesounid1
		{
			get
			{
				return this._cpesounid1;
			}
			set
			{
				if ((this._cpesounid1 != value))
				{
					this.SendPropertyChanging();
					this._cpesounid1 = value;
					this.SendPropertyChanged("cpesounid1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpesounid2", DbType="Float")]
		public System.Nullable<double> cpesounid2
		{
			get
			{
				return this._cpesounid2;
			}
			set
			{
				if ((this._cpesounid2 != value))
				{
					this.SendPropertyChanging();
					this._cpesounid2 = value;
					this.SendPropertyChanged("cpesounid2");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0) keeps whole numbers of up to eighteen digits. The same shape recurs in
		/// many quantity columns further down.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cu1xpaleta", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cu1xpaleta
		{
			get
			{
				return this._cu1xpaleta;
			}
			set
			{
				if ((this._cu1xpaleta != value))
				{
					this.SendPropertyChanging();
					this._cu1xpaleta = value;
					this.SendPropertyChanged("cu1xpaleta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cu1xcamada", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cu1xcamada
		{
			get
			{
				return this._cu1xcamada;
			}
			set
			{
				if ((this._cu1xcamada != value))
				{
					this.SendPropertyChanging();
					this._cu1xcamada = value;
					this.SendPropertyChanged("cu1xcamada");
				}
			}
		}
		
		/// <summary>
		/// TinyInt column, independent of the five ctax columns that follow; nothing here links
		/// them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cimpuesto1", DbType="TinyInt")]
		public System.Nullable<byte> cimpuesto1
		{
			get
			{
				return this._cimpuesto1;
			}
			set
			{
				if ((this._cimpuesto1 != value))
				{
					this.SendPropertyChanging();
					this._cimpuesto1 = value;
					this.SendPropertyChanged("cimpuesto1");
				}
			}
		}
		
		/// <summary>
		/// ctax1 through ctax5 are five separate NVarChar(3) columns, each set and tracked on its
		/// own, with no rule in this class about which of them are filled.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctax1", DbType="NVarChar(3)")]
		public string ctax1
		{
			get
			{
				return this._ctax1;
			}
			set
			{
				if ((this._ctax1 != value))
				{
					this.SendPropertyChanging();
					this._ctax1 = value;
					this.SendPropertyChanged("ctax1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctax2", DbType="NVarChar(3)")]
		public string ctax2
		{
			get
			{
				return this._ctax2;
			}
			set
			{
				if ((this._ctax2 != value))
				{
					this.SendPropertyChanging();
					this._ctax2 = value;
					this.SendPropertyChanged("ctax2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctax3", DbType="NVarChar(3)")]
		public string ctax3
		{
			get
			{
				return this._ctax3;
			}
			set
			{
				if ((this._ctax3 != value))
				{
					this.SendPropertyChanging();
					this._ctax3 = value;
					this.SendPropertyChanged("ctax3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctax4", DbType="NVarChar(3)")]
		public string ctax4
		{
			get
			{
				return this._ctax4;
			}
			set
			{
				if ((this._ctax4 != value))
				{
					this.SendPropertyChanging();
					this._ctax4 = value;
					this.SendPropertyChanged("ctax4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctax5", DbType="NVarChar(3)")]
		public string ctax5
		{
			get
			{
				return this._ctax5;
			}
			set
			{
				if ((this._ctax5 != value))
				{
					this.SendPropertyChanging();
					this._ctax5 = value;
					this.SendPropertyChanged("ctax5");
				}
			}
		}
		
		/// <summary>
		/// ccomision is a byte? column, while ctcomision further down is a four-character string;
		/// the class keeps the two apart.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccomision", DbType="TinyInt")]
		public System.Nullable<byte> ccomision
		{
			get
			{
				return this._ccomision;
			}
			set
			{
				if ((this._ccomision != value))
				{
					this.SendPropertyChanging();
					this._ccomision = value;
					this.SendPropertyChanged("ccomision");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccodebar", DbType="TinyInt")]
		public System.Nullable<byte> ccodebar
		{
			get
			{
				return this._ccodebar;
			}
			set
			{
				if ((this._ccodebar != value))
				{
					this.SendPropertyChanging();
					this._ccodebar = value;
					this.SendPropertyChanged("ccodebar");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two decimal places. A value with more places, such as 1.005m, is
		/// held exactly in this field, but the column keeps only two places, so the value read back
		/// after a reload can differ from the one that was assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccostobruto_u1", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ccostobruto_u1
		{
			get
			{
				return this._ccostobruto_u1;
			}
			set
			{
				if ((this._ccostobruto_u1 != value))
				{
					this.SendPropertyChanging();
					this._ccostobruto_u1 = value;
					this.SendPropertyChanged("ccostobruto_u1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccostoneto_u1", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ccostoneto_u1
		{
			get
			{
				return this._ccostoneto_u1;
			}
			set
			{
				if ((this._ccostoneto_u1 != value))
				{
					this.SendPropertyChanging();
					this._ccostoneto_u1 = value;
					this.SendPropertyChanged("ccostoneto_u1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccostobruto_u2", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ccostobruto_u2
		{
			get
			{
				return this._ccostobruto_u2;
			}
			set
			{
				if ((this._ccostobruto_u2 != value))
				{
					this.SendPropertyChanging();
					this._ccostobruto_u2 = value;
					this.SendPropertyChanged("ccostobruto_u2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccostoneto_u2", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ccostoneto_u2
		{
			get
			{
				return this._ccostoneto_u2;
			}
			set
			{
				if ((this._ccostoneto_u2 != value))
				{
					this.SendPropertyChanging();
					this._ccostoneto_u2 = value;
					this.SendPropertyChanged("ccostoneto_u2");
				}
			}
		}
		
		/// <summary>
		/// Stored as Float, whereas the neighbouring cost columns are Decimal(18,2). C# has no
		/// implicit conversion between double and decimal, so arithmetic mixing ccostpromu1 with
		/// ccostoneto_u1 needs an explicit cast.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccostpromu1", DbType="Float")]
		public System.Nullable<double> ccostpromu1
		{
			get
			{
				return this._ccostpromu1;
			}
			set
			{
				if ((this._ccostpromu1 != value))
				{
					this.SendPropertyChanging();
					this._ccostpromu1 = value;
					this.SendPropertyChanged("ccostpromu1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccostpromu2", DbType="Float")]
		public System.Nullable<double> ccostpromu2
		{
			get
			{
				return this._ccostpromu2;
			}
			set
			{
				if ((this._ccostpromu2 != value))
				{
					this.SendPropertyChanging();
					this._ccostpromu2 = value;
					this.SendPropertyChanged("ccostpromu2");
				}
			}
		}
		
		/// <summary>
		/// First of five consecutive Decimal(18,2) price columns; a sixth, clistprecio6, is
		/// declared near the end of the class. Each is independent, and no setter here adjusts
		/// another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clistprecio1", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> clistprecio1
		{
			get
			{
				return this._clistprecio1;
			}
			set
			{
				if ((this._clistprecio1 != value))
				{
					this.SendPropertyChanging();
					this._clistprecio1 = value;
					this.SendPropertyChanged("clistprecio1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clistprecio2", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> clistprecio2
		{
			get
			{
				return this._clistprecio2;
			}
			set
			{
				if ((this._clistprecio2 != value))
				{
					this.SendPropertyChanging();
					this._clistprecio2 = value;
					this.SendPropertyChanged("clistprecio2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clistprecio3", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> clistprecio3
		{
			get
			{
				return this._clistprecio3;
			}
			set
			{
				if ((this._clistprecio3 != value))
				{
					this.SendPropertyChanging();
					this._clistprecio3 = value;
					this.SendPropertyChanged("clistprecio3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clistprecio4", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> clistprecio4
		{
			get
			{
				return this._clistprecio4;
			}
			set
			{
				if ((this._clistprecio4 != value))
				{
					this.SendPropertyChanging();
					this._clistprecio4 = value;
					this.SendPropertyChanged("clistprecio4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clistprecio5", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> clistprecio5
		{
			get
			{
				return this._clistprecio5;
			}
			set
			{
				if ((this._clistprecio5 != value))
				{
					this.SendPropertyChanging();
					this._clistprecio5 = value;
					this.SendPropertyChanged("clistprecio5");
				}
			}
		}
		
		/// <summary>
		/// Float, not decimal, unlike the list prices above it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpreciosuge", DbType="Float")]
		public System.Nullable<double> cpreciosuge
		{
			get
			{
				return this._cpreciosuge;
			}
			set
			{
				if ((this._cpreciosuge != value))
				{
					this.SendPropertyChanging();
					this._cpreciosuge = value;
					this.SendPropertyChanged("cpreciosuge");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL column mapped to a non-nullable DateTime, so it can never be null in C#. A new
		/// instance holds DateTime.MinValue, which lies below the range the SQL datetime type
		/// accepts, so an insert needs this property set first.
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
				// DateTime values compare by ticks only, so an assignment with the same ticks and
				// a different Kind raises nothing.
				if ((this._cdateadd != value))
				{
					this.SendPropertyChanging();
					this._cdateadd = value;
					this.SendPropertyChanged("cdateadd");
				}
			}
		}
		
		/// <summary>
		/// Carries CanBeNull=false and is NOT NULL, yet starts out null on a new instance; an
		/// insert needs it assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuseradd", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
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
		/// cdateupd and cuserupd are both nullable, so a row can be inserted without them.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuserupd", DbType="NVarChar(20)")]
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
		/// A NOT NULL one-character column mapped to a plain char. No CanBeNull setting is needed
		/// because a char cannot be null, but a new instance holds '\0' until it is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdelete", DbType="NVarChar(1) NOT NULL")]
		public char cdelete
		{
			get
			{
				return this._cdelete;
			}
			set
			{
				// Char comparison is by code unit, so 'a' and 'A' count as different values.
				if ((this._cdelete != value))
				{
					this.SendPropertyChanging();
					this._cdelete = value;
					this.SendPropertyChanged("cdelete");
				}
			}
		}
		
		/// <summary>
		/// cdatedel and cuserdel are nullable and are not tied to cdelete; setting any one of them
		/// leaves the other two untouched.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuserdel", DbType="NVarChar(20)")]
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
		/// First of a run of Decimal(18,0) quantity columns holding whole numbers. The u1 and u2
		/// variants are separate columns, and the class converts nothing between them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cexisrealu1", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cexisrealu1
		{
			get
			{
				return this._cexisrealu1;
			}
			set
			{
				if ((this._cexisrealu1 != value))
				{
					this.SendPropertyChanging();
					this._cexisrealu1 = value;
					this.SendPropertyChanged("cexisrealu1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cexisrealu2", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cexisrealu2
		{
			get
			{
				return this._cexisrealu2;
			}
			set
			{
				if ((this._cexisrealu2 != value))
				{
					this.SendPropertyChanging();
					this._cexisrealu2 = value;
					this.SendPropertyChanged("cexisrealu2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cexiscomu1", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cexiscomu1
		{
			get
			{
				return this._cexiscomu1;
			}
			set
			{
				if ((this._cexiscomu1 != value))
				{
					this.SendPropertyChanging();
					this._cexiscomu1 = value;
					this.SendPropertyChanged("cexiscomu1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cexiscomu2", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cexiscomu2
		{
			get
			{
				return this._cexiscomu2;
			}
			set
			{
				if ((this._cexiscomu2 != value))
				{
					this.SendPropertyChanging();
					this._cexiscomu2 = value;
					this.SendPropertyChanged("cexiscomu2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cexisllegar1", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cexisllegar1
		{
			get
			{
				return this._cexisllegar1;
			}
			set
			{
				if ((this._cexisllegar1 != value))
				{
					this.SendPropertyChanging();
					this._cexisllegar1 = value;
					this.SendPropertyChanged("cexisllegar1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cexisllegar2", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cexisllegar2
		{
			get
			{
				return this._cexisllegar2;
			}
			set
			{
				if ((this._cexisllegar2 != value))
				{
					this.SendPropertyChanging();
					this._cexisllegar2 = value;
					this.SendPropertyChanged("cexisllegar2");
				}
			}
		}
		
		/// <summary>
		/// An ordinary nullable column with no key role; two objects differing only in ccompany
		/// still need distinct values in the seven key members.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccompany", DbType="NVarChar(10)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cexisdesp1", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cexisdesp1
		{
			get
			{
				return this._cexisdesp1;
			}
			set
			{
				if ((this._cexisdesp1 != value))
				{
					this.SendPropertyChanging();
					this._cexisdesp1 = value;
					this.SendPropertyChanged("cexisdesp1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cexisdesp2", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cexisdesp2
		{
			get
			{
				return this._cexisdesp2;
			}
			set
			{
				if ((this._cexisdesp2 != value))
				{
					this.SendPropertyChanging();
					this._cexisdesp2 = value;
					this.SendPropertyChanged("cexisdesp2");
				}
			}
		}
		
		/// <summary>
		/// cstockmi, cstockmax, cstockped and cstockpro are independent whole-number columns. The
		/// class checks no ordering among them, so cstockmi may hold a larger value than cstockmax.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cstockmi", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cstockmi
		{
			get
			{
				return this._cstockmi;
			}
			set
			{
				if ((this._cstockmi != value))
				{
					this.SendPropertyChanging();
					this._cstockmi = value;
					this.SendPropertyChanged("cstockmi");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cstockmax", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cstockmax
		{
			get
			{
				return this._cstockmax;
			}
			set
			{
				if ((this._cstockmax != value))
				{
					this.SendPropertyChanging();
					this._cstockmax = value;
					this.SendPropertyChanged("cstockmax");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cstockped", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cstockped
		{
			get
			{
				return this._cstockped;
			}
			set
			{
				if ((this._cstockped != value))
				{
					this.SendPropertyChanging();
					this._cstockped = value;
					this.SendPropertyChanged("cstockped");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cstockpro", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cstockpro
		{
			get
			{
				return this._cstockpro;
			}
			set
			{
				if ((this._cstockpro != value))
				{
					this.SendPropertyChanging();
					this._cstockpro = value;
					this.SendPropertyChanged("cstockpro");
				}
			}
		}
		
		/// <summary>
		/// A Float minimum price alongside decimal list prices. Comparing them needs an explicit
		/// conversion, and converting the double to decimal throws an OverflowException for NaN or
		/// infinity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpreciomin", DbType="Float")]
		public System.Nullable<double> cpreciomin
		{
			get
			{
				return this._cpreciomin;
			}
			set
			{
				if ((this._cpreciomin != value))
				{
					this.SendPropertyChanging();
					this._cpreciomin = value;
					this.SendPropertyChanged("cpreciomin");
				}
			}
		}
		
		/// <summary>
		/// A string column of up to four characters, distinct from the byte? ccomision.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctcomision", DbType="NVarChar(4)")]
		public string ctcomision
		{
			get
			{
				return this._ctcomision;
			}
			set
			{
				if ((this._ctcomision != value))
				{
					this.SendPropertyChanging();
					this._ctcomision = value;
					this.SendPropertyChanged("ctcomision");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccodbarsku", DbType="NVarChar(20)")]
		public string ccodbarsku
		{
			get
			{
				return this._ccodbarsku;
			}
			set
			{
				if ((this._ccodbarsku != value))
				{
					this.SendPropertyChanging();
					this._ccodbarsku = value;
					this.SendPropertyChanged("ccodbarsku");
				}
			}
		}
		
		/// <summary>
		/// Float column; see the note on NaN in the first Float setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cultcosto", DbType="Float")]
		public System.Nullable<double> cultcosto
		{
			get
			{
				return this._cultcosto;
			}
			set
			{
				if ((this._cultcosto != value))
				{
					this.SendPropertyChanging();
					this._cultcosto = value;
					this.SendPropertyChanged("cultcosto");
				}
			}
		}
		
		/// <summary>
		/// c_edit_1 and c_edit_2 are plain TinyInt columns with no behaviour attached in this
		/// class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_edit_1", DbType="TinyInt")]
		public System.Nullable<byte> c_edit_1
		{
			get
			{
				return this._c_edit_1;
			}
			set
			{
				if ((this._c_edit_1 != value))
				{
					this.SendPropertyChanging();
					this._c_edit_1 = value;
					this.SendPropertyChanged("c_edit_1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_edit_2", DbType="TinyInt")]
		public System.Nullable<byte> c_edit_2
		{
			get
			{
				return this._c_edit_2;
			}
			set
			{
				if ((this._c_edit_2 != value))
				{
					this.SendPropertyChanging();
					this._c_edit_2 = value;
					this.SendPropertyChanged("c_edit_2");
				}
			}
		}
		
		/// <summary>
		/// Fixed-length Char(4). Values loaded from the database arrive padded with trailing spaces
		/// to four characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_czona", DbType="Char(4)")]
		public string czona
		{
			get
			{
				return this._czona;
			}
			set
			{
				// The comparison is exact, so assigning "AB" over a loaded "AB  " counts as a
				// change, raises both events and marks the object modified even though the stored
				// text would be the same once padded.
				if ((this._czona != value))
				{
					this.SendPropertyChanging();
					this._czona = value;
					this.SendPropertyChanged("czona");
				}
			}
		}
		
		/// <summary>
		/// Another fixed-length column, Char(10); the same padding and comparison rule as czona
		/// applies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cmarca", DbType="Char(10)")]
		public string cmarca
		{
			get
			{
				return this._cmarca;
			}
			set
			{
				if ((this._cmarca != value))
				{
					this.SendPropertyChanging();
					this._cmarca = value;
					this.SendPropertyChanged("cmarca");
				}
			}
		}
		
		/// <summary>
		/// TinyInt column whose name differs from ccodebar above only by its last letter; the two
		/// are separate columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccodebaru", DbType="TinyInt")]
		public System.Nullable<byte> ccodebaru
		{
			get
			{
				return this._ccodebaru;
			}
			set
			{
				if ((this._ccodebaru != value))
				{
					this.SendPropertyChanging();
					this._ccodebaru = value;
					this.SendPropertyChanged("ccodebaru");
				}
			}
		}
		
		/// <summary>
		/// Char(20), so loaded values are padded to twenty characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccodunidad", DbType="Char(20)")]
		public string ccodunidad
		{
			get
			{
				return this._ccodunidad;
			}
			set
			{
				if ((this._ccodunidad != value))
				{
					this.SendPropertyChanging();
					this._ccodunidad = value;
					this.SendPropertyChanged("ccodunidad");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_nuevo_win", DbType="TinyInt")]
		public System.Nullable<byte> c_nuevo_win
		{
			get
			{
				return this._c_nuevo_win;
			}
			set
			{
				if ((this._c_nuevo_win != value))
				{
					this.SendPropertyChanging();
					this._c_nuevo_win = value;
					this.SendPropertyChanged("c_nuevo_win");
				}
			}
		}
		
		/// <summary>
		/// Char(20) column, padded on load like ccodunidad.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccodeold", DbType="Char(20)")]
		public string ccodeold
		{
			get
			{
				return this._ccodeold;
			}
			set
			{
				if ((this._ccodeold != value))
				{
					this.SendPropertyChanging();
					this._ccodeold = value;
					this.SendPropertyChanged("ccodeold");
				}
			}
		}
		
		/// <summary>
		/// Char(10) column, padded on load. The trailing underscore is part of both the property
		/// name and the name sent to PropertyChanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_valido_", DbType="Char(10)")]
		public string valido_
		{
			get
			{
				return this._valido_;
			}
			set
			{
				if ((this._valido_ != value))
				{
					this.SendPropertyChanging();
					this._valido_ = value;
					this.SendPropertyChanged("valido_");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2); its value is stored as given, and nothing here applies it to a price.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdescnetonac", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cdescnetonac
		{
			get
			{
				return this._cdescnetonac;
			}
			set
			{
				if ((this._cdescnetonac != value))
				{
					this.SendPropertyChanging();
					this._cdescnetonac = value;
					this.SendPropertyChanged("cdescnetonac");
				}
			}
		}
		
		/// <summary>
		/// cdesclinnac1 through cdesclinnac4 are four independent two-place decimal columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdesclinnac1", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cdesclinnac1
		{
			get
			{
				return this._cdesclinnac1;
			}
			set
			{
				if ((this._cdesclinnac1 != value))
				{
					this.SendPropertyChanging();
					this._cdesclinnac1 = value;
					this.SendPropertyChanged("cdesclinnac1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdesclinnac2", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cdesclinnac2
		{
			get
			{
				return this._cdesclinnac2;
			}
			set
			{
				if ((this._cdesclinnac2 != value))
				{
					this.SendPropertyChanging();
					this._cdesclinnac2 = value;
					this.SendPropertyChanged("cdesclinnac2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdesclinnac3", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cdesclinnac3
		{
			get
			{
				return this._cdesclinnac3;
			}
			set
			{
				if ((this._cdesclinnac3 != value))
				{
					this.SendPropertyChanging();
					this._cdesclinnac3 = value;
					this.SendPropertyChanged("cdesclinnac3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdesclinnac4", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cdesclinnac4
		{
			get
			{
				return this._cdesclinnac4;
			}
			set
			{
				if ((this._cdesclinnac4 != value))
				{
					this.SendPropertyChanging();
					this._cdesclinnac4 = value;
					this.SendPropertyChanged("cdesclinnac4");
				}
			}
		}
		
		/// <summary>
		/// The run of DateTime columns from here on sits beside quantity columns, but the class
		/// never stamps a date when a quantity changes; any pairing between the two is left to the
		/// calling code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfecexisreal", DbType="DateTime")]
		public System.Nullable<System.DateTime> cfecexisreal
		{
			get
			{
				return this._cfecexisreal;
			}
			set
			{
				if ((this._cfecexisreal != value))
				{
					this.SendPropertyChanging();
					this._cfecexisreal = value;
					this.SendPropertyChanged("cfecexisreal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfecexiscomp", DbType="DateTime")]
		public System.Nullable<System.DateTime> cfecexiscomp
		{
			get
			{
				return this._cfecexiscomp;
			}
			set
			{
				if ((this._cfecexiscomp != value))
				{
					this.SendPropertyChanging();
					this._cfecexiscomp = value;
					this.SendPropertyChanged("cfecexiscomp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfecexistllegar", DbType="DateTime")]
		public System.Nullable<System.DateTime> cfecexistllegar
		{
			get
			{
				return this._cfecexistllegar;
			}
			set
			{
				if ((this._cfecexistllegar != value))
				{
					this.SendPropertyChanging();
					this._cfecexistllegar = value;
					this.SendPropertyChanged("cfecexistllegar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfecultcomp_u1", DbType="DateTime")]
		public System.Nullable<System.DateTime> cfecultcomp_u1
		{
			get
			{
				return this._cfecultcomp_u1;
			}
			set
			{
				if ((this._cfecultcomp_u1 != value))
				{
					this.SendPropertyChanging();
					this._cfecultcomp_u1 = value;
					this.SendPropertyChanged("cfecultcomp_u1");
				}
			}
		}
		
		/// <summary>
		/// Whole-number column; a _u1 suffix here does not bring a matching _u2 column with it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cexisultcomp_u1", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cexisultcomp_u1
		{
			get
			{
				return this._cexisultcomp_u1;
			}
			set
			{
				if ((this._cexisultcomp_u1 != value))
				{
					this.SendPropertyChanging();
					this._cexisultcomp_u1 = value;
					this.SendPropertyChanged("cexisultcomp_u1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfecpromvta3m", DbType="DateTime")]
		public System.Nullable<System.DateTime> cfecpromvta3m
		{
			get
			{
				return this._cfecpromvta3m;
			}
			set
			{
				if ((this._cfecpromvta3m != value))
				{
					this.SendPropertyChanging();
					this._cfecpromvta3m = value;
					this.SendPropertyChanged("cfecpromvta3m");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0), so only whole numbers are kept in the column even if the field holds a
		/// fraction.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpromvta3m_u1", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cpromvta3m_u1
		{
			get
			{
				return this._cpromvta3m_u1;
			}
			set
			{
				if ((this._cpromvta3m_u1 != value))
				{
					this.SendPropertyChanging();
					this._cpromvta3m_u1 = value;
					this.SendPropertyChanged("cpromvta3m_u1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfecpromcomp3m", DbType="DateTime")]
		public System.Nullable<System.DateTime> cfecpromcomp3m
		{
			get
			{
				return this._cfecpromcomp3m;
			}
			set
			{
				if ((this._cfecpromcomp3m != value))
				{
					this.SendPropertyChanging();
					this._cfecpromcomp3m = value;
					this.SendPropertyChanged("cfecpromcomp3m");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpromcomp3m", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cpromcomp3m
		{
			get
			{
				return this._cpromcomp3m;
			}
			set
			{
				if ((this._cpromcomp3m != value))
				{
					this.SendPropertyChanging();
					this._cpromcomp3m = value;
					this.SendPropertyChanged("cpromcomp3m");
				}
			}
		}
		
		/// <summary>
		/// ccompdelmes and cvtadelmes are two separate whole-number columns, each with its own
		/// DateTime column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccompdelmes", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> ccompdelmes
		{
			get
			{
				return this._ccompdelmes;
			}
			set
			{
				if ((this._ccompdelmes != value))
				{
					this.SendPropertyChanging();
					this._ccompdelmes = value;
					this.SendPropertyChanged("ccompdelmes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfecvtapmes", DbType="DateTime")]
		public System.Nullable<System.DateTime> cfecvtapmes
		{
			get
			{
				return this._cfecvtapmes;
			}
			set
			{
				if ((this._cfecvtapmes != value))
				{
					this.SendPropertyChanging();
					this._cfecvtapmes = value;
					this.SendPropertyChanged("cfecvtapmes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfeccompmes", DbType="DateTime")]
		public System.Nullable<System.DateTime> cfeccompmes
		{
			get
			{
				return this._cfeccompmes;
			}
			set
			{
				if ((this._cfeccompmes != value))
				{
					this.SendPropertyChanging();
					this._cfeccompmes = value;
					this.SendPropertyChanged("cfeccompmes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cvtadelmes", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cvtadelmes
		{
			get
			{
				return this._cvtadelmes;
			}
			set
			{
				if ((this._cvtadelmes != value))
				{
					this.SendPropertyChanging();
					this._cvtadelmes = value;
					this.SendPropertyChanged("cvtadelmes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfecdiarotultcomp", DbType="DateTime")]
		public System.Nullable<System.DateTime> cfecdiarotultcomp
		{
			get
			{
				return this._cfecdiarotultcomp;
			}
			set
			{
				if ((this._cfecdiarotultcomp != value))
				{
					this.SendPropertyChanging();
					this._cfecdiarotultcomp = value;
					this.SendPropertyChanged("cfecdiarotultcomp");
				}
			}
		}
		
		/// <summary>
		/// Whole-number column that pairs by name with cfecdiarotultcomp; the two are set
		/// independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdiarotultcomp", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cdiarotultcomp
		{
			get
			{
				return this._cdiarotultcomp;
			}
			set
			{
				if ((this._cdiarotultcomp != value))
				{
					this.SendPropertyChanging();
					this._cdiarotultcomp = value;
					this.SendPropertyChanged("cdiarotultcomp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfecinvmin", DbType="DateTime")]
		public System.Nullable<System.DateTime> cfecinvmin
		{
			get
			{
				return this._cfecinvmin;
			}
			set
			{
				if ((this._cfecinvmin != value))
				{
					this.SendPropertyChanging();
					this._cfecinvmin = value;
					this.SendPropertyChanged("cfecinvmin");
				}
			}
		}
		
		/// <summary>
		/// The one Int column in the class. Its counterpart cinvmax is Decimal(18,0), but int
		/// converts to decimal implicitly, so cinvmin &lt; cinvmax compiles as a lifted decimal
		/// comparison; with cinvmin = 5 and cinvmax = 10 it is true, and if either is null it is
		/// false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cinvmin", DbType="Int")]
		public System.Nullable<int> cinvmin
		{
			get
			{
				return this._cinvmin;
			}
			set
			{
				// Nullable int comparison follows the same lifted rule: null against null is
				// equal, and 0 against null is not.
				if ((this._cinvmin != value))
				{
					this.SendPropertyChanging();
					this._cinvmin = value;
					this.SendPropertyChanged("cinvmin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfecdifcontrinv", DbType="DateTime")]
		public System.Nullable<System.DateTime> cfecdifcontrinv
		{
			get
			{
				return this._cfecdifcontrinv;
			}
			set
			{
				if ((this._cfecdifcontrinv != value))
				{
					this.SendPropertyChanging();
					this._cfecdifcontrinv = value;
					this.SendPropertyChanged("cfecdifcontrinv");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdifcontrinv", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cdifcontrinv
		{
			get
			{
				return this._cdifcontrinv;
			}
			set
			{
				if ((this._cdifcontrinv != value))
				{
					this.SendPropertyChanging();
					this._cdifcontrinv = value;
					this.SendPropertyChanged("cdifcontrinv");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cinvmax", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cinvmax
		{
			get
			{
				return this._cinvmax;
			}
			set
			{
				if ((this._cinvmax != value))
				{
					this.SendPropertyChanging();
					this._cinvmax = value;
					this.SendPropertyChanged("cinvmax");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfecinvmax", DbType="DateTime")]
		public System.Nullable<System.DateTime> cfecinvmax
		{
			get
			{
				return this._cfecinvmax;
			}
			set
			{
				if ((this._cfecinvmax != value))
				{
					this.SendPropertyChanging();
					this._cfecinvmax = value;
					this.SendPropertyChanged("cfecinvmax");
				}
			}
		}
		
		/// <summary>
		/// Whole-number column; cnecinvactual and cnecvactual are separate columns, each with its
		/// own date column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnecinvactual", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cnecinvactual
		{
			get
			{
				return this._cnecinvactual;
			}
			set
			{
				if ((this._cnecinvactual != value))
				{
					this.SendPropertyChanging();
					this._cnecinvactual = value;
					this.SendPropertyChanged("cnecinvactual");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfecinvactual", DbType="DateTime")]
		public System.Nullable<System.DateTime> cfecinvactual
		{
			get
			{
				return this._cfecinvactual;
			}
			set
			{
				if ((this._cfecinvactual != value))
				{
					this.SendPropertyChanging();
					this._cfecinvactual = value;
					this.SendPropertyChanged("cfecinvactual");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnecvactual", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cnecvactual
		{
			get
			{
				return this._cnecvactual;
			}
			set
			{
				if ((this._cnecvactual != value))
				{
					this.SendPropertyChanging();
					this._cnecvactual = value;
					this.SendPropertyChanged("cnecvactual");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfecnecvactual", DbType="DateTime")]
		public System.Nullable<System.DateTime> cfecnecvactual
		{
			get
			{
				return this._cfecnecvactual;
			}
			set
			{
				if ((this._cfecnecvactual != value))
				{
					this.SendPropertyChanging();
					this._cfecnecvactual = value;
					this.SendPropertyChanged("cfecnecvactual");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfecinvsuge", DbType="DateTime")]
		public System.Nullable<System.DateTime> cfecinvsuge
		{
			get
			{
				return this._cfecinvsuge;
			}
			set
			{
				if ((this._cfecinvsuge != value))
				{
					this.SendPropertyChanging();
					this._cfecinvsuge = value;
					this.SendPropertyChanged("cfecinvsuge");
				}
			}
		}
		
		/// <summary>
		/// Whole-number column set on its own; nothing recomputes it when other inventory columns
		/// change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cinvsugerido", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cinvsugerido
		{
			get
			{
				return this._cinvsugerido;
			}
			set
			{
				if ((this._cinvsugerido != value))
				{
					this.SendPropertyChanging();
					this._cinvsugerido = value;
					this.SendPropertyChanged("cinvsugerido");
				}
			}
		}
		
		/// <summary>
		/// Unlike its neighbours this column is Decimal(18,2), so two decimal places survive a
		/// round trip here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpedidoprome", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cpedidoprome
		{
			get
			{
				return this._cpedidoprome;
			}
			set
			{
				if ((this._cpedidoprome != value))
				{
					this.SendPropertyChanging();
					this._cpedidoprome = value;
					this.SendPropertyChanged("cpedidoprome");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpuntoreorden", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cpuntoreorden
		{
			get
			{
				return this._cpuntoreorden;
			}
			set
			{
				if ((this._cpuntoreorden != value))
				{
					this.SendPropertyChanging();
					this._cpuntoreorden = value;
					this.SendPropertyChanged("cpuntoreorden");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cbackorder", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cbackorder
		{
			get
			{
				return this._cbackorder;
			}
			set
			{
				if ((this._cbackorder != value))
				{
					this.SendPropertyChanging();
					this._cbackorder = value;
					this.SendPropertyChanged("cbackorder");
				}
			}
		}
		
		/// <summary>
		/// A nullable single-character column, handled like cunidad2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cestratificacion", DbType="NVarChar(1)")]
		public System.Nullable<char> cestratificacion
		{
			get
			{
				return this._cestratificacion;
			}
			set
			{
				if ((this._cestratificacion != value))
				{
					this.SendPropertyChanging();
					this._cestratificacion = value;
					this.SendPropertyChanged("cestratificacion");
				}
			}
		}
		
		/// <summary>
		/// The first of two TinyInt NOT NULL key members. It surfaces as a plain byte that defaults
		/// to 0, and it needs no CanBeNull setting because a byte cannot be null. Since 0 is a
		/// valid key value, an object whose ccombogene was never set still takes part in key
		/// matching with 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccombogene", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte ccombogene
		{
			get
			{
				return this._ccombogene;
			}
			set
			{
				// Byte comparison is plain numeric equality; assigning 0 over the default 0 raises
				// nothing.
				if ((this._ccombogene != value))
				{
					this.SendPropertyChanging();
					this._ccombogene = value;
					this.SendPropertyChanged("ccombogene");
				}
			}
		}
		
		/// <summary>
		/// The last of the seven key members, with the same default of 0 and the same refusal of
		/// key changes on an attached object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccombocomp", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte ccombocomp
		{
			get
			{
				return this._ccombocomp;
			}
			set
			{
				if ((this._ccombocomp != value))
				{
					this.SendPropertyChanging();
					this._ccombocomp = value;
					this.SendPropertyChanged("ccombocomp");
				}
			}
		}
		
		/// <summary>
		/// cpreciolista and cdescondp1 through cdescondp5 are six independent Decimal(18,2)
		/// columns; no setter derives one from another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpreciolista", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cpreciolista
		{
			get
			{
				return this._cpreciolista;
			}
			set
			{
				if ((this._cpreciolista != value))
				{
					this.SendPropertyChanging();
					this._cpreciolista = value;
					this.SendPropertyChanged("cpreciolista");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdescondp1", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cdescondp1
		{
			get
			{
				return this._cdescondp1;
			}
			set
			{
				if ((this._cdescondp1 != value))
				{
					this.SendPropertyChanging();
					this._cdescondp1 = value;
					this.SendPropertyChanged("cdescondp1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdescondp2", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cdescondp2
		{
			get
			{
				return this._cdescondp2;
			}
			set
			{
				if ((this._cdescondp2 != value))
				{
					this.SendPropertyChanging();
					this._cdescondp2 = value;
					this.SendPropertyChanged("cdescondp2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdescondp3", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cdescondp3
		{
			get
			{
				return this._cdescondp3;
			}
			set
			{
				if ((this._cdescondp3 != value))
				{
					this.SendPropertyChanging();
					this._cdescondp3 = value;
					this.SendPropertyChanged("cdescondp3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdescondp4", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cdescondp4
		{
			get
			{
				return this._cdescondp4;
			}
			set
			{
				if ((this._cdescondp4 != value))
				{
					this.SendPropertyChanging();
					this._cdescondp4 = value;
					this.SendPropertyChanged("cdescondp4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdescondp5", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cdescondp5
		{
			get
			{
				return this._cdescondp5;
			}
			set
			{
				if ((this._cdescondp5 != value))
				{
					this.SendPropertyChanging();
					this._cdescondp5 = value;
					this.SendPropertyChanged("cdescondp5");
				}
			}
		}
		
		/// <summary>
		/// cexismmeu1 and cexismmeu2 are separate whole-number columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cexismmeu1", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cexismmeu1
		{
			get
			{
				return this._cexismmeu1;
			}
			set
			{
				if ((this._cexismmeu1 != value))
				{
					this.SendPropertyChanging();
					this._cexismmeu1 = value;
					this.SendPropertyChanged("cexismmeu1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cexismmeu2", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cexismmeu2
		{
			get
			{
				return this._cexismmeu2;
			}
			set
			{
				if ((this._cexismmeu2 != value))
				{
					this.SendPropertyChanging();
					this._cexismmeu2 = value;
					this.SendPropertyChanged("cexismmeu2");
				}
			}
		}
		
		/// <summary>
		/// TinyInt column kept apart from cunidad2 and cunidadma2; the class keeps nothing between
		/// them consistent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cventaund2", DbType="TinyInt")]
		public System.Nullable<byte> cventaund2
		{
			get
			{
				return this._cventaund2;
			}
			set
			{
				if ((this._cventaund2 != value))
				{
					this.SendPropertyChanging();
					this._cventaund2 = value;
					this.SendPropertyChanged("cventaund2");
				}
			}
		}
		
		/// <summary>
		/// VarChar(255) is non-Unicode. Characters outside the database's code page may not come
		/// back unchanged after a save and reload, unlike the NVarChar name columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnamefc", DbType="VarChar(255)")]
		public string cnamefc
		{
			get
			{
				return this._cnamefc;
			}
			set
			{
				if ((this._cnamefc != value))
				{
					this.SendPropertyChanging();
					this._cnamefc = value;
					this.SendPropertyChanged("cnamefc");
				}
			}
		}
		
		/// <summary>
		/// ccodbarvalidccs, ccodcorrugadovalid and ccodunidadvalid are three separate TinyInt
		/// columns that the class never computes from ccodbarsku, ccodcorrugado or ccodunidad.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccodbarvalidccs", DbType="TinyInt")]
		public System.Nullable<byte> ccodbarvalidccs
		{
			get
			{
				return this._ccodbarvalidccs;
			}
			set
			{
				if ((this._ccodbarvalidccs != value))
				{
					this.SendPropertyChanging();
					this._ccodbarvalidccs = value;
					this.SendPropertyChanged("ccodbarvalidccs");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccodcorrugadovalid", DbType="TinyInt")]
		public System.Nullable<byte> ccodcorrugadovalid
		{
			get
			{
				return this._ccodcorrugadovalid;
			}
			set
			{
				if ((this._ccodcorrugadovalid != value))
				{
					this.SendPropertyChanging();
					this._ccodcorrugadovalid = value;
					this.SendPropertyChanged("ccodcorrugadovalid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccodunidadvalid", DbType="TinyInt")]
		public System.Nullable<byte> ccodunidadvalid
		{
			get
			{
				return this._ccodunidadvalid;
			}
			set
			{
				if ((this._ccodunidadvalid != value))
				{
					this.SendPropertyChanging();
					this._ccodunidadvalid = value;
					this.SendPropertyChanged("ccodunidadvalid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cmovultcomp", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cmovultcomp
		{
			get
			{
				return this._cmovultcomp;
			}
			set
			{
				if ((this._cmovultcomp != value))
				{
					this.SendPropertyChanging();
					this._cmovultcomp = value;
					this.SendPropertyChanged("cmovultcomp");
				}
			}
		}
		
		/// <summary>
		/// Declared apart from clistprecio1 to clistprecio5 but of the same Decimal(18,2) type; it
		/// is mapped and tracked in the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clistprecio6", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> clistprecio6
		{
			get
			{
				return this._clistprecio6;
			}
			set
			{
				if ((this._clistprecio6 != value))
				{
					this.SendPropertyChanging();
					this._clistprecio6 = value;
					this.SendPropertyChanged("clistprecio6");
				}
			}
		}
		
		/// <summary>
		/// Last mapped column, a TinyInt kept as byte?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdescpp", DbType="TinyInt")]
		public System.Nullable<byte> cdescpp
		{
			get
			{
				return this._cdescpp;
			}
			set
			{
				if ((this._cdescpp != value))
				{
					this.SendPropertyChanging();
					this._cdescpp = value;
					this.SendPropertyChanged("cdescpp");
				}
			}
		}
		
		/// <summary>
		/// Raised before a setter stores a different value, always with the shared empty-name args.
		/// Once the object is attached, the DataContext's change tracker is among the subscribers.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after the field holds the new value, with a fresh args object carrying the
		/// property's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a derived class can hook in. An override that skips raising the event,
		/// though, leaves an attached DataContext unaware that the object changed, and the change
		/// may then be left out of the next submit.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscriber, as on an object no DataContext tracks and nothing binds to, the
			// call does nothing.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called by each setter after assignment, with the property's own name. Unlike
		/// SendPropertyChanging, it creates a new args object for every call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// Skips the event entirely when nothing has subscribed.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
