#pragma warning disable 1591

namespace TELMELIX.DataContext
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VST_CHEQUES_EMITIDOS")]
	public class VST_CHEQUES_EMITIDOS
	{
		private string _cconcepto;
		
		private string _cbeneficiario;
		
		private System.Nullable<System.DateTime> _cfechaemision;
		
		private string _cname;
		
		private System.Nullable<int> _cnumcheqtransac;
		
		private string _cnumcuentad;
		
		private string _cbanco;
		
		private int _cgroupcomp;
		
		private string _ccompany;
		
		private int _cidordpago;
		
		private int _cidemisioncheq;
		
		private System.Nullable<decimal> _cmontototal;
		
		private System.Nullable<byte> _cimpimiocheq;
		
		private System.Nullable<byte> _canulado;
		
		private string _cfpago;
		
		private System.Nullable<int> _cidcomprob;
		
		private string _cproveedor;
		
		private System.Nullable<int> _cidordpagodesc;
		
		private System.Nullable<byte> _antidescontado;
		
		private System.Nullable<decimal> _ctipotrospago;
		
		private System.Nullable<byte> _cotrospago;
		
		public VST_CHEQUES_EMITIDOS()
		{
		}
		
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
					this._cconcepto = value;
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
					this._cbeneficiario = value;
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
					this._cfechaemision = value;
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
					this._cname = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnumcheqtransac", DbType="Int")]
		public System.Nullable<int> cnumcheqtransac
		{
			get
			{
				return this._cnumcheqtransac;
			}
			set
			{
				if ((this._cnumcheqtransac != value))
				{
					this._cnumcheqtransac = value;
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
					this._cnumcuentad = value;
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
					this._cbanco = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cgroupcomp", DbType="Int NOT NULL")]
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
					this._cgroupcomp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccompany", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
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
					this._ccompany = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidordpago", DbType="Int NOT NULL")]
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
					this._cidordpago = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidemisioncheq", DbType="Int NOT NULL")]
		public int cidemisioncheq
		{
			get
			{
				return this._cidemisioncheq;
			}
			set
			{
				if ((this._cidemisioncheq != value))
				{
					this._cidemisioncheq = value;
				}
			}
		}
		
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
					this._cmontototal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cimpimiocheq", DbType="TinyInt")]
		public System.Nullable<byte> cimpimiocheq
		{
			get
			{
				return this._cimpimiocheq;
			}
			set
			{
				if ((this._cimpimiocheq != value))
				{
					this._cimpimiocheq = value;
				}
			}
		}
		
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
					this._canulado = value;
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
					this._cfpago = value;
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
					this._cidcomprob = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cproveedor", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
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
					this._cproveedor = value;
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
					this._cidordpagodesc = value;
				}
			}
		}
		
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
					this._antidescontado = value;
				}
			}
		}
		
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
					this._ctipotrospago = value;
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
					this._cotrospago = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VST_REPOSICIONES_DET")]
	public class VST_REPOSICIONES_DET
	{
		private int _cgroupcomp;
		
		private string _ccompany;
		
		private int _cidreposiciones;
		
		private int _ciddreposiciones;
		
		private string _c_nomb_comer;
		
		private string _c_nomb_abreviado;
		
		private string _cnumdocu;
		
		private string _cnumdocuctrl;
		
		private string _cconcepto;
		
		private System.Nullable<decimal> _cmontototal;
		
		private string _ccuentaexep;
		
		private string _cname;
		
		private System.Nullable<System.DateTime> _cfechaemision;
		
		private string _ctipodocument;
		
		private System.Nullable<byte> _canticipogasto;
		
		private System.Nullable<decimal> _cmontosi;
		
		private System.Nullable<decimal> _cmontoexento;
		
		private System.Nullable<decimal> _cmontoimp;
		
		private System.Nullable<int> _cidordpagoanticipo;
		
		private byte _ctipodocumentodetalle;
		
		private string _cnumdocumafec;
		
		private string _cproveedor;
		
		public VST_REPOSICIONES_DET()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cgroupcomp", DbType="Int NOT NULL")]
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
					this._cgroupcomp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccompany", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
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
					this._ccompany = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidreposiciones", DbType="Int NOT NULL")]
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
					this._cidreposiciones = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ciddreposiciones", DbType="Int NOT NULL")]
		public int ciddreposiciones
		{
			get
			{
				return this._ciddreposiciones;
			}
			set
			{
				if ((this._ciddreposiciones != value))
				{
					this._ciddreposiciones = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_nomb_comer", DbType="VarChar(255)")]
		public string c_nomb_comer
		{
			get
			{
				return this._c_nomb_comer;
			}
			set
			{
				if ((this._c_nomb_comer != value))
				{
					this._c_nomb_comer = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_nomb_abreviado", DbType="VarChar(50)")]
		public string c_nomb_abreviado
		{
			get
			{
				return this._c_nomb_abreviado;
			}
			set
			{
				if ((this._c_nomb_abreviado != value))
				{
					this._c_nomb_abreviado = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnumdocu", DbType="VarChar(50)")]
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
					this._cnumdocu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnumdocuctrl", DbType="VarChar(20)")]
		public string cnumdocuctrl
		{
			get
			{
				return this._cnumdocuctrl;
			}
			set
			{
				if ((this._cnumdocuctrl != value))
				{
					this._cnumdocuctrl = value;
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
					this._cconcepto = value;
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
					this._cmontototal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccuentaexep", DbType="VarChar(50)")]
		public string ccuentaexep
		{
			get
			{
				return this._ccuentaexep;
			}
			set
			{
				if ((this._ccuentaexep != value))
				{
					this._ccuentaexep = value;
				}
			}
		}
		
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
					this._cname = value;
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
					this._cfechaemision = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctipodocument", DbType="VarChar(10)")]
		public string ctipodocument
		{
			get
			{
				return this._ctipodocument;
			}
			set
			{
				if ((this._ctipodocument != value))
				{
					this._ctipodocument = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_canticipogasto", DbType="TinyInt")]
		public System.Nullable<byte> canticipogasto
		{
			get
			{
				return this._canticipogasto;
			}
			set
			{
				if ((this._canticipogasto != value))
				{
					this._canticipogasto = value;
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
					this._cmontosi = value;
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
					this._cmontoexento = value;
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
					this._cmontoimp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidordpagoanticipo", DbType="Int")]
		public System.Nullable<int> cidordpagoanticipo
		{
			get
			{
				return this._cidordpagoanticipo;
			}
			set
			{
				if ((this._cidordpagoanticipo != value))
				{
					this._cidordpagoanticipo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctipodocumentodetalle", DbType="TinyInt")]
		public byte ctipodocumentodetalle
		{
			get
			{
				return this._ctipodocumentodetalle;
			}
			set
			{
				if ((this._ctipodocumentodetalle != value))
				{
					this._ctipodocumentodetalle = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnumdocumafec", DbType="VarChar(50)")]
		public string cnumdocumafec
		{
			get
			{
				return this._cnumdocumafec;
			}
			set
			{
				if ((this._cnumdocumafec != value))
				{
					this._cnumdocumafec = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cproveedor", DbType="VarChar(10)")]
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
					this._cproveedor = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VST_REPOS_ANTI_COUNT")]
	public class VST_REPOS_ANTI_COUNT
	{
		private int _cgroupcomp;
		
		private string _ccompany;
		
		private int _cidordpago;
		
		private string _ccount;
		
		private string _ctdocument;
		
		private string _cnumdocu;
		
		public VST_REPOS_ANTI_COUNT()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cgroupcomp", DbType="Int NOT NULL")]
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
					this._cgroupcomp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccompany", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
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
					this._ccompany = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidordpago", DbType="Int NOT NULL")]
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
					this._cidordpago = value;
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
					this._ccount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctdocument", DbType="NVarChar(10)")]
		public string ctdocument
		{
			get
			{
				return this._ctdocument;
			}
			set
			{
				if ((this._ctdocument != value))
				{
					this._ctdocument = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnumdocu", DbType="NVarChar(30)")]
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
					this._cnumdocu = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VST_GRUPOIV")]
	public class VST_GRUPOIV
	{
		private int _cgroupcomp;
		
		private string _ccompany;
		
		private int _cidgrupincentivar;
		
		private string _cidcargonom;
		
		private string _cgrupovta;
		
		private string _cdescargo;
		
		private string _cdesgrupo;
		
		private string _cdesgrupovta;
		
		public VST_GRUPOIV()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cgroupcomp", DbType="Int NOT NULL")]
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
					this._cgroupcomp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccompany", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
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
					this._ccompany = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidgrupincentivar", DbType="Int NOT NULL")]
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
					this._cidgrupincentivar = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidcargonom", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string cidcargonom
		{
			get
			{
				return this._cidcargonom;
			}
			set
			{
				if ((this._cidcargonom != value))
				{
					this._cidcargonom = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cgrupovta", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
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
					this._cgrupovta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdescargo", DbType="VarChar(100)")]
		public string cdescargo
		{
			get
			{
				return this._cdescargo;
			}
			set
			{
				if ((this._cdescargo != value))
				{
					this._cdescargo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdesgrupo", DbType="VarChar(100)")]
		public string cdesgrupo
		{
			get
			{
				return this._cdesgrupo;
			}
			set
			{
				if ((this._cdesgrupo != value))
				{
					this._cdesgrupo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdesgrupovta", DbType="VarChar(50)")]
		public string cdesgrupovta
		{
			get
			{
				return this._cdesgrupovta;
			}
			set
			{
				if ((this._cdesgrupovta != value))
				{
					this._cdesgrupovta = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VST_INC_COB")]
	public class VST_INC_COB
	{
		private int _cgroupcomp;
		
		private string _ccompany;
		
		private int _cidgrupincentivar;
		
		private string _cdescripcion;
		
		private System.Nullable<byte> _civfijo;
		
		private string _cidcargonom;
		
		public VST_INC_COB()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cgroupcomp", DbType="Int NOT NULL")]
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
					this._cgroupcomp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccompany", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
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
					this._ccompany = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidgrupincentivar", DbType="Int NOT NULL")]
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
					this._cidgrupincentivar = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdescripcion", DbType="VarChar(100)")]
		public string cdescripcion
		{
			get
			{
				return this._cdescripcion;
			}
			set
			{
				if ((this._cdescripcion != value))
				{
					this._cdescripcion = value;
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
					this._civfijo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidcargonom", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string cidcargonom
		{
			get
			{
				return this._cidcargonom;
			}
			set
			{
				if ((this._cidcargonom != value))
				{
					this._cidcargonom = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VST_INC_VTAS")]
	public class VST_INC_VTAS
	{
		private int _cgroupcomp;
		
		private string _ccompany;
		
		private int _cidgrupincentivar;
		
		private string _cdescripcion;
		
		private System.Nullable<byte> _civfijo;
		
		private string _cidcargonom;
		
		public VST_INC_VTAS()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cgroupcomp", DbType="Int NOT NULL")]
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
					this._cgroupcomp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccompany", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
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
					this._ccompany = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidgrupincentivar", DbType="Int NOT NULL")]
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
					this._cidgrupincentivar = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdescripcion", DbType="VarChar(100)")]
		public string cdescripcion
		{
			get
			{
				return this._cdescripcion;
			}
			set
			{
				if ((this._cdescripcion != value))
				{
					this._cdescripcion = value;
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
					this._civfijo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidcargonom", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string cidcargonom
		{
			get
			{
				return this._cidcargonom;
			}
			set
			{
				if ((this._cidcargonom != value))
				{
					this._cidcargonom = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VST_INC_DISTRIBU")]
	public class VST_INC_DISTRIBU
	{
		private int _cgroupcomp;
		
		private string _ccompany;
		
		private int _cidincdistribu;
		
		private int _cidgrupincentivar;
		
		private string _cidcargonom;
		
		private string _cdescripcion;
		
		public VST_INC_DISTRIBU()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cgroupcomp", DbType="Int NOT NULL")]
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
					this._cgroupcomp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccompany", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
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
					this._ccompany = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidincdistribu", DbType="Int NOT NULL")]
		public int cidincdistribu
		{
			get
			{
				return this._cidincdistribu;
			}
			set
			{
				if ((this._cidincdistribu != value))
				{
					this._cidincdistribu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidgrupincentivar", DbType="Int NOT NULL")]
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
					this._cidgrupincentivar = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidcargonom", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string cidcargonom
		{
			get
			{
				return this._cidcargonom;
			}
			set
			{
				if ((this._cidcargonom != value))
				{
					this._cidcargonom = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdescripcion", DbType="VarChar(100)")]
		public string cdescripcion
		{
			get
			{
				return this._cdescripcion;
			}
			set
			{
				if ((this._cdescripcion != value))
				{
					this._cdescripcion = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VST_INC_VARIOS")]
	public class VST_INC_VARIOS
	{
		private int _cgroupcomp;
		
		private string _ccompany;
		
		private int _cidincvarios;
		
		private int _cidgrupincentivar;
		
		private string _cidcargonom;
		
		private string _cdescripcion;
		
		public VST_INC_VARIOS()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cgroupcomp", DbType="Int NOT NULL")]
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
					this._cgroupcomp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccompany", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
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
					this._ccompany = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidincvarios", DbType="Int NOT NULL")]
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
					this._cidincvarios = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidgrupincentivar", DbType="Int NOT NULL")]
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
					this._cidgrupincentivar = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidcargonom", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string cidcargonom
		{
			get
			{
				return this._cidcargonom;
			}
			set
			{
				if ((this._cidcargonom != value))
				{
					this._cidcargonom = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdescripcion", DbType="VarChar(100)")]
		public string cdescripcion
		{
			get
			{
				return this._cdescripcion;
			}
			set
			{
				if ((this._cdescripcion != value))
				{
					this._cdescripcion = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
