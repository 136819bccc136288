#pragma warning disable 1591

namespace TELMELIX.DataContext
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TREPOSICIONESM")]
	public partial class TREPOSICIONESM : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _cgroupcomp;
		
		private string _ccompany;
		
		private int _cidreposiciones;
		
		private System.Nullable<char> _ctipreposicion;
		
		private System.Nullable<System.DateTime> _cfechaemision;
		
		private System.Nullable<int> _cyearacco;
		
		private System.Nullable<int> _cmontacco;
		
		private string _cdescripcionrepo;
		
		private System.Nullable<decimal> _cmontocancelar;
		
		private System.Nullable<decimal> _cmontototal;
		
		private System.Nullable<decimal> _cmontosi;
		
		private System.Nullable<decimal> _cmontoimp;
		
		private System.Nullable<decimal> _cmontoexento;
		
		private System.Nullable<byte> _cordenpaghecha;
		
		private System.Nullable<int> _cidordpago;
		
		private System.Nullable<byte> _cchequegenerado;
		
		private System.Nullable<byte> _cestatusreposicion;
		
		private System.Nullable<byte> _cestatusfirma;
		
		private string _cbeneficiario;
		
		private string _cbanco;
		
		private string _cnumcuenta;
		
		private string _cfpago;
		
		private System.Nullable<System.DateTime> _cdateadd;
		
		private string _cuseradd;
		
		private System.Nullable<System.DateTime> _cdateupd;
		
		private string _cuserupd;
		
		private System.Nullable<System.DateTime> _cdatedel;
		
		private string _cuserdel;
		
		private byte _cdelete;
		
		private System.Nullable<byte> _ctipoentidad;
		
		private string _centidad;
		
		private string _crif;
		
		private System.Nullable<int> _cidcomprob;
		
		private System.Nullable<int> _cidbeneficiario;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OncgroupcompChanging(int value);
    partial void OncgroupcompChanged();
    partial void OnccompanyChanging(string value);
    partial void OnccompanyChanged();
    partial void OncidreposicionesChanging(int value);
    partial void OncidreposicionesChanged();
    partial void OnctipreposicionChanging(System.Nullable<char> value);
    partial void OnctipreposicionChanged();
    partial void OncfechaemisionChanging(System.Nullable<System.DateTime> value);
    partial void OncfechaemisionChanged();
    partial void OncyearaccoChanging(System.Nullable<int> value);
    partial void OncyearaccoChanged();
    partial void OncmontaccoChanging(System.Nullable<int> value);
    partial void OncmontaccoChanged();
    partial void OncdescripcionrepoChanging(string value);
    partial void OncdescripcionrepoChanged();
    partial void OncmontocancelarChanging(System.Nullable<decimal> value);
    partial void OncmontocancelarChanged();
    partial void OncmontototalChanging(System.Nullable<decimal> value);
    partial void OncmontototalChanged();
    partial void OncmontosiChanging(System.Nullable<decimal> value);
    partial void OncmontosiChanged();
    partial void OncmontoimpChanging(System.Nullable<decimal> value);
    partial void OncmontoimpChanged();
    partial void OncmontoexentoChanging(System.Nullable<decimal> value);
    partial void OncmontoexentoChanged();
    partial void OncordenpaghechaChanging(System.Nullable<byte> value);
    partial void OncordenpaghechaChanged();
    partial void OncidordpagoChanging(System.Nullable<int> value);
    partial void OncidordpagoChanged();
    partial void OncchequegeneradoChanging(System.Nullable<byte> value);
    partial void OncchequegeneradoChanged();
    partial void OncestatusreposicionChanging(System.Nullable<byte> value);
    partial void OncestatusreposicionChanged();
    partial void OncestatusfirmaChanging(System.Nullable<byte> value);
    partial void OncestatusfirmaChanged();
    partial void OncbeneficiarioChanging(string value);
    partial void OncbeneficiarioChanged();
    partial void OncbancoChanging(string value);
    partial void OncbancoChanged();
    partial void OncnumcuentaChanging(string value);
    partial void OncnumcuentaChanged();
    partial void OncfpagoChanging(string value);
    partial void OncfpagoChanged();
    partial void OncdateaddChanging(System.Nullable<System.DateTime> value);
    partial void OncdateaddChanged();
    partial void OncuseraddChanging(string value);
    partial void OncuseraddChanged();
    partial void OncdateupdChanging(System.Nullable<System.DateTime> value);
    partial void OncdateupdChanged();
    partial void OncuserupdChanging(string value);
    partial void OncuserupdChanged();
    partial void OncdatedelChanging(System.Nullable<System.DateTime> value);
    partial void OncdatedelChanged();
    partial void OncuserdelChanging(string value);
    partial void OncuserdelChanged();
    partial void OncdeleteChanging(byte value);
    partial void OncdeleteChanged();
    partial void OnctipoentidadChanging(System.Nullable<byte> value);
    partial void OnctipoentidadChanged();
    partial void OncentidadChanging(string value);
    partial void OncentidadChanged();
    partial void OncrifChanging(string value);
    partial void OncrifChanged();
    partial void OncidcomprobChanging(System.Nullable<int> value);
    partial void OncidcomprobChanged();
    partial void OncidbeneficiarioChanging(System.Nullable<int> value);
    partial void OncidbeneficiarioChanged();
    #endregion
		
		public TREPOSICIONESM()
		{
			OnCreated();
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
					this.OncgroupcompChanging(value);
					this.SendPropertyChanging();
					this._cgroupcomp = value;
					this.SendPropertyChanged("cgroupcomp");
					this.OncgroupcompChanged();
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
					this.OnccompanyChanging(value);
					this.SendPropertyChanging();
					this._ccompany = value;
					this.SendPropertyChanged("ccompany");
					this.OnccompanyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidreposiciones", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int cidreposiciones
		{
			get
			{
				return this._cidreposiciones;
			}
			set
			{
				if ((this._cidreposiciones != value))
				{
					this.OncidreposicionesChanging(value);
					this.SendPropertyChanging();
					this._cidreposiciones = value;
					this.SendPropertyChanged("cidreposiciones");
					this.OncidreposicionesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctipreposicion", DbType="VarChar(1)")]
		public System.Nullable<char> ctipreposicion
		{
			get
			{
				return this._ctipreposicion;
			}
			set
			{
				if ((this._ctipreposicion != value))
				{
					this.OnctipreposicionChanging(value);
					this.SendPropertyChanging();
					this._ctipreposicion = value;
					this.SendPropertyChanged("ctipreposicion");
					this.OnctipreposicionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfechaemision", DbType="DateTime")]
		public System.Nullable<System.DateTime> cfechaemision
		{
			get
			{
				return this._cfechaemision;
			}
			set
			{
				if ((this._cfechaemision != value))
				{
					this.OncfechaemisionChanging(value);
					this.SendPropertyChanging();
					this._cfechaemision = value;
					this.SendPropertyChanged("cfechaemision");
					this.OncfechaemisionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cyearacco", DbType="Int")]
		public System.Nullable<int> cyearacco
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cmontacco", DbType="Int")]
		public System.Nullable<int> cmontacco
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdescripcionrepo", DbType="VarChar(100)")]
		public string cdescripcionrepo
		{
			get
			{
				return this._cdescripcionrepo;
			}
			set
			{
				if ((this._cdescripcionrepo != value))
				{
					this.OncdescripcionrepoChanging(value);
					this.SendPropertyChanging();
					this._cdescripcionrepo = value;
					this.SendPropertyChanged("cdescripcionrepo");
					this.OncdescripcionrepoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cmontocancelar", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cmontocancelar
		{
			get
			{
				return this._cmontocancelar;
			}
			set
			{
				if ((this._cmontocancelar != value))
				{
					this.OncmontocancelarChanging(value);
					this.SendPropertyChanging();
					this._cmontocancelar = value;
					this.SendPropertyChanged("cmontocancelar");
					this.OncmontocancelarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cmontototal", DbType="Decimal(18,2)")]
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
					this.OncmontototalChanging(value);
					this.SendPropertyChanging();
					this._cmontototal = value;
					this.SendPropertyChanged("cmontototal");
					this.OncmontototalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cmontosi", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cmontosi
		{
			get
			{
				return this._cmontosi;
			}
			set
			{
				if ((this._cmontosi != value))
				{
					this.OncmontosiChanging(value);
					this.SendPropertyChanging();
					this._cmontosi = value;
					this.SendPropertyChanged("cmontosi");
					this.OncmontosiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cmontoimp", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cmontoimp
		{
			get
			{
				return this._cmontoimp;
			}
			set
			{
				if ((this._cmontoimp != value))
				{
					this.OncmontoimpChanging(value);
					this.SendPropertyChanging();
					this._cmontoimp = value;
					this.SendPropertyChanged("cmontoimp");
					this.OncmontoimpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cmontoexento", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cmontoexento
		{
			get
			{
				return this._cmontoexento;
			}
			set
			{
				if ((this._cmontoexento != value))
				{
					this.OncmontoexentoChanging(value);
					this.SendPropertyChanging();
					this._cmontoexento = value;
					this.SendPropertyChanged("cmontoexento");
					this.OncmontoexentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cordenpaghecha", DbType="TinyInt")]
		public System.Nullable<byte> cordenpaghecha
		{
			get
			{
				return this._cordenpaghecha;
			}
			set
			{
				if ((this._cordenpaghecha != value))
				{
					this.OncordenpaghechaChanging(value);
					this.SendPropertyChanging();
					this._cordenpaghecha = value;
					this.SendPropertyChanged("cordenpaghecha");
					this.OncordenpaghechaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidordpago", DbType="Int")]
		public System.Nullable<int> cidordpago
		{
			get
			{
				return this._cidordpago;
			}
			set
			{
				if ((this._cidordpago != value))
				{
					this.OncidordpagoChanging(value);
					this.SendPropertyChanging();
					this._cidordpago = value;
					this.SendPropertyChanged("cidordpago");
					this.OncidordpagoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cchequegenerado", DbType="TinyInt")]
		public System.Nullable<byte> cchequegenerado
		{
			get
			{
				return this._cchequegenerado;
			}
			set
			{
				if ((this._cchequegenerado != value))
				{
					this.OncchequegeneradoChanging(value);
					this.SendPropertyChanging();
					this._cchequegenerado = value;
					this.SendPropertyChanged("cchequegenerado");
					this.OncchequegeneradoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cestatusreposicion", DbType="TinyInt")]
		public System.Nullable<byte> cestatusreposicion
		{
			get
			{
				return this._cestatusreposicion;
			}
			set
			{
				if ((this._cestatusreposicion != value))
				{
					this.OncestatusreposicionChanging(value);
					this.SendPropertyChanging();
					this._cestatusreposicion = value;
					this.SendPropertyChanged("cestatusreposicion");
					this.OncestatusreposicionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cestatusfirma", DbType="TinyInt")]
		public System.Nullable<byte> cestatusfirma
		{
			get
			{
				return this._cestatusfirma;
			}
			set
			{
				if ((this._cestatusfirma != value))
				{
					this.OncestatusfirmaChanging(value);
					this.SendPropertyChanging();
					this._cestatusfirma = value;
					this.SendPropertyChanged("cestatusfirma");
					this.OncestatusfirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cbeneficiario", DbType="VarChar(255)")]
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
					this.OncbeneficiarioChanging(value);
					this.SendPropertyChanging();
					this._cbeneficiario = value;
					this.SendPropertyChanged("cbeneficiario");
					this.OncbeneficiarioChanged();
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
					this.OncbancoChanging(value);
					this.SendPropertyChanging();
					this._cbanco = value;
					this.SendPropertyChanged("cbanco");
					this.OncbancoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnumcuenta", DbType="VarChar(30)")]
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
					this.OncfpagoChanging(value);
					this.SendPropertyChanging();
					this._cfpago = value;
					this.SendPropertyChanged("cfpago");
					this.OncfpagoChanged();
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
					this.OncdateaddChanging(value);
					this.SendPropertyChanging();
					this._cdateadd = value;
					this.SendPropertyChanged("cdateadd");
					this.OncdateaddChanged();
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
					this.OncuseraddChanging(value);
					this.SendPropertyChanging();
					this._cuseradd = value;
					this.SendPropertyChanged("cuseradd");
					this.OncuseraddChanged();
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
					this.OncdateupdChanging(value);
					this.SendPropertyChanging();
					this._cdateupd = value;
					this.SendPropertyChanged("cdateupd");
					this.OncdateupdChanged();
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
					this.OncuserupdChanging(value);
					this.SendPropertyChanging();
					this._cuserupd = value;
					this.SendPropertyChanged("cuserupd");
					this.OncuserupdChanged();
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
					this.OncdatedelChanging(value);
					this.SendPropertyChanging();
					this._cdatedel = value;
					this.SendPropertyChanged("cdatedel");
					this.OncdatedelChanged();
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
					this.OncuserdelChanging(value);
					this.SendPropertyChanging();
					this._cuserdel = value;
					this.SendPropertyChanged("cuserdel");
					this.OncuserdelChanged();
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
					this.OncdeleteChanging(value);
					this.SendPropertyChanging();
					this._cdelete = value;
					this.SendPropertyChanged("cdelete");
					this.OncdeleteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctipoentidad", DbType="TinyInt")]
		public System.Nullable<byte> ctipoentidad
		{
			get
			{
				return this._ctipoentidad;
			}
			set
			{
				if ((this._ctipoentidad != value))
				{
					this.OnctipoentidadChanging(value);
					this.SendPropertyChanging();
					this._ctipoentidad = value;
					this.SendPropertyChanged("ctipoentidad");
					this.OnctipoentidadChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_centidad", DbType="VarChar(20)")]
		public string centidad
		{
			get
			{
				return this._centidad;
			}
			set
			{
				if ((this._centidad != value))
				{
					this.OncentidadChanging(value);
					this.SendPropertyChanging();
					this._centidad = value;
					this.SendPropertyChanged("centidad");
					this.OncentidadChanged();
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
					this.OncrifChanging(value);
					this.SendPropertyChanging();
					this._crif = value;
					this.SendPropertyChanged("crif");
					this.OncrifChanged();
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
					this.OncidcomprobChanging(value);
					this.SendPropertyChanging();
					this._cidcomprob = value;
					this.SendPropertyChanged("cidcomprob");
					this.OncidcomprobChanged();
				}
			}
		}
		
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
					this.OncidbeneficiarioChanging(value);
					this.SendPropertyChanging();
					this._cidbeneficiario = value;
					this.SendPropertyChanged("cidbeneficiario");
					this.OncidbeneficiarioChanged();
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
