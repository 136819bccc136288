/*
 * Maps each row of the dbo.TCOMPROBANC table to one object for LINQ to SQL, with a property per
 * column and a private field behind each. The Storage value in each column attribute names that
 * field, so LINQ to SQL can fill the field directly when it loads a row instead of going through
 * the setter. Every setter first compares the new value with the stored one and returns if they
 * are equal. When they differ, it raises PropertyChanging, then assigns the field, then raises
 * PropertyChanged with the property's name. This lets a listener such as the DataContext's change
 * tracker see the object before and after each real edit. ccompany and cidcomprob together form
 * the primary key.
 */
namespace TELMELIX.DataContext {
	using System.Data.Linq;
	using Mapping = System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// The table name is given with its schema, so queries and updates go to dbo.TCOMPROBANC
	/// whatever the connection's default schema is.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TCOMPROBANC")]
	public class TCOMPROBANC : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared, read-only-in-practice instance is reused for every PropertyChanging event.
		/// Because its property name is empty, a listener learns only that some property is about
		/// to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the first part of the composite key; with cidcomprob it identifies a row, so
		/// changing either on a loaded object changes which row it refers to.
		/// </summary>
		private string _ccompany;
		
		/// <summary>
		/// Defaults to 0 until set, since decimal is a value type; the column allows ten whole
		/// digits and no fraction.
		/// </summary>
		private decimal _cidcomprob;
		
		private string _ctypcomp;
		
		private string _cname;
		
		/// <summary>
		/// Both nullable ints stay null until assigned, which lets the object carry a database
		/// NULL, not just 0.
		/// </summary>
		private System.Nullable<int> _cyearacco;
		
		private System.Nullable<int> _cmontacco;
		
		private System.Nullable<System.DateTime> _cregdate;
		
		/// <summary>
		/// The two Decimal(18,2) totals are held as exact decimals, while the four Float columns
		/// below are doubles, so arithmetic mixing them needs an explicit conversion.
		/// </summary>
		private System.Nullable<decimal> _ctotdebe;
		
		private System.Nullable<decimal> _ctothaber;
		
		private System.Nullable<double> _cbalance;
		
		private System.Nullable<double> _ctotdebeo;
		
		private System.Nullable<double> _ctothabero;
		
		private System.Nullable<double> _cbalanceo;
		
		/// <summary>
		/// An NVarChar(1) column is held as a single nullable char rather than a string, so an
		/// empty value can only be null.
		/// </summary>
		private System.Nullable<char> _cactdes;
		
		private string _cfield1;
		
		private string _cfield2;
		
		private string _cfield3;
		
		private System.Nullable<double> _cfield4;
		
		private System.Nullable<double> _cfield5;
		
		private System.Nullable<System.DateTime> _cdateadd;
		
		private string _cuseradd;
		
		private System.Nullable<System.DateTime> _cdateupd;
		
		private System.Nullable<System.DateTime> _cvalidate;
		
		private string _cuserupd;
		
		private System.Nullable<char> _cstatus;
		
		/// <summary>
		/// The TinyInt columns map to nullable byte, limiting stored values to the range 0 through
		/// 255.
		/// </summary>
		private System.Nullable<byte> _clvalidado;
		
		/// <summary>
		/// Declared Decimal(18,0), wider than the Decimal(10,0) key column cidcomprob.
		/// </summary>
		private System.Nullable<decimal> _cidcomprobret;
		
		private System.Nullable<byte> _cestatusfirma;
		
		private System.Nullable<byte> _ccuadrado;
		
		private System.Nullable<byte> _csistema;
		
		/// <summary>
		/// Unlike the other text columns, this one is VarChar, not NVarChar.
		/// </summary>
		private string _cidcorrel;
		
		#region Constructors
		/// <summary>
		/// Leaves every field at its default: strings and nullables are null, and cidcomprob is 0.
		/// The two key values have to be assigned before the object is inserted, because both key
		/// columns are NOT NULL.
		/// </summary>
		public TCOMPROBANC() {
		}
		#endregion
		
