/*
 * Maps one row of the dbo.TCUENTBANC table for LINQ to SQL, with one property per column and a
 * private field that the mapping names as its Storage. Each setter follows the same path: it
 * compares the new value with the field, raises PropertyChanging, assigns the field and then
 * raises PropertyChanged with the property's name. The change events are the interfaces LINQ to
 * SQL watches to track edits, so every column write must go through a setter to be noticed. Three
 * NOT NULL columns (ccompany, cnumcuenta and cbanco) together form the primary key.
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
	/// Marks the class as a LINQ to SQL entity for the named table, so instances a DataContext
	/// loads or attaches are tracked as rows of it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TCUENTBANC")]
	public class TCUENTBANC : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance is shared by every row and every setter, so raising PropertyChanging
		/// allocates nothing, and the event never says which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// The backing fields named in the Storage settings below are the mapping's storage, so
		/// LINQ to SQL can fill them directly when it loads a row, without running the setters or
		/// raising change events.
		/// </summary>
		private string _ccompany;

		private string _cnumcuenta;

		private string _cname;

		private System.Nullable<System.DateTime> _cdate;

		private string _cbanco;

		private string _csucur;

		private string _cphone1;

		private string _cphone2;

		private string _cinfocont1;

		private string _cinfocont2;

		private string _ccount;

		private string _ccurrency;

		private System.Nullable<System.DateTime> _cfechaconci;

		private System.Nullable<double> _csaldodiferconci;

		private System.Nullable<double> _csaldoactuconci;

		private System.Nullable<double> _csaldoini;

		private string _csaldoactual;

		private System.Nullable<byte> _cactivo;

		private string _cformcheque;

		private string _cproxnumcheq;

		private System.Nullable<System.DateTime> _cdateadd;

		private string _cuseradd;

		private System.Nullable<System.DateTime> _cdateupd;

		private string _cuserupd;

		private System.Nullable<short> _cdelete;

		private System.Nullable<System.DateTime> _cdatedel;

		private string _cuserdel;

		private string _cproxnumTransf;

		/// <summary>
		/// Part of the three-column primary key with cnumcuenta and cbanco, so a row is identified
		/// only by all three values together; NOT NULL, at most 10 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccompany", DbType="NVarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ccompany
		{
			get
			{
				return this._ccompany;
			}
			set
			{
				// String != compares contents, so assigning a value equal to the current one
				// raises no events and leaves the row unchanged for tracking; for example, setting
				// "X" when the field already holds "X" does nothing.
				if ((this._ccompany != value))
				{
					// Raised before the field is assigned, so a listener still sees the old value;
					// PropertyChanged then follows with the new one in place. Swapping these steps
					// would let the tracker miss the original value.
					this.SendPropertyChanging();
					this._ccompany = value;
					this.SendPropertyChanged("ccompany");
				}
			}
		}
		
		/// <summary>
		/// Second part of the primary key; NOT NULL, at most 30 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnumcuenta", DbType="NVarChar(30) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._cnumcuenta = value;
					this.SendPropertyChanged("cnumcuenta");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cname", DbType="NVarChar(100)")]
		public string cname
		{
			get
			{
				return this._cname;
			}
			set
			{
				if ((this._cname != value))
				{
					this.SendPropertyChanging();
					this._cname = value;
					this.SendPropertyChanged("cname");
				}
			}
		}
		
		/// <summary>
		/// A null DateTime here stands for SQL NULL in the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdate", DbType="DateTime")]
		public System.Nullable<System.DateTime> cdate
		{
			get
			{
				return this._cdate;
			}
			set
			{
				// The comparison is lifted over Nullable: null against null counts as equal and
				// raises nothing, while null against any date, or the reverse, counts as a change.
				if ((this._cdate != value))
				{
					this.SendPropertyChanging();
					this._cdate = value;
					this.SendPropertyChanged("cdate");
				}
			}
		}

		/// <summary>
		/// Third part of the primary key with ccompany and cnumcuenta; NOT NULL, at most 10
		/// characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cbanco", DbType="NVarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_csucur", DbType="NVarChar(30)")]
		public string csucur
		{
			get
			{
				return this._csucur;
			}
			set
			{
				if ((this._csucur != value))
				{
					this.SendPropertyChanging();
					this._csucur = value;
					this.SendPropertyChanged("csucur");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cphone1", DbType="NVarChar(14)")]
		public string cphone1
		{
			get
			{
				return this._cphone1;
			}
			set
			{
				if ((this._cphone1 != value))
				{
					this.SendPropertyChanging();
					this._cphone1 = value;
					this.SendPropertyChanged("cphone1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cphone2", DbType="NVarChar(14)")]
		public string cphone2
		{
			get
			{
				return this._cphone2;
			}
			set
			{
				if ((this._cphone2 != value))
				{
					this.SendPropertyChanging();
					this._cphone2 = value;
					this.SendPropertyChanged("cphone2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cinfocont1", DbType="NVarChar(255)")]
		public string cinfocont1
		{
			get
			{
				return this._cinfocont1;
			}
			set
			{
				if ((this._cinfocont1 != value))
				{
					this.SendPropertyChanging();
					this._cinfocont1 = value;
					this.SendPropertyChanged("cinfocont1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cinfocont2", DbType="NVarChar(255)")]
		public string cinfocont2
		{
			get
			{
				return this._cinfocont2;
			}
			set
			{
				if ((this._cinfocont2 != value))
				{
					this.SendPropertyChanging();
					this._cinfocont2 = value;
					this.SendPropertyChanged("cinfocont2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccount", DbType="NVarChar(20)")]
		public string ccount
		{
			get
			{
				return this._ccount;
			}
			set
			{
				if ((this._ccount != value))
				{
					this.SendPropertyChanging();
					this._ccount = value;
					this.SendPropertyChanged("ccount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccurrency", DbType="NVarChar(10)")]
		public string ccurrency
		{
			get
			{
				return this._ccurrency;
			}
			set
			{
				if ((this._ccurrency != value))
				{
					this.SendPropertyChanging();
					this._ccurrency = value;
					this.SendPropertyChanged("ccurrency");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime column; null is stored as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfechaconci", DbType="DateTime")]
		public System.Nullable<System.DateTime> cfechaconci
		{
			get
			{
				return this._cfechaconci;
			}
			set
			{
				if ((this._cfechaconci != value))
				{
					this.SendPropertyChanging();
					this._cfechaconci = value;
					this.SendPropertyChanged("cfechaconci");
				}
			}
		}
		
		/// <summary>
		/// SQL Float maps to a nullable double, so the value keeps double precision and null stands
		/// for SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_csaldodiferconci", DbType="Float")]
		public System.Nullable<double> csaldodiferconci
		{
			get
			{
				return this._csaldodiferconci;
			}
			set
			{
				// The lifted != on doubles is true for NaN against NaN, so assigning NaN raises
				// both events every time, even when the field already holds NaN.
				if ((this._csaldodiferconci != value))
				{
					this.SendPropertyChanging();
					this._csaldodiferconci = value;
					this.SendPropertyChanged("csaldodiferconci");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_csaldoactuconci", DbType="Float")]
		public System.Nullable<double> csaldoactuconci
		{
			get
			{
				return this._csaldoactuconci;
			}
			set
			{
				if ((this._csaldoactuconci != value))
				{
					this.SendPropertyChanging();
					this._csaldoactuconci = value;
					this.SendPropertyChanged("csaldoactuconci");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_csaldoini", DbType="Float")]
		public System.Nullable<double> csaldoini
		{
			get
			{
				return this._csaldoini;
			}
			set
			{
				if ((this._csaldoini != value))
				{
					this.SendPropertyChanging();
					this._csaldoini = value;
					this.SendPropertyChanged("csaldoini");
				}
			}
		}
		
		/// <summary>
		/// Unlike the three Float columns above, this column is text (NVarChar(100)). The class
		/// makes no numeric conversion, so callers must supply and read it as a string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_csaldoactual", DbType="NVarChar(100)")]
		public string csaldoactual
		{
			get
			{
				return this._csaldoactual;
			}
			set
			{
				if ((this._csaldoactual != value))
				{
					this.SendPropertyChanging();
					this._csaldoactual = value;
					this.SendPropertyChanged("csaldoactual");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to a nullable byte, so values run from 0 to 255 and null means SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cactivo", DbType="TinyInt")]
		public System.Nullable<byte> cactivo
		{
			get
			{
				return this._cactivo;
			}
			set
			{
				if ((this._cactivo != value))
				{
					this.SendPropertyChanging();
					this._cactivo = value;
					this.SendPropertyChanged("cactivo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cformcheque", DbType="NVarChar(10)")]
		public string cformcheque
		{
			get
			{
				return this._cformcheque;
			}
			set
			{
				if ((this._cformcheque != value))
				{
					this.SendPropertyChanging();
					this._cformcheque = value;
					this.SendPropertyChanged("cformcheque");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cproxnumcheq", DbType="NVarChar(30)")]
		public string cproxnumcheq
		{
			get
			{
				return this._cproxnumcheq;
			}
			set
			{
				if ((this._cproxnumcheq != value))
				{
					this.SendPropertyChanging();
					this._cproxnumcheq = value;
					this.SendPropertyChanged("cproxnumcheq");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuseradd", DbType="NVarChar(100)")]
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
		/// SmallInt maps to a nullable short, so values run from -32768 to 32767 and null means SQL
		/// NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdelete", DbType="SmallInt")]
		public System.Nullable<short> cdelete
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
		/// Last mapped column; NVarChar(30), nullable, with the same change-then-assign-then-notify
		/// setter as the others.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cproxnumTransf", DbType="NVarChar(30)")]
		public string cproxnumTransf
		{
			get
			{
				return this._cproxnumTransf;
			}
			set
			{
				if ((this._cproxnumTransf != value))
				{
					this.SendPropertyChanging();
					this._cproxnumTransf = value;
					this.SendPropertyChanged("cproxnumTransf");
				}
			}
		}

		/// <summary>
		/// Implements INotifyPropertyChanging; the field stays null until something subscribes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Implements INotifyPropertyChanged, which data binding and LINQ to SQL can use to learn a
		/// column now holds a new value.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called by every setter before it writes its field. It is virtual, so a subclass can add
		/// work before a change, and it does nothing when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Passes the shared empty-name arguments rather than the property's name, so
				// handlers learn only that this row is about to change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called by every setter after it writes its field, with that property's name as a literal
		/// string. The string must match the property exactly, since listeners match on it; a
		/// renamed property with an old string would go unnoticed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new arguments object is made for each call because the name differs per
				// property, unlike the shared object used for the changing event.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
