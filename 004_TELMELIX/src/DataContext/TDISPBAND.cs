/*
 * Maps each row of the dbo.TDISPBAND table onto one object for LINQ to SQL and raises change
 * notifications for every column. The key has five columns: ccompany, cdispbanc, cdispband, cbanco
 * and cnumcuenta. Four of these share names and database types with key columns of TDISPBANC, but
 * no association between the two classes is declared here. Every setter makes the same ordered
 * calls: the Changing hook, PropertyChanging, the field write, PropertyChanged and the Changed
 * hook. The events let a tracking DataContext snapshot original values and mark the row for
 * update.
 */
namespace TELMELIX.DataContext
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TDISPBAND")]
	public partial class TDISPBAND : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every PropertyChanging raise reuses this single static argument object with an empty
		/// name. Subscribers learn only that some column of this object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// LINQ to SQL writes these fields directly, through each column's Storage setting, when it
		/// loads rows from a query. The change events are therefore raised only for assignments
		/// made by code after loading.
		/// </summary>
		private string _ccompany;
		
		private decimal _cdispbanc;
		
		private decimal _cdispband;
		
		private string _cbanco;
		
		private string _cnumcuenta;
		
		/// <summary>
		/// cdatemovi and cadateconcil are nullable, so unlike a non-nullable DateTime they default
		/// to null rather than DateTime.MinValue. They can be inserted unset.
		/// </summary>
		private System.Nullable<System.DateTime> _cdatemovi;
		
		private string _cnumdocu;
		
		private string _ctipoperacio;
		
		private string _cconcepto;
		
		private System.Nullable<decimal> _cmontomov;
		
		private System.Nullable<decimal> _csaldomov;
		
		private string _coficinabanc;
		
		private System.Nullable<byte> _cconciliado;
		
		private System.Nullable<System.DateTime> _cadateconcil;
		
		/// <summary>
		/// cyearacco and cmontacco are Decimal(18,0) and nullable, so they hold only whole numbers
		/// or null.
		/// </summary>
		private System.Nullable<decimal> _cyearacco;
		
		private System.Nullable<decimal> _cmontacco;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// The calls to any of these partial hooks that has no implementation are removed at
		/// compile time. An implementation in another part of the class can inspect or reject an
		/// incoming value in the Changing hook, for example by throwing, before the field or any
		/// event is affected.
		/// </summary>
		partial void OnCreated();
		partial void OnccompanyChanging(string value);
		partial void OnccompanyChanged();
		partial void OncdispbancChanging(decimal value);
		partial void OncdispbancChanged();
		partial void OncdispbandChanging(decimal value);
		partial void OncdispbandChanged();
		partial void OncbancoChanging(string value);
		partial void OncbancoChanged();
		partial void OncnumcuentaChanging(string value);
		partial void OncnumcuentaChanged();
		partial void OncdatemoviChanging(System.Nullable<System.DateTime> value);
		partial void OncdatemoviChanged();
		partial void OncnumdocuChanging(string value);
		partial void OncnumdocuChanged();
		partial void OnctipoperacioChanging(string value);
		partial void OnctipoperacioChanged();
		partial void OncconceptoChanging(string value);
		partial void OncconceptoChanged();
		partial void OncmontomovChanging(System.Nullable<decimal> value);
		partial void OncmontomovChanged();
		partial void OncsaldomovChanging(System.Nullable<decimal> value);
		partial void OncsaldomovChanged();
		partial void OncoficinabancChanging(string value);
		partial void OncoficinabancChanged();
		partial void OncconciliadoChanging(System.Nullable<byte> value);
		partial void OncconciliadoChanged();
		partial void OncadateconcilChanging(System.Nullable<System.DateTime> value);
		partial void OncadateconcilChanged();
		partial void OncyearaccoChanging(System.Nullable<decimal> value);
		partial void OncyearaccoChanged();
		partial void OncmontaccoChanging(System.Nullable<decimal> value);
		partial void OncmontaccoChanged();
		#endregion
		
		/// <summary>
		/// Only OnCreated runs here. All keys start at defaults (null strings, 0 decimals), so each
		/// key must be assigned before an insert can succeed.
		/// </summary>
		public TDISPBAND()
		{
			OnCreated();
		}
		
		/// <summary>
		/// No column in this class sets UpdateCheck. Every non-key column therefore keeps the
		/// default check and appears in the WHERE clause of updates and deletes. A row changed by
		/// someone else since it was loaded makes the submit fail with a change conflict.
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
				// When the value is equal, neither hook nor event fires. Reassigning a key to its
				// current value therefore does not mark the object as changed.
				if ((this._ccompany != value))
				{
					this.OnccompanyChanging(value);
					// The notification is raised while the field still holds the old value. A
					// tracker can copy the original row at this point, before it is overwritten by
					// the next line.
					this.SendPropertyChanging();
					this._ccompany = value;
					this.SendPropertyChanged("ccompany");
					this.OnccompanyChanged();
				}
			}
		}
		
		/// <summary>
		/// The same Decimal(18,0) type as cdispbanc in TDISPBANC. A whole-number value such as 42
		/// matches across both tables only if both objects hold exactly 42.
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
		
		/// <summary>
		/// This is the one key column that TDISPBANC does not have. Two rows with equal values in
		/// the other four key columns differ only by cdispband.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdispband", DbType="Decimal(18,0) NOT NULL", IsPrimaryKey=true)]
		public decimal cdispband
		{
			get
			{
				return this._cdispband;
			}
			set
			{
				if ((this._cdispband != value))
				{
					this.OncdispbandChanging(value);
					this.SendPropertyChanging();
					this._cdispband = value;
					this.SendPropertyChanged("cdispband");
					this.OncdispbandChanged();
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
		/// Key column of up to 30 characters. Comparisons in the setter are case-sensitive, but
		/// whether the database treats "ab" and "AB" as the same key depends on its collation.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdatemovi", DbType="DateTime")]
		public System.Nullable<System.DateTime> cdatemovi
		{
			get
			{
				return this._cdatemovi;
			}
			set
			{
				if ((this._cdatemovi != value))
				{
					this.OncdatemoviChanging(value);
					this.SendPropertyChanging();
					this._cdatemovi = value;
					this.SendPropertyChanged("cdatemovi");
					this.OncdatemoviChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnumdocu", DbType="VarChar(20)")]
		public string cnumdocu
		{
			get
			{
				return this._cnumdocu;
			}
			set
			{
				if ((this._cnumdocu != value))
				{
					this.OncnumdocuChanging(value);
					this.SendPropertyChanging();
					this._cnumdocu = value;
					this.SendPropertyChanged("cnumdocu");
					this.OncnumdocuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctipoperacio", DbType="VarChar(10)")]
		public string ctipoperacio
		{
			get
			{
				return this._ctipoperacio;
			}
			set
			{
				if ((this._ctipoperacio != value))
				{
					this.OnctipoperacioChanging(value);
					this.SendPropertyChanging();
					this._ctipoperacio = value;
					this.SendPropertyChanged("ctipoperacio");
					this.OnctipoperacioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cconcepto", DbType="VarChar(100)")]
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
					this.OncconceptoChanging(value);
					this.SendPropertyChanging();
					this._cconcepto = value;
					this.SendPropertyChanged("cconcepto");
					this.OncconceptoChanged();
				}
			}
		}
		
		/// <summary>
		/// cmontomov and csaldomov keep two decimal places, and either may be null. A null is not
		/// the same as 0, so setting 0 over null raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cmontomov", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cmontomov
		{
			get
			{
				return this._cmontomov;
			}
			set
			{
				if ((this._cmontomov != value))
				{
					this.OncmontomovChanging(value);
					this.SendPropertyChanging();
					this._cmontomov = value;
					this.SendPropertyChanged("cmontomov");
					this.OncmontomovChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_csaldomov", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> csaldomov
		{
			get
			{
				return this._csaldomov;
			}
			set
			{
				if ((this._csaldomov != value))
				{
					this.OncsaldomovChanging(value);
					this.SendPropertyChanging();
					this._csaldomov = value;
					this.SendPropertyChanged("csaldomov");
					this.OncsaldomovChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coficinabanc", DbType="VarChar(10)")]
		public string coficinabanc
		{
			get
			{
				return this._coficinabanc;
			}
			set
			{
				if ((this._coficinabanc != value))
				{
					this.OncoficinabancChanging(value);
					this.SendPropertyChanging();
					this._coficinabanc = value;
					this.SendPropertyChanged("coficinabanc");
					this.OncoficinabancChanged();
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
				// Nullable<byte> comparison: null versus 1 counts as a change, and 1 versus 1 does
				// not. Writing the same value that was loaded leaves the row untouched.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cadateconcil", DbType="DateTime")]
		public System.Nullable<System.DateTime> cadateconcil
		{
			get
			{
				return this._cadateconcil;
			}
			set
			{
				if ((this._cadateconcil != value))
				{
					this.OncadateconcilChanging(value);
					this.SendPropertyChanging();
					this._cadateconcil = value;
					this.SendPropertyChanged("cadateconcil");
					this.OncadateconcilChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cyearacco", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cyearacco
		{
			get
			{
				return this._cyearacco;
			}
			set
			{
				if ((this._cyearacco != value))
				{
					this.OncyearaccoChanging(value);
					this.SendPropertyChanging();
					this._cyearacco = value;
					this.SendPropertyChanged("cyearacco");
					this.OncyearaccoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cmontacco", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cmontacco
		{
			get
			{
				return this._cmontacco;
			}
			set
			{
				if ((this._cmontacco != value))
				{
					this.OncmontaccoChanging(value);
					this.SendPropertyChanging();
					this._cmontacco = value;
					this.SendPropertyChanged("cmontacco");
					this.OncmontaccoChanged();
				}
			}
		}

		#region INotifyPropertyChanging Members
		
		/// <summary>
		/// This event is the one a DataContext listens to for deciding which attached objects need
		/// an UPDATE.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		protected virtual void SendPropertyChanging()
		{
			// The handler is copied into a local, so that an unsubscription on another thread
			// after the null check cannot leave a null delegate to invoke.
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
		/// Raised after the field is written and before the Changed hook. Subscribers that read the
		/// property inside their handler therefore see the new value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if ((handler != null))
			{
				// A fresh argument object carrying the name of the property is created for each
				// raise that has at least one subscriber.
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}
}
