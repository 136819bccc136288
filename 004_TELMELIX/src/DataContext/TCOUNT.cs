#pragma warning disable 1591

namespace TELMELIX.DataContext
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The table mapping pairs this class with dbo.TCOUNT, and the row's identity is the composite
	/// key formed by ccompany and ccount, the only two columns marked IsPrimaryKey.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TCOUNT")]
	public class TCOUNT : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static instance with an empty property name is reused for every PropertyChanging
		/// event, so the event never says which property is about to change and no arguments are
		/// allocated per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Each private field is the storage named by the Storage string of its ColumnAttribute, so
		/// renaming a field without updating that string breaks the column mapping.
		/// </summary>
		private string _ccompany;
		
		private string _ccount;
		
		/// <summary>
		/// clevel1 through clevel10 are ten nullable Decimal(18,0) columns; a scale of 0 means the
		/// database column keeps no fractional digits.
		/// </summary>
		private System.Nullable<decimal> _clevel1;
		
		private System.Nullable<decimal> _clevel2;
		
		private System.Nullable<decimal> _clevel3;
		
		private System.Nullable<decimal> _clevel4;
		
		private System.Nullable<decimal> _clevel5;
		
		private System.Nullable<decimal> _clevel6;
		
		private System.Nullable<decimal> _clevel7;
		
		private System.Nullable<decimal> _clevel8;
		
		private System.Nullable<decimal> _clevel9;
		
		private System.Nullable<decimal> _clevel10;
		
		private string _cname;
		
		private string _ccostcent;
		
		private System.Nullable<System.DateTime> _cbegindate;
		
		private System.Nullable<short> _cbudget;
		
		private string _ccurreadd;
		
		private System.Nullable<short> _cauxiliary;
		
		private System.Nullable<short> _cwdocu;
		
		private System.Nullable<short> _cwddocu;
		
		private System.Nullable<short> _cactivate;
		
		private string _cnactivate;
		
		private string _cadjinfla;
		
		private string _cnotes;
		
		private System.Nullable<System.DateTime> _cdateadd;
		
		private string _cuseradd;
		
		private string _cuserupd;
		
		private System.Nullable<System.DateTime> _cdateupd;
		
		private string _cuserdel;
		
		private System.Nullable<System.DateTime> _cdatedel;
		
		private System.Nullable<short> _cdelete;
		
		private string _ctcount;
		
		private string _cpadrecount;
		
		/// <summary>
		/// This is a non-nullable Guid, unlike the other value columns, because its column is
		/// declared UniqueIdentifier NOT NULL.
		/// </summary>
		private System.Guid _rowguid;
		
		private System.Nullable<byte> _creplico;
		
		private System.Nullable<decimal> _cidorden;
		
		private System.Nullable<decimal> _cclasificauxiliar;
		
		private System.Nullable<byte> _cresumido;

        /// <summary>
        /// Raised before a changed value is stored, always with the shared empty-name arguments.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after a changed value is stored, carrying the name of the property that changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// No fields are set here, so strings and nullable columns start as null and rowguid starts
        /// at the Guid default until a caller or the mapper assigns it.
        /// </summary>
        public TCOUNT()
		{
		}
		
		/// <summary>
		/// First half of the composite key; CanBeNull=false and NOT NULL mean a row with a null
		/// ccompany cannot be stored.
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
				// String != compares contents ordinally and case-sensitively, so assigning an
				// equal string raises no events, while "A" to "a" counts as a change.
				if ((this._ccompany != value))
				{
					// Changing is raised while the field still holds the old value, and Changed
					// only after the new one is stored; swapping these steps would let listeners
					// see the new value as the original.
					this.SendPropertyChanging();
					this._ccompany = value;
					this.SendPropertyChanged("ccompany");
				}
			}
		}
		
		/// <summary>
		/// Second half of the composite key, at most 20 characters and never null in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccount", DbType="NVarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clevel1", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> clevel1
		{
			get
			{
				return this._clevel1;
			}
			set
			{
				// Lifted != on nullable decimals is true when exactly one side is null or both
				// values differ, so null to 5 raises both events while null to null raises none.
				if ((this._clevel1 != value))
				{
					this.SendPropertyChanging();
					this._clevel1 = value;
					this.SendPropertyChanged("clevel1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clevel2", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> clevel2
		{
			get
			{
				return this._clevel2;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so replacing 5 with 5.0 is treated as
				// no change.
				if ((this._clevel2 != value))
				{
					this.SendPropertyChanging();
					this._clevel2 = value;
					this.SendPropertyChanged("clevel2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clevel3", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> clevel3
		{
			get
			{
				return this._clevel3;
			}
			set
			{
				if ((this._clevel3 != value))
				{
					this.SendPropertyChanging();
					this._clevel3 = value;
					this.SendPropertyChanged("clevel3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clevel4", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> clevel4
		{
			get
			{
				return this._clevel4;
			}
			set
			{
				if ((this._clevel4 != value))
				{
					this.SendPropertyChanging();
					this._clevel4 = value;
					this.SendPropertyChanged("clevel4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clevel5", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> clevel5
		{
			get
			{
				return this._clevel5;
			}
			set
			{
				if ((this._clevel5 != value))
				{
					this.SendPropertyChanging();
					this._clevel5 = value;
					this.SendPropertyChanged("clevel5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clevel6", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> clevel6
		{
			get
			{
				return this._clevel6;
			}
			set
			{
				if ((this._clevel6 != value))
				{
					this.SendPropertyChanging();
					this._clevel6 = value;
					this.SendPropertyChanged("clevel6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clevel7", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> clevel7
		{
			get
			{
				return this._clevel7;
			}
			set
			{
				if ((this._clevel7 != value))
				{
					this.SendPropertyChanging();
					this._clevel7 = value;
					this.SendPropertyChanged("clevel7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clevel8", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> clevel8
		{
			get
			{
				return this._clevel8;
			}
			set
			{
				if ((this._clevel8 != value))
				{
					this.SendPropertyChanging();
					this._clevel8 = value;
					this.SendPropertyChanged("clevel8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clevel9", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> clevel9
		{
			get
			{
				return this._clevel9;
			}
			set
			{
				if ((this._clevel9 != value))
				{
					this.SendPropertyChanging();
					this._clevel9 = value;
					this.SendPropertyChanged("clevel9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clevel10", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> clevel10
		{
			get
			{
				return this._clevel10;
			}
			set
			{
				if ((this._clevel10 != value))
				{
					this.SendPropertyChanging();
					this._clevel10 = value;
					this.SendPropertyChanged("clevel10");
				}
			}
		}
		
		/// <summary>
		/// The setter does not check the 60-character limit of the NVarChar(60) column; a longer
		/// string is stored in the field and only meets the limit at the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cname", DbType="NVarChar(60)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccostcent", DbType="NVarChar(10)")]
		public string ccostcent
		{
			get
			{
				return this._ccostcent;
			}
			set
			{
				if ((this._ccostcent != value))
				{
					this.SendPropertyChanging();
					this._ccostcent = value;
					this.SendPropertyChanged("ccostcent");
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime comparison includes the time of day down to ticks, so the same date
		/// with a different time raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cbegindate", DbType="DateTime")]
		public System.Nullable<System.DateTime> cbegindate
		{
			get
			{
				return this._cbegindate;
			}
			set
			{
				if ((this._cbegindate != value))
				{
					this.SendPropertyChanging();
					this._cbegindate = value;
					this.SendPropertyChanged("cbegindate");
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to a nullable short, which holds values from -32768 to 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cbudget", DbType="SmallInt")]
		public System.Nullable<short> cbudget
		{
			get
			{
				return this._cbudget;
			}
			set
			{
				if ((this._cbudget != value))
				{
					this.SendPropertyChanging();
					this._cbudget = value;
					this.SendPropertyChanged("cbudget");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccurreadd", DbType="NVarChar(10)")]
		public string ccurreadd
		{
			get
			{
				return this._ccurreadd;
			}
			set
			{
				if ((this._ccurreadd != value))
				{
					this.SendPropertyChanging();
					this._ccurreadd = value;
					this.SendPropertyChanged("ccurreadd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cauxiliary", DbType="SmallInt")]
		public System.Nullable<short> cauxiliary
		{
			get
			{
				return this._cauxiliary;
			}
			set
			{
				if ((this._cauxiliary != value))
				{
					this.SendPropertyChanging();
					this._cauxiliary = value;
					this.SendPropertyChanged("cauxiliary");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cwdocu", DbType="SmallInt")]
		public System.Nullable<short> cwdocu
		{
			get
			{
				return this._cwdocu;
			}
			set
			{
				if ((this._cwdocu != value))
				{
					this.SendPropertyChanging();
					this._cwdocu = value;
					this.SendPropertyChanged("cwdocu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cwddocu", DbType="SmallInt")]
		public System.Nullable<short> cwddocu
		{
			get
			{
				return this._cwddocu;
			}
			set
			{
				if ((this._cwddocu != value))
				{
					this.SendPropertyChanging();
					this._cwddocu = value;
					this.SendPropertyChanged("cwddocu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cactivate", DbType="SmallInt")]
		public System.Nullable<short> cactivate
		{
			get
			{
				return this._cactivate;
			}
			set
			{
				if ((this._cactivate != value))
				{
					this.SendPropertyChanging();
					this._cactivate = value;
					this.SendPropertyChanged("cactivate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnactivate", DbType="NVarChar(100)")]
		public string cnactivate
		{
			get
			{
				return this._cnactivate;
			}
			set
			{
				if ((this._cnactivate != value))
				{
					this.SendPropertyChanging();
					this._cnactivate = value;
					this.SendPropertyChanged("cnactivate");
				}
			}
		}
		
		/// <summary>
		/// Char(3) is fixed length, so SQL Server pads shorter stored values with trailing spaces;
		/// a padded value read back and an unpadded assignment such as "AB" compare unequal here
		/// and count as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cadjinfla", DbType="Char(3)")]
		public string cadjinfla
		{
			get
			{
				return this._cadjinfla;
			}
			set
			{
				if ((this._cadjinfla != value))
				{
					this.SendPropertyChanging();
					this._cadjinfla = value;
					this.SendPropertyChanged("cadjinfla");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnotes", DbType="NVarChar(255)")]
		public string cnotes
		{
			get
			{
				return this._cnotes;
			}
			set
			{
				if ((this._cnotes != value))
				{
					this.SendPropertyChanging();
					this._cnotes = value;
					this.SendPropertyChanged("cnotes");
				}
			}
		}
		
		/// <summary>
		/// cdateadd, cuseradd, cuserupd, cdateupd, cuserdel, cdatedel and cdelete are plain
		/// nullable columns; nothing in this class fills them, so any caller must set them
		/// explicitly.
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
					this.SendPropertyChanging();
					this._cdateadd = value;
					this.SendPropertyChanged("cdateadd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuseradd", DbType="NVarChar(20)")]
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
		
		/// <summary>
		/// NVarChar(2) allows at most two characters; like the other strings, its length is not
		/// checked in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctcount", DbType="NVarChar(2)")]
		public string ctcount
		{
			get
			{
				return this._ctcount;
			}
			set
			{
				if ((this._ctcount != value))
				{
					this.SendPropertyChanging();
					this._ctcount = value;
					this.SendPropertyChanged("ctcount");
				}
			}
		}
		
		/// <summary>
		/// This is the only VarChar column here; unlike the NVarChar columns it is not a Unicode
		/// column type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpadrecount", DbType="VarChar(100)")]
		public string cpadrecount
		{
			get
			{
				return this._cpadrecount;
			}
			set
			{
				if ((this._cpadrecount != value))
				{
					this.SendPropertyChanging();
					this._cpadrecount = value;
					this.SendPropertyChanged("cpadrecount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rowguid", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid rowguid
		{
			get
			{
				return this._rowguid;
			}
			set
			{
				// Guid != compares all 16 bytes, so assigning an equal Guid raises no events.
				if ((this._rowguid != value))
				{
					this.SendPropertyChanging();
					this._rowguid = value;
					this.SendPropertyChanged("rowguid");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to a nullable byte, limited to 0 through 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_creplico", DbType="TinyInt")]
		public System.Nullable<byte> creplico
		{
			get
			{
				return this._creplico;
			}
			set
			{
				if ((this._creplico != value))
				{
					this.SendPropertyChanging();
					this._creplico = value;
					this.SendPropertyChanged("creplico");
				}
			}
		}
		
		/// <summary>
		/// cidorden and cclasificauxiliar are whole-number Decimal(18,0) columns, nullable like the
		/// clevel columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidorden", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cidorden
		{
			get
			{
				return this._cidorden;
			}
			set
			{
				if ((this._cidorden != value))
				{
					this.SendPropertyChanging();
					this._cidorden = value;
					this.SendPropertyChanged("cidorden");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cclasificauxiliar", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cclasificauxiliar
		{
			get
			{
				return this._cclasificauxiliar;
			}
			set
			{
				if ((this._cclasificauxiliar != value))
				{
					this.SendPropertyChanging();
					this._cclasificauxiliar = value;
					this.SendPropertyChanged("cclasificauxiliar");
				}
			}
		}
		
		/// <summary>
		/// Last mapped column; cresumido is a nullable TinyInt just like creplico.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cresumido", DbType="TinyInt")]
		public System.Nullable<byte> cresumido
		{
			get
			{
				return this._cresumido;
			}
			set
			{
				if ((this._cresumido != value))
				{
					this.SendPropertyChanging();
					this._cresumido = value;
					this.SendPropertyChanged("cresumido");
				}
			}
		}

        /// <summary>
        /// Called by every setter just before it stores a new value. The null check skips raising
        /// when nobody has subscribed, and the same shared empty-name arguments are passed each
        /// time.
        /// </summary>
        protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called by every setter after it stores a new value, with a string literal that matches
		/// the property's name. Renaming a property without changing that literal would make
		/// listeners receive a name that no longer exists. A new arguments object is allocated on
		/// each call.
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
#pragma warning restore 1591