		/// <summary>
		/// CanBeNull=false marks the column as non-nullable for the mapping, but the string field
		/// itself can still hold null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccompany", DbType="NVarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ccompany {
			get {
				return this._ccompany;
			}
			set {
				// String inequality here compares contents, so assigning an equal string that is a
				// different instance raises no events.
				if ((this._ccompany != value)) {
					// The changing notice must come before the field is written so a listener can
					// still read the old value; swapping the order would hand it the new value
					// instead.
					this.SendPropertyChanging();
					this._ccompany = value;
					this.SendPropertyChanged("ccompany");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidcomprob", DbType="Decimal(10,0) NOT NULL", IsPrimaryKey=true)]
		public decimal cidcomprob {
			get {
				return this._cidcomprob;
			}
			set {
				// Decimal equality ignores scale, so assigning 5.00m when 5m is stored counts as
				// equal and raises no events.
				if ((this._cidcomprob != value)) {
					this.SendPropertyChanging();
					this._cidcomprob = value;
					this.SendPropertyChanged("cidcomprob");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctypcomp", DbType="NVarChar(2)")]
		public string ctypcomp {
			get {
				return this._ctypcomp;
			}
			set {
				if ((this._ctypcomp != value)) {
					this.SendPropertyChanging();
					this._ctypcomp = value;
					this.SendPropertyChanged("ctypcomp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cname", DbType="NVarChar(100)")]
		public string cname {
			get {
				return this._cname;
			}
			set {
				if ((this._cname != value)) {
					this.SendPropertyChanging();
					this._cname = value;
					this.SendPropertyChanged("cname");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cyearacco", DbType="Int")]
		public System.Nullable<int> cyearacco {
			get {
				return this._cyearacco;
			}
			set {
				// The lifted != treats two nulls as equal and null versus any number as different.
				// Assigning null over null does nothing, while assigning 2024 over null raises
				// both events.
				if ((this._cyearacco != value)) {
					this.SendPropertyChanging();
					this._cyearacco = value;
					this.SendPropertyChanged("cyearacco");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cmontacco", DbType="Int")]
		public System.Nullable<int> cmontacco {
			get {
				return this._cmontacco;
			}
			set {
				if ((this._cmontacco != value)) {
					this.SendPropertyChanging();
					this._cmontacco = value;
					this.SendPropertyChanged("cmontacco");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cregdate", DbType="DateTime")]
		public System.Nullable<System.DateTime> cregdate {
			get {
				return this._cregdate;
			}
			set {
				// DateTime comparison uses ticks alone and ignores Kind, so assigning the same
				// instant with a different Kind is skipped and the stored Kind stays as it was.
				if ((this._cregdate != value)) {
					this.SendPropertyChanging();
					this._cregdate = value;
					this.SendPropertyChanged("cregdate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctotdebe", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ctotdebe {
			get {
				return this._ctotdebe;
			}
			set {
				if ((this._ctotdebe != value)) {
					this.SendPropertyChanging();
					this._ctotdebe = value;
					this.SendPropertyChanged("ctotdebe");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctothaber", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ctothaber {
			get {
				return this._ctothaber;
			}
			set {
				if ((this._ctothaber != value)) {
					this.SendPropertyChanging();
					this._ctothaber = value;
					this.SendPropertyChanged("ctothaber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cbalance", DbType="Float")]
		public System.Nullable<double> cbalance {
			get {
				return this._cbalance;
			}
			set {
				// For doubles, NaN is never equal to NaN, so assigning NaN when NaN is already
				// stored passes this check and raises both events each time.
				if ((this._cbalance != value)) {
					this.SendPropertyChanging();
					this._cbalance = value;
					this.SendPropertyChanged("cbalance");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctotdebeo", DbType="Float")]
		public System.Nullable<double> ctotdebeo {
			get {
				return this._ctotdebeo;
			}
			set {
				if ((this._ctotdebeo != value)) {
					this.SendPropertyChanging();
					this._ctotdebeo = value;
					this.SendPropertyChanged("ctotdebeo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctothabero", DbType="Float")]
		public System.Nullable<double> ctothabero {
			get {
				return this._ctothabero;
			}
			set {
				if ((this._ctothabero != value)) {
					this.SendPropertyChanging();
					this._ctothabero = value;
					this.SendPropertyChanged("ctothabero");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cbalanceo", DbType="Float")]
		public System.Nullable<double> cbalanceo {
			get {
				return this._cbalanceo;
			}
			set {
				if ((this._cbalanceo != value)) {
					this.SendPropertyChanging();
					this._cbalanceo = value;
					this.SendPropertyChanged("cbalanceo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cactdes", DbType="NVarChar(1)")]
		public System.Nullable<char> cactdes {
			get {
				return this._cactdes;
			}
			set {
				// Comparing nullable chars compares the character codes, so 'a' and 'A' count as
				// different values.
				if ((this._cactdes != value)) {
					this.SendPropertyChanging();
					this._cactdes = value;
					this.SendPropertyChanged("cactdes");
				}
			}
		}
		
		/// <summary>
		/// The three cfield text columns share the same NVarChar(20) length and the same change
		/// pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfield1", DbType="NVarChar(20)")]
		public string cfield1 {
			get {
				return this._cfield1;
			}
			set {
				if ((this._cfield1 != value)) {
					this.SendPropertyChanging();
					this._cfield1 = value;
					this.SendPropertyChanged("cfield1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfield2", DbType="NVarChar(20)")]
		public string cfield2 {
			get {
				return this._cfield2;
			}
			set {
				if ((this._cfield2 != value)) {
					this.SendPropertyChanging();
					this._cfield2 = value;
					this.SendPropertyChanged("cfield2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfield3", DbType="NVarChar(20)")]
		public string cfield3 {
			get {
				return this._cfield3;
			}
			set {
				if ((this._cfield3 != value)) {
					this.SendPropertyChanging();
					this._cfield3 = value;
					this.SendPropertyChanged("cfield3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfield4", DbType="Float")]
		public System.Nullable<double> cfield4 {
			get {
				return this._cfield4;
			}
			set {
				if ((this._cfield4 != value)) {
					this.SendPropertyChanging();
					this._cfield4 = value;
					this.SendPropertyChanged("cfield4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfield5", DbType="Float")]
		public System.Nullable<double> cfield5 {
			get {
				return this._cfield5;
			}
			set {
				if ((this._cfield5 != value)) {
					this.SendPropertyChanging();
					this._cfield5 = value;
					this.SendPropertyChanged("cfield5");
				}
			}
		}
		
		/// <summary>
		/// The audit columns for add, update and validation dates and users are plain mapped
		/// values. Nothing in this class fills them in automatically; callers assign them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdateadd", DbType="DateTime")]
		public System.Nullable<System.DateTime> cdateadd {
			get {
				return this._cdateadd;
			}
			set {
				if ((this._cdateadd != value)) {
					this.SendPropertyChanging();
					this._cdateadd = value;
					this.SendPropertyChanged("cdateadd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuseradd", DbType="NVarChar(20)")]
		public string cuseradd {
			get {
				return this._cuseradd;
			}
			set {
				if ((this._cuseradd != value)) {
					this.SendPropertyChanging();
					this._cuseradd = value;
					this.SendPropertyChanged("cuseradd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdateupd", DbType="DateTime")]
		public System.Nullable<System.DateTime> cdateupd {
			get {
				return this._cdateupd;
			}
			set {
				if ((this._cdateupd != value)) {
					this.SendPropertyChanging();
					this._cdateupd = value;
					this.SendPropertyChanged("cdateupd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cvalidate", DbType="DateTime")]
		public System.Nullable<System.DateTime> cvalidate {
			get {
				return this._cvalidate;
			}
			set {
				if ((this._cvalidate != value)) {
					this.SendPropertyChanging();
					this._cvalidate = value;
					this.SendPropertyChanged("cvalidate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuserupd", DbType="NVarChar(20)")]
		public string cuserupd {
			get {
				return this._cuserupd;
			}
			set {
				if ((this._cuserupd != value)) {
					this.SendPropertyChanging();
					this._cuserupd = value;
					this.SendPropertyChanged("cuserupd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cstatus", DbType="NVarChar(1)")]
		public System.Nullable<char> cstatus {
			get {
				return this._cstatus;
			}
			set {
				if ((this._cstatus != value)) {
					this.SendPropertyChanging();
					this._cstatus = value;
					this.SendPropertyChanged("cstatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clvalidado", DbType="TinyInt")]
		public System.Nullable<byte> clvalidado {
			get {
				return this._clvalidado;
			}
			set {
				if ((this._clvalidado != value)) {
					this.SendPropertyChanging();
					this._clvalidado = value;
					this.SendPropertyChanged("clvalidado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidcomprobret", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cidcomprobret {
			get {
				return this._cidcomprobret;
			}
			set {
				if ((this._cidcomprobret != value)) {
					this.SendPropertyChanging();
					this._cidcomprobret = value;
					this.SendPropertyChanged("cidcomprobret");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cestatusfirma", DbType="TinyInt")]
		public System.Nullable<byte> cestatusfirma {
			get {
				return this._cestatusfirma;
			}
			set {
				if ((this._cestatusfirma != value)) {
					this.SendPropertyChanging();
					this._cestatusfirma = value;
					this.SendPropertyChanged("cestatusfirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccuadrado", DbType="TinyInt")]
		public System.Nullable<byte> ccuadrado {
			get {
				return this._ccuadrado;
			}
			set {
				if ((this._ccuadrado != value)) {
					this.SendPropertyChanging();
					this._ccuadrado = value;
					this.SendPropertyChanged("ccuadrado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_csistema", DbType="TinyInt")]
		public System.Nullable<byte> csistema {
			get {
				return this._csistema;
			}
			set {
				if ((this._csistema != value)) {
					this.SendPropertyChanging();
					this._csistema = value;
					this.SendPropertyChanged("csistema");
				}
			}
		}
		
		/// <summary>
		/// The string setter pattern here is the same as for the NVarChar columns; the events carry
		/// the name cidcorrel.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidcorrel", DbType="VarChar(50)")]
		public string cidcorrel {
			get {
				return this._cidcorrel;
			}
			set {
				if ((this._cidcorrel != value)) {
					this.SendPropertyChanging();
					this._cidcorrel = value;
					this.SendPropertyChanged("cidcorrel");
				}
			}
		}
		
		/// <summary>
		/// Raised before a property's field changes, always with an empty property name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a field changes, with the exact property name passed in by each setter.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached. It is virtual, so a derived class can change
		/// how the before-edit notice is sent.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a new PropertyChangedEventArgs on every call because the name differs from one
		/// property to the next, unlike the shared changing arguments.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
