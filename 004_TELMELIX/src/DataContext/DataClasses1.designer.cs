namespace TELMELIX.DataContext
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TEMICHEQTRANSM")]
	public class TEMICHEQTRANSM : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
        private int _cgroupcomp;
		
		private string _ccompany;
		
		private int _cidordpago;
		
		private int _cidemisioncheq;
		
		private string _cbanco;
		
		private string _cnumcuentad;
		
		private System.Nullable<int> _cnumcheqtransac;
		
		private string _cusersolicitante;
		
		private System.Nullable<byte> _cfusersolicitante;
		
		private string _cuserfirmante1;
		
		private System.Nullable<byte> _cfuserfirmante1;
		
		private string _cuseraprobador;
		
		private System.Nullable<byte> _cfuseraprobador;
		
		private string _cconcepto;
		
		private System.Nullable<int> _cidcomprob;
		
		private string _cpagarse;
		
		private string _ccantidadletras;
		
		private System.Nullable<System.DateTime> _cfechaemision;
		
		private System.Nullable<byte> _cimpimiocheq;
		
		private string _cuserimprime;
		
		private System.Nullable<System.DateTime> _cfechaimprimio;
		
		private System.Nullable<byte> _canulado;
		
		private System.Nullable<byte> _centregado;
		
		private string _cpersrecibename;
		
		private System.Nullable<decimal> _cpersrecibeced;

		public TEMICHEQTRANSM()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidemisioncheq", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._cidemisioncheq = value;
					this.SendPropertyChanged("cidemisioncheq");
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
					this.SendPropertyChanging();
					this._cnumcheqtransac = value;
					this.SendPropertyChanged("cnumcheqtransac");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cusersolicitante", DbType="VarChar(20)")]
		public string cusersolicitante
		{
			get
			{
				return this._cusersolicitante;
			}
			set
			{
				if ((this._cusersolicitante != value))
				{
					this.SendPropertyChanging();
					this._cusersolicitante = value;
					this.SendPropertyChanged("cusersolicitante");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfusersolicitante", DbType="TinyInt")]
		public System.Nullable<byte> cfusersolicitante
		{
			get
			{
				return this._cfusersolicitante;
			}
			set
			{
				if ((this._cfusersolicitante != value))
				{
					this.SendPropertyChanging();
					this._cfusersolicitante = value;
					this.SendPropertyChanged("cfusersolicitante");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuserfirmante1", DbType="VarChar(20)")]
		public string cuserfirmante1
		{
			get
			{
				return this._cuserfirmante1;
			}
			set
			{
				if ((this._cuserfirmante1 != value))
				{
					this.SendPropertyChanging();
					this._cuserfirmante1 = value;
					this.SendPropertyChanged("cuserfirmante1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfuserfirmante1", DbType="TinyInt")]
		public System.Nullable<byte> cfuserfirmante1
		{
			get
			{
				return this._cfuserfirmante1;
			}
			set
			{
				if ((this._cfuserfirmante1 != value))
				{
					this.SendPropertyChanging();
					this._cfuserfirmante1 = value;
					this.SendPropertyChanged("cfuserfirmante1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuseraprobador", DbType="VarChar(20)")]
		public string cuseraprobador
		{
			get
			{
				return this._cuseraprobador;
			}
			set
			{
				if ((this._cuseraprobador != value))
				{
					this.SendPropertyChanging();
					this._cuseraprobador = value;
					this.SendPropertyChanged("cuseraprobador");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfuseraprobador", DbType="TinyInt")]
		public System.Nullable<byte> cfuseraprobador
		{
			get
			{
				return this._cfuseraprobador;
			}
			set
			{
				if ((this._cfuseraprobador != value))
				{
					this.SendPropertyChanging();
					this._cfuseraprobador = value;
					this.SendPropertyChanged("cfuseraprobador");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cconcepto", DbType="VarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpagarse", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string cpagarse
		{
			get
			{
				return this._cpagarse;
			}
			set
			{
				if ((this._cpagarse != value))
				{
					this.SendPropertyChanging();
					this._cpagarse = value;
					this.SendPropertyChanged("cpagarse");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccantidadletras", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string ccantidadletras
		{
			get
			{
				return this._ccantidadletras;
			}
			set
			{
				if ((this._ccantidadletras != value))
				{
					this.SendPropertyChanging();
					this._ccantidadletras = value;
					this.SendPropertyChanged("ccantidadletras");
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
					this.SendPropertyChanging();
					this._cfechaemision = value;
					this.SendPropertyChanged("cfechaemision");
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
					this.SendPropertyChanging();
					this._cimpimiocheq = value;
					this.SendPropertyChanged("cimpimiocheq");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuserimprime", DbType="VarChar(20)")]
		public string cuserimprime
		{
			get
			{
				return this._cuserimprime;
			}
			set
			{
				if ((this._cuserimprime != value))
				{
					this.SendPropertyChanging();
					this._cuserimprime = value;
					this.SendPropertyChanged("cuserimprime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfechaimprimio", DbType="DateTime")]
		public System.Nullable<System.DateTime> cfechaimprimio
		{
			get
			{
				return this._cfechaimprimio;
			}
			set
			{
				if ((this._cfechaimprimio != value))
				{
					this.SendPropertyChanging();
					this._cfechaimprimio = value;
					this.SendPropertyChanged("cfechaimprimio");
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
					this.SendPropertyChanging();
					this._canulado = value;
					this.SendPropertyChanged("canulado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_centregado", DbType="TinyInt")]
		public System.Nullable<byte> centregado
		{
			get
			{
				return this._centregado;
			}
			set
			{
				if ((this._centregado != value))
				{
					this.SendPropertyChanging();
					this._centregado = value;
					this.SendPropertyChanged("centregado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpersrecibename", DbType="VarChar(100)")]
		public string cpersrecibename
		{
			get
			{
				return this._cpersrecibename;
			}
			set
			{
				if ((this._cpersrecibename != value))
				{
					this.SendPropertyChanging();
					this._cpersrecibename = value;
					this.SendPropertyChanged("cpersrecibename");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpersrecibeced", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cpersrecibeced
		{
			get
			{
				return this._cpersrecibeced;
			}
			set
			{
				if ((this._cpersrecibeced != value))
				{
					this.SendPropertyChanging();
					this._cpersrecibeced = value;
					this.SendPropertyChanged("cpersrecibeced");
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TREPOSICIONESD")]
	public class TREPOSICIONESD : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
        private int _cgroupcomp;
		
		private string _ccompany;
		
		private int _cidreposiciones;
		
		private int _ciddreposiciones;
		
		private string _cproveedor;
		
		private string _ctipodocument;
		
		private string _cnumdocu;
		
		private System.Nullable<byte> _cglobal;
		
		private string _ccatproveedor;
		
		private string _cnumdocuctrl;
		
		private System.Nullable<System.DateTime> _cfechaemision;
		
		private string _cconcepto;
		
		private System.Nullable<byte> _cfactunolibcomp;
		
		private string _ccuentaexep;
		
		private System.Nullable<decimal> _cmontototal;
		
		private System.Nullable<decimal> _cmontosi;
		
		private System.Nullable<decimal> _cmontoimp;
		
		private System.Nullable<decimal> _cimpuesto;
		
		private System.Nullable<decimal> _cmontoexento;
		
		private System.Nullable<byte> _canticipogasto;
		
		private System.Nullable<int> _cidordpagoanticipo;
		
		private byte _ctipodocumentodetalle;
		
		private string _cnumdocumafec;

		public TREPOSICIONESD()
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
					this.SendPropertyChanging();
					this._cidreposiciones = value;
					this.SendPropertyChanged("cidreposiciones");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ciddreposiciones", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._ciddreposiciones = value;
					this.SendPropertyChanged("ciddreposiciones");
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
					this.SendPropertyChanging();
					this._cproveedor = value;
					this.SendPropertyChanged("cproveedor");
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
					this.SendPropertyChanging();
					this._ctipodocument = value;
					this.SendPropertyChanged("ctipodocument");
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
					this.SendPropertyChanging();
					this._cnumdocu = value;
					this.SendPropertyChanged("cnumdocu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cglobal", DbType="TinyInt")]
		public System.Nullable<byte> cglobal
		{
			get
			{
				return this._cglobal;
			}
			set
			{
				if ((this._cglobal != value))
				{
					this.SendPropertyChanging();
					this._cglobal = value;
					this.SendPropertyChanged("cglobal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccatproveedor", DbType="NVarChar(10)")]
		public string ccatproveedor
		{
			get
			{
				return this._ccatproveedor;
			}
			set
			{
				if ((this._ccatproveedor != value))
				{
					this.SendPropertyChanging();
					this._ccatproveedor = value;
					this.SendPropertyChanged("ccatproveedor");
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
					this.SendPropertyChanging();
					this._cnumdocuctrl = value;
					this.SendPropertyChanged("cnumdocuctrl");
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
					this.SendPropertyChanging();
					this._cfechaemision = value;
					this.SendPropertyChanged("cfechaemision");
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
					this.SendPropertyChanging();
					this._cconcepto = value;
					this.SendPropertyChanged("cconcepto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfactunolibcomp", DbType="TinyInt")]
		public System.Nullable<byte> cfactunolibcomp
		{
			get
			{
				return this._cfactunolibcomp;
			}
			set
			{
				if ((this._cfactunolibcomp != value))
				{
					this.SendPropertyChanging();
					this._cfactunolibcomp = value;
					this.SendPropertyChanged("cfactunolibcomp");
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
					this.SendPropertyChanging();
					this._ccuentaexep = value;
					this.SendPropertyChanged("ccuentaexep");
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
					this.SendPropertyChanging();
					this._cmontototal = value;
					this.SendPropertyChanged("cmontototal");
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
					this.SendPropertyChanging();
					this._cmontosi = value;
					this.SendPropertyChanged("cmontosi");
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
					this.SendPropertyChanging();
					this._cmontoimp = value;
					this.SendPropertyChanged("cmontoimp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cimpuesto", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cimpuesto
		{
			get
			{
				return this._cimpuesto;
			}
			set
			{
				if ((this._cimpuesto != value))
				{
					this.SendPropertyChanging();
					this._cimpuesto = value;
					this.SendPropertyChanged("cimpuesto");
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
					this.SendPropertyChanging();
					this._cmontoexento = value;
					this.SendPropertyChanged("cmontoexento");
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
					this.SendPropertyChanging();
					this._canticipogasto = value;
					this.SendPropertyChanged("canticipogasto");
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
					this.SendPropertyChanging();
					this._cidordpagoanticipo = value;
					this.SendPropertyChanged("cidordpagoanticipo");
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
					this.SendPropertyChanging();
					this._ctipodocumentodetalle = value;
					this.SendPropertyChanged("ctipodocumentodetalle");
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
					this.SendPropertyChanging();
					this._cnumdocumafec = value;
					this.SendPropertyChanged("cnumdocumafec");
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
