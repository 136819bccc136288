#pragma warning disable 1591

namespace TELMELIX.DataContext
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TINCVTAS")]
	public class TINCVTAS : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _cgroupcomp;
		
		private string _ccompany;
		
		private decimal _cidincvtas;
		
		private int _cidgrupincentivar;
		
		private System.Nullable<byte> _civfijo;
		
		private System.Nullable<System.DateTime> _cfechadesde;
		
		private System.Nullable<System.DateTime> _cfechahasta;
		
		private string _ccondicion1;
		
		private string _ccondicion2;
		
		private string _ccondicion3;
		
		private System.Nullable<decimal> _ccomision1;
		
		private System.Nullable<decimal> _ccomision2;
		
		private System.Nullable<decimal> _ccomision3;
		
		private System.Nullable<System.DateTime> _cdateadd;
		
		private string _cuseradd;
		
		private System.Nullable<System.DateTime> _cdateupd;
		
		private string _cuserupd;
		
		public TINCVTAS()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cgroupcomp", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int cgroupcomp
		{
			get
			{
				return this._cgroupcomp;
			}
			set
			{
				if ((this._cgroupcomp != value))
				{
					this.SendPropertyChanging();
					this._cgroupcomp = value;
					this.SendPropertyChanged("cgroupcomp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccompany", DbType="NVarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidincvtas", DbType="Decimal(10,0) NOT NULL", IsPrimaryKey=true)]
		public decimal cidincvtas
		{
			get
			{
				return this._cidincvtas;
			}
			set
			{
				if ((this._cidincvtas != value))
				{
					this.SendPropertyChanging();
					this._cidincvtas = value;
					this.SendPropertyChanged("cidincvtas");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidgrupincentivar", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int cidgrupincentivar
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_civfijo", DbType="TinyInt")]
		public System.Nullable<byte> civfijo
		{
			get
			{
				return this._civfijo;
			}
			set
			{
				if ((this._civfijo != value))
				{
					this.SendPropertyChanging();
					this._civfijo = value;
					this.SendPropertyChanged("civfijo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfechadesde", DbType="DateTime")]
		public System.Nullable<System.DateTime> cfechadesde
		{
			get
			{
				return this._cfechadesde;
			}
			set
			{
				if ((this._cfechadesde != value))
				{
					this.SendPropertyChanging();
					this._cfechadesde = value;
					this.SendPropertyChanged("cfechadesde");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfechahasta", DbType="DateTime")]
		public System.Nullable<System.DateTime> cfechahasta
		{
			get
			{
				return this._cfechahasta;
			}
			set
			{
				if ((this._cfechahasta != value))
				{
					this.SendPropertyChanging();
					this._cfechahasta = value;
					this.SendPropertyChanged("cfechahasta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccondicion1", DbType="VarChar(100)")]
		public string ccondicion1
		{
			get
			{
				return this._ccondicion1;
			}
			set
			{
				if ((this._ccondicion1 != value))
				{
					this.SendPropertyChanging();
					this._ccondicion1 = value;
					this.SendPropertyChanged("ccondicion1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccondicion2", DbType="VarChar(100)")]
		public string ccondicion2
		{
			get
			{
				return this._ccondicion2;
			}
			set
			{
				if ((this._ccondicion2 != value))
				{
					this.SendPropertyChanging();
					this._ccondicion2 = value;
					this.SendPropertyChanged("ccondicion2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccondicion3", DbType="VarChar(100)")]
		public string ccondicion3
		{
			get
			{
				return this._ccondicion3;
			}
			set
			{
				if ((this._ccondicion3 != value))
				{
					this.SendPropertyChanging();
					this._ccondicion3 = value;
					this.SendPropertyChanged("ccondicion3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccomision1", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ccomision1
		{
			get
			{
				return this._ccomision1;
			}
			set
			{
				if ((this._ccomision1 != value))
				{
					this.SendPropertyChanging();
					this._ccomision1 = value;
					this.SendPropertyChanged("ccomision1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccomision2", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ccomision2
		{
			get
			{
				return this._ccomision2;
			}
			set
			{
				if ((this._ccomision2 != value))
				{
					this.SendPropertyChanging();
					this._ccomision2 = value;
					this.SendPropertyChanged("ccomision2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccomision3", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ccomision3
		{
			get
			{
				return this._ccomision3;
			}
			set
			{
				if ((this._ccomision3 != value))
				{
					this.SendPropertyChanging();
					this._ccomision3 = value;
					this.SendPropertyChanged("ccomision3");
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TINCVARIOS")]
	public class TINCVARIOS : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _cgroupcomp;
		
		private string _ccompany;
		
		private int _cidincvarios;
		
		private int _cidgrupincentivar;
		
		private string _ccondiciondev;
		
		private System.Nullable<decimal> _ccomisionpagdev;
		
		private string _ccondicionefect;
		
		private System.Nullable<decimal> _ccomisionpagefect;
		
		private string _ccondicionactivac;
		
		private System.Nullable<decimal> _ccomisionpagactivac;
		
		private System.Nullable<decimal> _cmontominvisefec;
		
		private System.Nullable<System.DateTime> _cdateadd;
		
		private string _cuseradd;
		
		private System.Nullable<System.DateTime> _cdateupd;
		
		private string _cuserupd;
		
		public TINCVARIOS()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cgroupcomp", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int cgroupcomp
		{
			get
			{
				return this._cgroupcomp;
			}
			set
			{
				if ((this._cgroupcomp != value))
				{
					this.SendPropertyChanging();
					this._cgroupcomp = value;
					this.SendPropertyChanged("cgroupcomp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccompany", DbType="NVarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidincvarios", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int cidincvarios
		{
			get
			{
				return this._cidincvarios;
			}
			set
			{
				if ((this._cidincvarios != value))
				{
					this.SendPropertyChanging();
					this._cidincvarios = value;
					this.SendPropertyChanged("cidincvarios");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidgrupincentivar", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int cidgrupincentivar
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccondiciondev", DbType="VarChar(100)")]
		public string ccondiciondev
		{
			get
			{
				return this._ccondiciondev;
			}
			set
			{
				if ((this._ccondiciondev != value))
				{
					this.SendPropertyChanging();
					this._ccondiciondev = value;
					this.SendPropertyChanged("ccondiciondev");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccomisionpagdev", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ccomisionpagdev
		{
			get
			{
				return this._ccomisionpagdev;
			}
			set
			{
				if ((this._ccomisionpagdev != value))
				{
					this.SendPropertyChanging();
					this._ccomisionpagdev = value;
					this.SendPropertyChanged("ccomisionpagdev");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccondicionefect", DbType="VarChar(100)")]
		public string ccondicionefect
		{
			get
			{
				return this._ccondicionefect;
			}
			set
			{
				if ((this._ccondicionefect != value))
				{
					this.SendPropertyChanging();
					this._ccondicionefect = value;
					this.SendPropertyChanged("ccondicionefect");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccomisionpagefect", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ccomisionpagefect
		{
			get
			{
				return this._ccomisionpagefect;
			}
			set
			{
				if ((this._ccomisionpagefect != value))
				{
					this.SendPropertyChanging();
					this._ccomisionpagefect = value;
					this.SendPropertyChanged("ccomisionpagefect");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccondicionactivac", DbType="VarChar(100)")]
		public string ccondicionactivac
		{
			get
			{
				return this._ccondicionactivac;
			}
			set
			{
				if ((this._ccondicionactivac != value))
				{
					this.SendPropertyChanging();
					this._ccondicionactivac = value;
					this.SendPropertyChanged("ccondicionactivac");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccomisionpagactivac", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ccomisionpagactivac
		{
			get
			{
				return this._ccomisionpagactivac;
			}
			set
			{
				if ((this._ccomisionpagactivac != value))
				{
					this.SendPropertyChanging();
					this._ccomisionpagactivac = value;
					this.SendPropertyChanged("ccomisionpagactivac");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cmontominvisefec", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cmontominvisefec
		{
			get
			{
				return this._cmontominvisefec;
			}
			set
			{
				if ((this._cmontominvisefec != value))
				{
					this.SendPropertyChanging();
					this._cmontominvisefec = value;
					this.SendPropertyChanged("cmontominvisefec");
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TGRUPPROVEE")]
	public class TGRUPPROVEE : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _ccompany;

		private string _cgrupovta;

		private string _cproveedor;

		private System.DateTime _cdateadd;

		private string _cuseradd;

		private System.Nullable<System.DateTime> _cdateupd;

		private string _cuserupd;

		private byte _cdelete;

		private System.Nullable<System.DateTime> _cdatedel;

		private string _cuserdel;

		public TGRUPPROVEE()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccompany", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cgrupovta", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string cgrupovta
		{
			get
			{
				return this._cgrupovta;
			}
			set
			{
				if ((this._cgrupovta != value))
				{
					this.SendPropertyChanging();
					this._cgrupovta = value;
					this.SendPropertyChanged("cgrupovta");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cproveedor", DbType="VarChar(5) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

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
