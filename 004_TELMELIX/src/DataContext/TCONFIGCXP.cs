/*
 * Maps one row of the dbo.TCONFIGCXP table, keyed by ccompany, to an object whose properties LINQ
 * to SQL reads and writes through the private fields named in each ColumnAttribute's Storage.
 * Every property setter follows the same sequence. It compares the incoming value with the stored
 * one, and only if they differ does it raise PropertyChanging, store the value, then raise
 * PropertyChanged with the property's name. A DataContext that tracks the object listens to these
 * notifications to learn which rows need an UPDATE, so the order inside each setter matters. The
 * class holds no logic beyond that; values are not validated, trimmed or defaulted.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace TELMELIX.DataContext
{
	/// <summary>
	/// The TableAttribute ties the class to dbo.TCONFIGCXP; renaming the class leaves the mapping
	/// intact, but a renamed table needs this Name changed.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TCONFIGCXP")]
	public class TCONFIGCXP : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args object with an empty property name is shared by every instance and passed on
		/// every PropertyChanging call, so a PropertyChanging listener learns that the object is
		/// about to change but not which property; only PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// These backing fields are the Storage targets: when LINQ to SQL builds an object from a
		/// query result it writes them directly, so loading a row raises neither event and does not
		/// count as a change.
		/// </summary>
		private string _ccompany;
		
		private System.Nullable<byte> _ctipoprovotro;
		
		private string _ctipodocnd;
		
		private string _ctipodocnc;
		
		private string _ctipdocfact;
		
		private string _ctipdocretiva;
		
		private string _ctipdocretislr;
		
		private string _cprovretislr;
		
		private string _cprovretiva;
		
		private string _ctipimpuesto;
		
		private string _cciudadcheque;
		
		private string _ctdocumentopcheq;
		
		private string _ctdocumentoptransf;
		
		private string _ctdocumentopordenp;
		
		private string _cvarislrib;
		
		private string _cvarislrin;
		
		private string _cvarislrmpagar;
		
		private string _cvarislrimp;
		
		private string _cvarislrbi;
		
		private string _csustraendoa;
		
		private string _csustraendob;
		
		private string _cmotivodescppp;
		
		private string _ctipodocndp;
		
		private string _ctipodocncp;
		
		private string _cprocecontserv;
		
		private string _cprocecontciarel;
		
		private string _cprocecontaccio;
		
		private string _ccatproveciarel;
		
		private string _ccatproveaccio;
		
		private string _ccountsobfalcaj;
		
		private string _ccountreteniva;
		
		private string _ccountretenislr;
		
		/// <summary>
		/// _cdiascaducacheq and _cfactormaxfacrepos are nullable decimals, so a NULL column stays
		/// distinguishable from zero.
		/// </summary>
		private System.Nullable<decimal> _cdiascaducacheq;
		
		private string _ccountiva;
		
		private System.Nullable<decimal> _cfactormaxfacrepos;

		/// <summary>
		/// Leaves every field at its default: strings and nullables are null, including ccompany
		/// even though its column is NOT NULL, so a caller must set ccompany before inserting a new
		/// row.
		/// </summary>
		public TCONFIGCXP()
		{
		}
		
		/// <summary>
		/// ccompany is the single primary-key column, and LINQ to SQL uses it as the object's
		/// identity; CanBeNull=false declares null invalid, although the setter itself does not
		/// reject it. LINQ to SQL refuses a changed identity member on an attached object when
		/// changes are submitted, so set this only on a new object before it is inserted.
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
				// The string != compares by value and is case-sensitive, so "ab" replacing "ab"
				// raises nothing and leaves the object unchanged for the tracker, while "AB"
				// replacing "ab", or "" replacing null, counts as a change.
				if ((this._ccompany != value))
				{
					// Changing must fire before the field is written: a tracking DataContext uses
					// this notification to keep the current values as the row's originals, and
					// firing it after the assignment would record the new value as original and
					// hide the change.
					this.SendPropertyChanging();
					this._ccompany = value;
					// The name passed here must match the property name exactly, since listeners
					// such as data bindings use it to refresh only that property.
					this.SendPropertyChanged("ccompany");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so only 0 through 255 fit, and the lifted != treats null and 0 as
		/// different values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctipoprovotro", DbType="TinyInt")]
		public System.Nullable<byte> ctipoprovotro
		{
			get
			{
				return this._ctipoprovotro;
			}
			set
			{
				if ((this._ctipoprovotro != value))
				{
					this.SendPropertyChanging();
					this._ctipoprovotro = value;
					this.SendPropertyChanged("ctipoprovotro");
				}
			}
		}
		
		/// <summary>
		/// VarChar(4) is the declared column width; the setter accepts any length, so a longer
		/// string is held in memory and the database alone decides what happens to it when changes
		/// are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctipodocnd", DbType="VarChar(4)")]
		public string ctipodocnd
		{
			get
			{
				return this._ctipodocnd;
			}
			set
			{
				if ((this._ctipodocnd != value))
				{
					this.SendPropertyChanging();
					this._ctipodocnd = value;
					this.SendPropertyChanged("ctipodocnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctipodocnc", DbType="VarChar(4)")]
		public string ctipodocnc
		{
			get
			{
				return this._ctipodocnc;
			}
			set
			{
				if ((this._ctipodocnc != value))
				{
					this.SendPropertyChanging();
					this._ctipodocnc = value;
					this.SendPropertyChanged("ctipodocnc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctipdocfact", DbType="VarChar(4)")]
		public string ctipdocfact
		{
			get
			{
				return this._ctipdocfact;
			}
			set
			{
				if ((this._ctipdocfact != value))
				{
					this.SendPropertyChanging();
					this._ctipdocfact = value;
					this.SendPropertyChanged("ctipdocfact");
				}
			}
		}
		
		/// <summary>
		/// The VarChar(10) columns from here on follow the same setter rule; none of them trims or
		/// pads input, so a value with trailing spaces compares unequal in memory to the same text
		/// without them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctipdocretiva", DbType="VarChar(10)")]
		public string ctipdocretiva
		{
			get
			{
				return this._ctipdocretiva;
			}
			set
			{
				if ((this._ctipdocretiva != value))
				{
					this.SendPropertyChanging();
					this._ctipdocretiva = value;
					this.SendPropertyChanged("ctipdocretiva");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctipdocretislr", DbType="VarChar(10)")]
		public string ctipdocretislr
		{
			get
			{
				return this._ctipdocretislr;
			}
			set
			{
				if ((this._ctipdocretislr != value))
				{
					this.SendPropertyChanging();
					this._ctipdocretislr = value;
					this.SendPropertyChanged("ctipdocretislr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cprovretislr", DbType="VarChar(10)")]
		public string cprovretislr
		{
			get
			{
				return this._cprovretislr;
			}
			set
			{
				if ((this._cprovretislr != value))
				{
					this.SendPropertyChanging();
					this._cprovretislr = value;
					this.SendPropertyChanged("cprovretislr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cprovretiva", DbType="VarChar(10)")]
		public string cprovretiva
		{
			get
			{
				return this._cprovretiva;
			}
			set
			{
				if ((this._cprovretiva != value))
				{
					this.SendPropertyChanging();
					this._cprovretiva = value;
					this.SendPropertyChanged("cprovretiva");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctipimpuesto", DbType="VarChar(10)")]
		public string ctipimpuesto
		{
			get
			{
				return this._ctipimpuesto;
			}
			set
			{
				if ((this._ctipimpuesto != value))
				{
					this.SendPropertyChanging();
					this._ctipimpuesto = value;
					this.SendPropertyChanged("ctipimpuesto");
				}
			}
		}
		
		/// <summary>
		/// cciudadcheque is the widest column in the table at VarChar(50).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cciudadcheque", DbType="VarChar(50)")]
		public string cciudadcheque
		{
			get
			{
				return this._cciudadcheque;
			}
			set
			{
				if ((this._cciudadcheque != value))
				{
					this.SendPropertyChanging();
					this._cciudadcheque = value;
					this.SendPropertyChanged("cciudadcheque");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctdocumentopcheq", DbType="VarChar(10)")]
		public string ctdocumentopcheq
		{
			get
			{
				return this._ctdocumentopcheq;
			}
			set
			{
				if ((this._ctdocumentopcheq != value))
				{
					this.SendPropertyChanging();
					this._ctdocumentopcheq = value;
					this.SendPropertyChanged("ctdocumentopcheq");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctdocumentoptransf", DbType="VarChar(10)")]
		public string ctdocumentoptransf
		{
			get
			{
				return this._ctdocumentoptransf;
			}
			set
			{
				if ((this._ctdocumentoptransf != value))
				{
					this.SendPropertyChanging();
					this._ctdocumentoptransf = value;
					this.SendPropertyChanged("ctdocumentoptransf");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctdocumentopordenp", DbType="VarChar(10)")]
		public string ctdocumentopordenp
		{
			get
			{
				return this._ctdocumentopordenp;
			}
			set
			{
				if ((this._ctdocumentopordenp != value))
				{
					this.SendPropertyChanging();
					this._ctdocumentopordenp = value;
					this.SendPropertyChanged("ctdocumentopordenp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cvarislrib", DbType="VarChar(10)")]
		public string cvarislrib
		{
			get
			{
				return this._cvarislrib;
			}
			set
			{
				if ((this._cvarislrib != value))
				{
					this.SendPropertyChanging();
					this._cvarislrib = value;
					this.SendPropertyChanged("cvarislrib");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cvarislrin", DbType="VarChar(10)")]
		public string cvarislrin
		{
			get
			{
				return this._cvarislrin;
			}
			set
			{
				if ((this._cvarislrin != value))
				{
					this.SendPropertyChanging();
					this._cvarislrin = value;
					this.SendPropertyChanged("cvarislrin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cvarislrmpagar", DbType="VarChar(10)")]
		public string cvarislrmpagar
		{
			get
			{
				return this._cvarislrmpagar;
			}
			set
			{
				if ((this._cvarislrmpagar != value))
				{
					this.SendPropertyChanging();
					this._cvarislrmpagar = value;
					this.SendPropertyChanged("cvarislrmpagar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cvarislrimp", DbType="VarChar(10)")]
		public string cvarislrimp
		{
			get
			{
				return this._cvarislrimp;
			}
			set
			{
				if ((this._cvarislrimp != value))
				{
					this.SendPropertyChanging();
					this._cvarislrimp = value;
					this.SendPropertyChanged("cvarislrimp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cvarislrbi", DbType="VarChar(10)")]
		public string cvarislrbi
		{
			get
			{
				return this._cvarislrbi;
			}
			set
			{
				if ((this._cvarislrbi != value))
				{
					this.SendPropertyChanging();
					this._cvarislrbi = value;
					this.SendPropertyChanged("cvarislrbi");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_csustraendoa", DbType="VarChar(10)")]
		public string csustraendoa
		{
			get
			{
				return this._csustraendoa;
			}
			set
			{
				if ((this._csustraendoa != value))
				{
					this.SendPropertyChanging();
					this._csustraendoa = value;
					this.SendPropertyChanged("csustraendoa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_csustraendob", DbType="VarChar(10)")]
		public string csustraendob
		{
			get
			{
				return this._csustraendob;
			}
			set
			{
				if ((this._csustraendob != value))
				{
					this.SendPropertyChanging();
					this._csustraendob = value;
					this.SendPropertyChanged("csustraendob");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cmotivodescppp", DbType="VarChar(10)")]
		public string cmotivodescppp
		{
			get
			{
				return this._cmotivodescppp;
			}
			set
			{
				if ((this._cmotivodescppp != value))
				{
					this.SendPropertyChanging();
					this._cmotivodescppp = value;
					this.SendPropertyChanged("cmotivodescppp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctipodocndp", DbType="VarChar(4)")]
		public string ctipodocndp
		{
			get
			{
				return this._ctipodocndp;
			}
			set
			{
				if ((this._ctipodocndp != value))
				{
					this.SendPropertyChanging();
					this._ctipodocndp = value;
					this.SendPropertyChanged("ctipodocndp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctipodocncp", DbType="VarChar(4)")]
		public string ctipodocncp
		{
			get
			{
				return this._ctipodocncp;
			}
			set
			{
				if ((this._ctipodocncp != value))
				{
					this.SendPropertyChanging();
					this._ctipodocncp = value;
					this.SendPropertyChanged("ctipodocncp");
				}
			}
		}
		
		/// <summary>
		/// The three cprocecont columns allow 20 characters, wider than the VarChar(10) columns
		/// above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cprocecontserv", DbType="VarChar(20)")]
		public string cprocecontserv
		{
			get
			{
				return this._cprocecontserv;
			}
			set
			{
				if ((this._cprocecontserv != value))
				{
					this.SendPropertyChanging();
					this._cprocecontserv = value;
					this.SendPropertyChanged("cprocecontserv");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cprocecontciarel", DbType="VarChar(20)")]
		public string cprocecontciarel
		{
			get
			{
				return this._cprocecontciarel;
			}
			set
			{
				if ((this._cprocecontciarel != value))
				{
					this.SendPropertyChanging();
					this._cprocecontciarel = value;
					this.SendPropertyChanged("cprocecontciarel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cprocecontaccio", DbType="VarChar(20)")]
		public string cprocecontaccio
		{
			get
			{
				return this._cprocecontaccio;
			}
			set
			{
				if ((this._cprocecontaccio != value))
				{
					this.SendPropertyChanging();
					this._cprocecontaccio = value;
					this.SendPropertyChanged("cprocecontaccio");
				}
			}
		}
		
		/// <summary>
		/// From ccatproveciarel on, several columns are NVarChar rather than VarChar; the property
		/// type is string either way, so the difference lies only in the declared column type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccatproveciarel", DbType="NVarChar(10)")]
		public string ccatproveciarel
		{
			get
			{
				return this._ccatproveciarel;
			}
			set
			{
				if ((this._ccatproveciarel != value))
				{
					this.SendPropertyChanging();
					this._ccatproveciarel = value;
					this.SendPropertyChanged("ccatproveciarel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccatproveaccio", DbType="NVarChar(10)")]
		public string ccatproveaccio
		{
			get
			{
				return this._ccatproveaccio;
			}
			set
			{
				if ((this._ccatproveaccio != value))
				{
					this.SendPropertyChanging();
					this._ccatproveaccio = value;
					this.SendPropertyChanged("ccatproveaccio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccountsobfalcaj", DbType="NVarChar(20)")]
		public string ccountsobfalcaj
		{
			get
			{
				return this._ccountsobfalcaj;
			}
			set
			{
				if ((this._ccountsobfalcaj != value))
				{
					this.SendPropertyChanging();
					this._ccountsobfalcaj = value;
					this.SendPropertyChanged("ccountsobfalcaj");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccountreteniva", DbType="NVarChar(20)")]
		public string ccountreteniva
		{
			get
			{
				return this._ccountreteniva;
			}
			set
			{
				if ((this._ccountreteniva != value))
				{
					this.SendPropertyChanging();
					this._ccountreteniva = value;
					this.SendPropertyChanged("ccountreteniva");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccountretenislr", DbType="NVarChar(20)")]
		public string ccountretenislr
		{
			get
			{
				return this._ccountretenislr;
			}
			set
			{
				if ((this._ccountretenislr != value))
				{
					this.SendPropertyChanging();
					this._ccountretenislr = value;
					this.SendPropertyChanged("ccountretenislr");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0) has no fractional digits in the column, while the nullable decimal in
		/// memory can hold them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdiascaducacheq", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cdiascaducacheq
		{
			get
			{
				return this._cdiascaducacheq;
			}
			set
			{
				// Nullable decimal != compares numeric value, not scale: assigning 30.0m when 30m
				// is stored raises no events, whereas assigning null over 30m does.
				if ((this._cdiascaducacheq != value))
				{
					this.SendPropertyChanging();
					this._cdiascaducacheq = value;
					this.SendPropertyChanged("cdiascaducacheq");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccountiva", DbType="NVarChar(20)")]
		public string ccountiva
		{
			get
			{
				return this._ccountiva;
			}
			set
			{
				if ((this._ccountiva != value))
				{
					this.SendPropertyChanging();
					this._ccountiva = value;
					this.SendPropertyChanged("ccountiva");
				}
			}
		}
		
		/// <summary>
		/// Same Decimal(18,0) shape as cdiascaducacheq, so the same equality rule applies: 2m and
		/// 2.00m are equal, and replacing one with the other is not a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfactormaxfacrepos", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cfactormaxfacrepos
		{
			get
			{
				return this._cfactormaxfacrepos;
			}
			set
			{
				if ((this._cfactormaxfacrepos != value))
				{
					this.SendPropertyChanging();
					this._cfactormaxfacrepos = value;
					this.SendPropertyChanged("cfactormaxfacrepos");
				}
			}
		}

		/// <summary>
		/// Raised before a field changes, always with the shared empty-name args; a DataContext
		/// subscribes here when the object is attached.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after a field changes, carrying the property name for listeners such as data
		/// bindings.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a derived class can intercept notifications; with no subscribers, as on an
		/// object created with new and never attached, the call does nothing and property sets just
		/// store the value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this allocates a fresh args object per call because each
		/// one carries a different property name.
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
