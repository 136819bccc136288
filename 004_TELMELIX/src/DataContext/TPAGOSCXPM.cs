/*
 * Maps rows of the dbo.TPAGOSCXPM table to objects that LINQ to SQL can query, insert and update.
 * Each column is a private field behind a property whose setter does nothing when the value is
 * unchanged. Otherwise the setter raises PropertyChanging, stores the value, then raises
 * PropertyChanged with the property's name. A change tracker or data-bound UI watching these
 * events learns which entities were modified. Four columns together form the composite primary
 * key.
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
	/// Mapping comes only from attributes, so a DataContext reaches the table through
	/// GetTable&lt;TPAGOSCXPM&gt;(). Implementing INotifyPropertyChanging lets LINQ to SQL copy an
	/// entity's original values when it first hears of a change, instead of snapshotting every
	/// loaded row.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TPAGOSCXPM")]
	public class TPAGOSCXPM : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance, with an empty property name, is shared by all objects and every setter, so
		/// raising PropertyChanging allocates nothing. Subscribers therefore cannot learn which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Each column's Storage names its field, so LINQ to SQL fills the fields directly when
		/// loading rows. Loading therefore raises no change events and records no modification.
		/// </summary>
		private int _cgroupcomp;
		
		private string _ccompany;
		
		private int _cidordpago;
		
		private string _cproveedor;
		
		private string _ctippago;
		
		private string _cfpago;
		
		private System.Nullable<System.DateTime> _cfecha;
		
		private string _cuserfirmante;
		
		private System.Nullable<decimal> _cmontototal;
		
		private System.Nullable<decimal> _cdescpppago;
		
		private string _cbanco;
		
		private string _ccaja;
		
		private string _cnumcuentad;

		private System.Nullable<byte> _ccancelado;

		private System.Nullable<byte> _canulado;

		private System.Nullable<int> _cidemisioncheq;

		private System.Nullable<int> _cidemisioncaja;

		private string _cmontototaltext;
		
		private System.Nullable<int> _cidcomprob;
		
		private System.Nullable<byte> _cotrospago;
		
		private string _cconcepto;
		
		private string _cbeneficiario;
		
		private System.Nullable<decimal> _ctipotrospago;
		
		private System.Nullable<byte> _antidescontado;
		
		private System.Nullable<int> _cidordpagodesc;
		
		private string _crif;
		
		private System.Nullable<int> _cidbeneficiario;
    
		/// <summary>
		/// Every field keeps its default: 0 for the int keys and null for the rest. Because
		/// ccompany and cproveedor are NOT NULL key columns, they must be assigned before the
		/// entity is submitted for insert.
		/// </summary>
		public TPAGOSCXPM()
		{
		}
    
    /// <summary>
    /// Raised before a field is overwritten and shared by all setters; see SendPropertyChanging.
    /// </summary>
    public event PropertyChangingEventHandler PropertyChanging;

    public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Together with ccompany, cidordpago and cproveedor, this value identifies the row, so the
		/// four-value combination must be unique in the table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cgroupcomp", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int cgroupcomp
		{
			get
			{
				return this._cgroupcomp;
			}
			set
			{
				// An equal value skips both events, so reassigning the current value leaves the
				// entity unmodified.
				if ((this._cgroupcomp != value))
				{
					// The changing notification must come before the assignment so a tracker can
					// still read the old value. Swapping the two lines would record the new value
					// as the original.
					this.SendPropertyChanging();
					this._cgroupcomp = value;
					this.SendPropertyChanged("cgroupcomp");
				}
			}
		}
		
		/// <summary>
		/// The setter does not check length or null. The VarChar(10) limit and CanBeNull=false are
		/// enforced only when the row is written.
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
				// String inequality compares text ordinally, so an equal string from another
				// instance raises nothing, but a change only in letter case counts as a change.
				if ((this._ccompany != value))
				{
					this.SendPropertyChanging();
					this._ccompany = value;
					this.SendPropertyChanged("ccompany");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidordpago", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int cidordpago
		{
			get
			{
				return this._cidordpago;
			}
			set
			{
				if ((this._cidordpago != value))
				{
					this.SendPropertyChanging();
					this._cidordpago = value;
					this.SendPropertyChanged("cidordpago");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cproveedor", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string cproveedor
		{
			get
			{
				return this._cproveedor;
			}
			set
			{
				if ((this._cproveedor != value))
				{
					this.SendPropertyChanging();
					this._cproveedor = value;
					this.SendPropertyChanged("cproveedor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctippago", DbType="VarChar(10)")]
		public string ctippago
		{
			get
			{
				return this._ctippago;
			}
			set
			{
				if ((this._ctippago != value))
				{
					this.SendPropertyChanging();
					this._ctippago = value;
					this.SendPropertyChanged("ctippago");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfpago", DbType="VarChar(10)")]
		public string cfpago
		{
			get
			{
				return this._cfpago;
			}
			set
			{
				if ((this._cfpago != value))
				{
					this.SendPropertyChanging();
					this._cfpago = value;
					this.SendPropertyChanged("cfpago");
				}
			}
		}
		
		/// <summary>
		/// The lifted comparison treats null and any date as unequal, so clearing a set date, or
		/// setting a cleared one, raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfecha", DbType="DateTime")]
		public System.Nullable<System.DateTime> cfecha
		{
			get
			{
				return this._cfecha;
			}
			set
			{
				if ((this._cfecha != value))
				{
					this.SendPropertyChanging();
					this._cfecha = value;
					this.SendPropertyChanged("cfecha");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuserfirmante", DbType="VarChar(20)")]
		public string cuserfirmante
		{
			get
			{
				return this._cuserfirmante;
			}
			set
			{
				if ((this._cuserfirmante != value))
				{
					this.SendPropertyChanging();
					this._cuserfirmante = value;
					this.SendPropertyChanged("cuserfirmante");
				}
			}
		}
		
		/// <summary>
		/// The column keeps three decimal places, so a value read back can differ from the one
		/// assigned; for example, 12.3456 is stored and reloaded as 12.346.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cmontototal", DbType="Decimal(18,3)")]
		public System.Nullable<decimal> cmontototal
		{
			get
			{
				return this._cmontototal;
			}
			set
			{
				if ((this._cmontototal != value))
				{
					this.SendPropertyChanging();
					this._cmontototal = value;
					this.SendPropertyChanged("cmontototal");
				}
			}
		}
		
		/// <summary>
		/// Same Decimal(18,3) scale and rounding as cmontototal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdescpppago", DbType="Decimal(18,3)")]
		public System.Nullable<decimal> cdescpppago
		{
			get
			{
				return this._cdescpppago;
			}
			set
			{
				if ((this._cdescpppago != value))
				{
					this.SendPropertyChanging();
					this._cdescpppago = value;
					this.SendPropertyChanged("cdescpppago");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cbanco", DbType="VarChar(10)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccaja", DbType="VarChar(20)")]
		public string ccaja
		{
			get
			{
				return this._ccaja;
			}
			set
			{
				if ((this._ccaja != value))
				{
					this.SendPropertyChanging();
					this._ccaja = value;
					this.SendPropertyChanged("ccaja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnumcuentad", DbType="VarChar(30)")]
		public string cnumcuentad
		{
			get
			{
				return this._cnumcuentad;
			}
			set
			{
				if ((this._cnumcuentad != value))
				{
					this.SendPropertyChanging();
					this._cnumcuentad = value;
					this.SendPropertyChanged("cnumcuentad");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so values range from 0 to 255, and null is a third state distinct
		/// from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccancelado", DbType="TinyInt")]
		public System.Nullable<byte> ccancelado
		{
			get
			{
				return this._ccancelado;
			}
			set
			{
				if ((this._ccancelado != value))
				{
					this.SendPropertyChanging();
					this._ccancelado = value;
					this.SendPropertyChanged("ccancelado");
				}
			}
		}
		
		/// <summary>
		/// Same TinyInt-to-byte mapping and null handling as ccancelado.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_canulado", DbType="TinyInt")]
		public System.Nullable<byte> canulado
		{
			get
			{
				return this._canulado;
			}
			set
			{
				if ((this._canulado != value))
				{
					this.SendPropertyChanging();
					this._canulado = value;
					this.SendPropertyChanged("canulado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidemisioncheq", DbType="Int")]
		public System.Nullable<int> cidemisioncheq
		{
			get
			{
				return this._cidemisioncheq;
			}
			set
			{
				if ((this._cidemisioncheq != value))
				{
					this.SendPropertyChanging();
					this._cidemisioncheq = value;
					this.SendPropertyChanged("cidemisioncheq");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidemisioncaja", DbType="Int")]
		public System.Nullable<int> cidemisioncaja
		{
			get
			{
				return this._cidemisioncaja;
			}
			set
			{
				if ((this._cidemisioncaja != value))
				{
					this.SendPropertyChanging();
					this._cidemisioncaja = value;
					this.SendPropertyChanged("cidemisioncaja");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this Text column out of the optimistic-concurrency WHERE clause,
		/// since SQL Server cannot compare text values with "=". Every other column uses the
		/// default check, so an update fails with a conflict if any of them changed in the database
		/// after loading.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cmontototaltext", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string cmontototaltext
		{
			get
			{
				return this._cmontototaltext;
			}
			set
			{
				if ((this._cmontototaltext != value))
				{
					this.SendPropertyChanging();
					this._cmontototaltext = value;
					this.SendPropertyChanged("cmontototaltext");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidcomprob", DbType="Int")]
		public System.Nullable<int> cidcomprob
		{
			get
			{
				return this._cidcomprob;
			}
			set
			{
				if ((this._cidcomprob != value))
				{
					this.SendPropertyChanging();
					this._cidcomprob = value;
					this.SendPropertyChanged("cidcomprob");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cotrospago", DbType="TinyInt")]
		public System.Nullable<byte> cotrospago
		{
			get
			{
				return this._cotrospago;
			}
			set
			{
				if ((this._cotrospago != value))
				{
					this.SendPropertyChanging();
					this._cotrospago = value;
					this.SendPropertyChanged("cotrospago");
				}
			}
		}
		
		/// <summary>
		/// NVarChar stores Unicode text, unlike the VarChar columns, which are limited to the
		/// database's code page.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cconcepto", DbType="NVarChar(255)")]
		public string cconcepto
		{
			get
			{
				return this._cconcepto;
			}
			set
			{
				if ((this._cconcepto != value))
				{
					this.SendPropertyChanging();
					this._cconcepto = value;
					this.SendPropertyChanged("cconcepto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cbeneficiario", DbType="NVarChar(255)")]
		public string cbeneficiario
		{
			get
			{
				return this._cbeneficiario;
			}
			set
			{
				if ((this._cbeneficiario != value))
				{
					this.SendPropertyChanging();
					this._cbeneficiario = value;
					this.SendPropertyChanged("cbeneficiario");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0) keeps no fractional digits, so a value such as 1.4 is stored and reloaded
		/// as 1, even though the C# type allows fractions.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctipotrospago", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> ctipotrospago
		{
			get
			{
				return this._ctipotrospago;
			}
			set
			{
				if ((this._ctipotrospago != value))
				{
					this.SendPropertyChanging();
					this._ctipotrospago = value;
					this.SendPropertyChanged("ctipotrospago");
				}
			}
		}
		
		/// <summary>
		/// Another nullable TinyInt column, with the same 0 to 255 range and separate null state as
		/// the other byte properties.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_antidescontado", DbType="TinyInt")]
		public System.Nullable<byte> antidescontado
		{
			get
			{
				return this._antidescontado;
			}
			set
			{
				if ((this._antidescontado != value))
				{
					this.SendPropertyChanging();
					this._antidescontado = value;
					this.SendPropertyChanged("antidescontado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidordpagodesc", DbType="Int")]
		public System.Nullable<int> cidordpagodesc
		{
			get
			{
				return this._cidordpagodesc;
			}
			set
			{
				if ((this._cidordpagodesc != value))
				{
					this.SendPropertyChanging();
					this._cidordpagodesc = value;
					this.SendPropertyChanged("cidordpagodesc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_crif", DbType="VarChar(50)")]
		public string crif
		{
			get
			{
				return this._crif;
			}
			set
			{
				if ((this._crif != value))
				{
					this.SendPropertyChanging();
					this._crif = value;
					this.SendPropertyChanged("crif");
				}
			}
		}
		
		/// <summary>
		/// The last mapped column; like the other nullable ints, null is stored as SQL NULL, not 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidbeneficiario", DbType="Int")]
		public System.Nullable<int> cidbeneficiario
		{
			get
			{
				return this._cidbeneficiario;
			}
			set
			{
				if ((this._cidbeneficiario != value))
				{
					this.SendPropertyChanging();
					this._cidbeneficiario = value;
					this.SendPropertyChanged("cidbeneficiario");
				}
			}
		}
		
		/// <summary>
		/// Called by every setter just before it assigns. The null check means no handler runs and
		/// nothing happens when there are no subscribers. Because the method is virtual, a subclass
		/// can add work before each change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Passes the shared empty-named args, so handlers learn only that this object is
				// about to change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object carries the name passed by the setter. Those names are string
				// literals, so renaming a property without updating its literal makes subscribers
				// and bindings receive the wrong name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
