namespace TELMELIX.DataContext
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TINCCOB")]
	public class TINCCOB : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _cgroupcomp;
		
		private string _ccompany;
		
		private decimal _cidinccob;

        private int _cidgrupincentivar;

		private System.Nullable<byte> _civfijo;
		
		private System.Nullable<System.DateTime> _cfechadesde;
		
		private System.Nullable<System.DateTime> _cfechahasta;
		
		private System.Nullable<decimal> _cporcactivaclient_a;
		
		private string _ccondicion1_asesor;
		
		private string _ccondicion2_asesor;
		
		private string _ccondicion3_asesor;
		
		private string _ccondicion4_asesor;
		
		private string _ccondicion5_asesor;
		
		private System.Nullable<decimal> _cporccomision1_asesor;
		
		private System.Nullable<decimal> _cporccomision2_asesor;
		
		private System.Nullable<decimal> _cporccomision3_asesor;
		
		private System.Nullable<decimal> _cporccomision4_asesor;
		
		private System.Nullable<decimal> _cporccomision5_asesor;
		
		private System.Nullable<decimal> _cporccomisiondomfer1_asesor;
		
		private System.Nullable<decimal> _cporccomisiondomfer2_asesor;
		
		private System.Nullable<decimal> _cporccomisiondomfer3_asesor;
		
		private System.Nullable<decimal> _cporccomisiondomfer4_asesor;
		
		private System.Nullable<decimal> _cporccomisiondomfer5_asesor;
		
		private string _ccobertura1_asesor;
		
		private string _ccobertura2_asesor;
		
		private string _ccobertura3_asesor;
		
		private System.Nullable<decimal> _ccomisioncob1_asesor;
		
		private System.Nullable<decimal> _ccomisioncob2_asesor;
		
		private System.Nullable<decimal> _ccomisioncob3_asesor;
		
		private string _ccondicion1_garea;
		
		private string _ccondicion2_garea;
		
		private System.Nullable<decimal> _ccomision1_garea;
		
		private System.Nullable<decimal> _ccomision2_garea;
		
		private string _ccondicion1_gvtas;
		
		private string _ccondicion2_gvtas;
		
		private System.Nullable<decimal> _ccomision1_gvtas;
		
		private System.Nullable<decimal> _ccomision2_gvtas;
		
		private string _ccondicion1_gcomer;
		
		private string _ccondicion2_gcomer;
		
		private System.Nullable<decimal> _ccomision1_gcomer;
		
		private System.Nullable<decimal> _ccomision2_gcomer;
		
		private System.Nullable<System.DateTime> _cdateadd;
		
		private string _cuseradd;
		
		private System.Nullable<System.DateTime> _cdateupd;
		
		private string _cuserupd;

		public TINCCOB()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidinccob", DbType="Decimal(10,0) NOT NULL", IsPrimaryKey=true)]
		public decimal cidinccob
		{
			get
			{
				return this._cidinccob;
			}
			set
			{
				if ((this._cidinccob != value))
				{
					this.SendPropertyChanging();
					this._cidinccob = value;
					this.SendPropertyChanged("cidinccob");
				}
			}
		}

	    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidgrupincentivar", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int cidgrupincentivar {
            get {
                return this._cidgrupincentivar;
            }
	        set
	        {
	            if ((this._cidgrupincentivar == value)) return;
	            this.SendPropertyChanging();
	            this._cidgrupincentivar = value;
	            this.SendPropertyChanged("cidgrupincentivar");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cporcactivaclient_a", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cporcactivaclient_a
		{
			get
			{
				return this._cporcactivaclient_a;
			}
			set
			{
				if ((this._cporcactivaclient_a != value))
				{
					this.SendPropertyChanging();
					this._cporcactivaclient_a = value;
					this.SendPropertyChanged("cporcactivaclient_a");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccondicion1_asesor", DbType="VarChar(100)")]
		public string ccondicion1_asesor
		{
			get
			{
				return this._ccondicion1_asesor;
			}
			set
			{
				if ((this._ccondicion1_asesor != value))
				{
					this.SendPropertyChanging();
					this._ccondicion1_asesor = value;
					this.SendPropertyChanged("ccondicion1_asesor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccondicion2_asesor", DbType="VarChar(100)")]
		public string ccondicion2_asesor
		{
			get
			{
				return this._ccondicion2_asesor;
			}
			set
			{
				if ((this._ccondicion2_asesor != value))
				{
					this.SendPropertyChanging();
					this._ccondicion2_asesor = value;
					this.SendPropertyChanged("ccondicion2_asesor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccondicion3_asesor", DbType="VarChar(100)")]
		public string ccondicion3_asesor
		{
			get
			{
				return this._ccondicion3_asesor;
			}
			set
			{
				if ((this._ccondicion3_asesor != value))
				{
					this.SendPropertyChanging();
					this._ccondicion3_asesor = value;
					this.SendPropertyChanged("ccondicion3_asesor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccondicion4_asesor", DbType="VarChar(100)")]
		public string ccondicion4_asesor
		{
			get
			{
				return this._ccondicion4_asesor;
			}
			set
			{
				if ((this._ccondicion4_asesor != value))
				{
					this.SendPropertyChanging();
					this._ccondicion4_asesor = value;
					this.SendPropertyChanged("ccondicion4_asesor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccondicion5_asesor", DbType="VarChar(100)")]
		public string ccondicion5_asesor
		{
			get
			{
				return this._ccondicion5_asesor;
			}
			set
			{
				if ((this._ccondicion5_asesor != value))
				{
					this.SendPropertyChanging();
					this._ccondicion5_asesor = value;
					this.SendPropertyChanged("ccondicion5_asesor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cporccomision1_asesor", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cporccomision1_asesor
		{
			get
			{
				return this._cporccomision1_asesor;
			}
			set
			{
				if ((this._cporccomision1_asesor != value))
				{
					this.SendPropertyChanging();
					this._cporccomision1_asesor = value;
					this.SendPropertyChanged("cporccomision1_asesor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cporccomision2_asesor", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cporccomision2_asesor
		{
			get
			{
				return this._cporccomision2_asesor;
			}
			set
			{
				if ((this._cporccomision2_asesor != value))
				{
					this.SendPropertyChanging();
					this._cporccomision2_asesor = value;
					this.SendPropertyChanged("cporccomision2_asesor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cporccomision3_asesor", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cporccomision3_asesor
		{
			get
			{
				return this._cporccomision3_asesor;
			}
			set
			{
				if ((this._cporccomision3_asesor != value))
				{
					this.SendPropertyChanging();
					this._cporccomision3_asesor = value;
					this.SendPropertyChanged("cporccomision3_asesor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cporccomision4_asesor", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cporccomision4_asesor
		{
			get
			{
				return this._cporccomision4_asesor;
			}
			set
			{
				if ((this._cporccomision4_asesor != value))
				{
					this.SendPropertyChanging();
					this._cporccomision4_asesor = value;
					this.SendPropertyChanged("cporccomision4_asesor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cporccomision5_asesor", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cporccomision5_asesor
		{
			get
			{
				return this._cporccomision5_asesor;
			}
			set
			{
				if ((this._cporccomision5_asesor != value))
				{
					this.SendPropertyChanging();
					this._cporccomision5_asesor = value;
					this.SendPropertyChanged("cporccomision5_asesor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cporccomisiondomfer1_asesor", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cporccomisiondomfer1_asesor
		{
			get
			{
				return this._cporccomisiondomfer1_asesor;
			}
			set
			{
				if ((this._cporccomisiondomfer1_asesor != value))
				{
					this.SendPropertyChanging();
					this._cporccomisiondomfer1_asesor = value;
					this.SendPropertyChanged("cporccomisiondomfer1_asesor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cporccomisiondomfer2_asesor", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cporccomisiondomfer2_asesor
		{
			get
			{
				return this._cporccomisiondomfer2_asesor;
			}
			set
			{
				if ((this._cporccomisiondomfer2_asesor != value))
				{
					this.SendPropertyChanging();
					this._cporccomisiondomfer2_asesor = value;
					this.SendPropertyChanged("cporccomisiondomfer2_asesor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cporccomisiondomfer3_asesor", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cporccomisiondomfer3_asesor
		{
			get
			{
				return this._cporccomisiondomfer3_asesor;
			}
			set
			{
				if ((this._cporccomisiondomfer3_asesor != value))
				{
					this.SendPropertyChanging();
					this._cporccomisiondomfer3_asesor = value;
					this.SendPropertyChanged("cporccomisiondomfer3_asesor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cporccomisiondomfer4_asesor", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cporccomisiondomfer4_asesor
		{
			get
			{
				return this._cporccomisiondomfer4_asesor;
			}
			set
			{
				if ((this._cporccomisiondomfer4_asesor != value))
				{
					this.SendPropertyChanging();
					this._cporccomisiondomfer4_asesor = value;
					this.SendPropertyChanged("cporccomisiondomfer4_asesor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cporccomisiondomfer5_asesor", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cporccomisiondomfer5_asesor
		{
			get
			{
				return this._cporccomisiondomfer5_asesor;
			}
			set
			{
				if ((this._cporccomisiondomfer5_asesor != value))
				{
					this.SendPropertyChanging();
					this._cporccomisiondomfer5_asesor = value;
					this.SendPropertyChanged("cporccomisiondomfer5_asesor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccobertura1_asesor", DbType="VarChar(100)")]
		public string ccobertura1_asesor
		{
			get
			{
				return this._ccobertura1_asesor;
			}
			set
			{
				if ((this._ccobertura1_asesor != value))
				{
					this.SendPropertyChanging();
					this._ccobertura1_asesor = value;
					this.SendPropertyChanged("ccobertura1_asesor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccobertura2_asesor", DbType="VarChar(100)")]
		public string ccobertura2_asesor
		{
			get
			{
				return this._ccobertura2_asesor;
			}
			set
			{
				if ((this._ccobertura2_asesor != value))
				{
					this.SendPropertyChanging();
					this._ccobertura2_asesor = value;
					this.SendPropertyChanged("ccobertura2_asesor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccobertura3_asesor", DbType="VarChar(100)")]
		public string ccobertura3_asesor
		{
			get
			{
				return this._ccobertura3_asesor;
			}
			set
			{
				if ((this._ccobertura3_asesor != value))
				{
					this.SendPropertyChanging();
					this._ccobertura3_asesor = value;
					this.SendPropertyChanged("ccobertura3_asesor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccomisioncob1_asesor", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ccomisioncob1_asesor
		{
			get
			{
				return this._ccomisioncob1_asesor;
			}
			set
			{
				if ((this._ccomisioncob1_asesor != value))
				{
					this.SendPropertyChanging();
					this._ccomisioncob1_asesor = value;
					this.SendPropertyChanged("ccomisioncob1_asesor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccomisioncob2_asesor", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ccomisioncob2_asesor
		{
			get
			{
				return this._ccomisioncob2_asesor;
			}
			set
			{
				if ((this._ccomisioncob2_asesor != value))
				{
					this.SendPropertyChanging();
					this._ccomisioncob2_asesor = value;
					this.SendPropertyChanged("ccomisioncob2_asesor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccomisioncob3_asesor", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ccomisioncob3_asesor
		{
			get
			{
				return this._ccomisioncob3_asesor;
			}
			set
			{
				if ((this._ccomisioncob3_asesor != value))
				{
					this.SendPropertyChanging();
					this._ccomisioncob3_asesor = value;
					this.SendPropertyChanged("ccomisioncob3_asesor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccondicion1_garea", DbType="VarChar(100)")]
		public string ccondicion1_garea
		{
			get
			{
				return this._ccondicion1_garea;
			}
			set
			{
				if ((this._ccondicion1_garea != value))
				{
					this.SendPropertyChanging();
					this._ccondicion1_garea = value;
					this.SendPropertyChanged("ccondicion1_garea");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccondicion2_garea", DbType="VarChar(100)")]
		public string ccondicion2_garea
		{
			get
			{
				return this._ccondicion2_garea;
			}
			set
			{
				if ((this._ccondicion2_garea != value))
				{
					this.SendPropertyChanging();
					this._ccondicion2_garea = value;
					this.SendPropertyChanged("ccondicion2_garea");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccomision1_garea", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ccomision1_garea
		{
			get
			{
				return this._ccomision1_garea;
			}
			set
			{
				if ((this._ccomision1_garea != value))
				{
					this.SendPropertyChanging();
					this._ccomision1_garea = value;
					this.SendPropertyChanged("ccomision1_garea");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccomision2_garea", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ccomision2_garea
		{
			get
			{
				return this._ccomision2_garea;
			}
			set
			{
				if ((this._ccomision2_garea != value))
				{
					this.SendPropertyChanging();
					this._ccomision2_garea = value;
					this.SendPropertyChanged("ccomision2_garea");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccondicion1_gvtas", DbType="VarChar(100)")]
		public string ccondicion1_gvtas
		{
			get
			{
				return this._ccondicion1_gvtas;
			}
			set
			{
				if ((this._ccondicion1_gvtas != value))
				{
					this.SendPropertyChanging();
					this._ccondicion1_gvtas = value;
					this.SendPropertyChanged("ccondicion1_gvtas");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccondicion2_gvtas", DbType="VarChar(100)")]
		public string ccondicion2_gvtas
		{
			get
			{
				return this._ccondicion2_gvtas;
			}
			set
			{
				if ((this._ccondicion2_gvtas != value))
				{
					this.SendPropertyChanging();
					this._ccondicion2_gvtas = value;
					this.SendPropertyChanged("ccondicion2_gvtas");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccomision1_gvtas", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ccomision1_gvtas
		{
			get
			{
				return this._ccomision1_gvtas;
			}
			set
			{
				if ((this._ccomision1_gvtas != value))
				{
					this.SendPropertyChanging();
					this._ccomision1_gvtas = value;
					this.SendPropertyChanged("ccomision1_gvtas");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccomision2_gvtas", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ccomision2_gvtas
		{
			get
			{
				return this._ccomision2_gvtas;
			}
			set
			{
				if ((this._ccomision2_gvtas != value))
				{
					this.SendPropertyChanging();
					this._ccomision2_gvtas = value;
					this.SendPropertyChanged("ccomision2_gvtas");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccondicion1_gcomer", DbType="VarChar(100)")]
		public string ccondicion1_gcomer
		{
			get
			{
				return this._ccondicion1_gcomer;
			}
			set
			{
				if ((this._ccondicion1_gcomer != value))
				{
					this.SendPropertyChanging();
					this._ccondicion1_gcomer = value;
					this.SendPropertyChanged("ccondicion1_gcomer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccondicion2_gcomer", DbType="VarChar(100)")]
		public string ccondicion2_gcomer
		{
			get
			{
				return this._ccondicion2_gcomer;
			}
			set
			{
				if ((this._ccondicion2_gcomer != value))
				{
					this.SendPropertyChanging();
					this._ccondicion2_gcomer = value;
					this.SendPropertyChanged("ccondicion2_gcomer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccomision1_gcomer", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ccomision1_gcomer
		{
			get
			{
				return this._ccomision1_gcomer;
			}
			set
			{
				if ((this._ccomision1_gcomer != value))
				{
					this.SendPropertyChanging();
					this._ccomision1_gcomer = value;
					this.SendPropertyChanged("ccomision1_gcomer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccomision2_gcomer", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ccomision2_gcomer
		{
			get
			{
				return this._ccomision2_gcomer;
			}
			set
			{
				if ((this._ccomision2_gcomer != value))
				{
					this.SendPropertyChanging();
					this._ccomision2_gcomer = value;
					this.SendPropertyChanged("ccomision2_gcomer");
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
}
#pragma warning restore 1591
