#pragma warning disable 1591

namespace TELMELIX.DataContext
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TCARGOSNOM")]
	public class TCARGOSNOM : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _cidcargonom;
		
		private string _cidsistnomina;
		
		private string _cdescripcion;
		
		private System.Nullable<byte> _cgercomer;
		
		private System.Nullable<byte> _cgerarea;
		
		private System.Nullable<byte> _cvendedor;
		
		private System.Nullable<byte> _cgventas;
		
		private System.Nullable<System.DateTime> _cdateadd;
		
		private string _cuseradd;
		
		private System.Nullable<System.DateTime> _cdateupd;
		
		private string _cuserupd;
		
		private System.Nullable<byte> _cdelete;
		
		private System.Nullable<System.DateTime> _cdatedel;
		
		private string _cuserdel;

		public TCARGOSNOM()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidcargonom", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._cidcargonom = value;
					this.SendPropertyChanged("cidcargonom");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidsistnomina", DbType="VarChar(20)")]
		public string cidsistnomina
		{
			get
			{
				return this._cidsistnomina;
			}
			set
			{
				if ((this._cidsistnomina != value))
				{
					this.SendPropertyChanging();
					this._cidsistnomina = value;
					this.SendPropertyChanged("cidsistnomina");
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
					this.SendPropertyChanging();
					this._cdescripcion = value;
					this.SendPropertyChanged("cdescripcion");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cgercomer", DbType="TinyInt")]
		public System.Nullable<byte> cgercomer
		{
			get
			{
				return this._cgercomer;
			}
			set
			{
				if ((this._cgercomer != value))
				{
					this.SendPropertyChanging();
					this._cgercomer = value;
					this.SendPropertyChanged("cgercomer");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cgerarea", DbType="TinyInt")]
		public System.Nullable<byte> cgerarea
		{
			get
			{
				return this._cgerarea;
			}
			set
			{
				if ((this._cgerarea != value))
				{
					this.SendPropertyChanging();
					this._cgerarea = value;
					this.SendPropertyChanged("cgerarea");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cvendedor", DbType="TinyInt")]
		public System.Nullable<byte> cvendedor
		{
			get
			{
				return this._cvendedor;
			}
			set
			{
				if ((this._cvendedor != value))
				{
					this.SendPropertyChanging();
					this._cvendedor = value;
					this.SendPropertyChanged("cvendedor");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cgventas", DbType="TinyInt")]
		public System.Nullable<byte> cgventas
		{
			get
			{
				return this._cgventas;
			}
			set
			{
				if ((this._cgventas != value))
				{
					this.SendPropertyChanging();
					this._cgventas = value;
					this.SendPropertyChanged("cgventas");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuseradd", DbType="VarChar(20)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuserupd", DbType="VarChar(20)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdelete", DbType="TinyInt")]
		public System.Nullable<byte> cdelete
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuserdel", DbType="VarChar(20)")]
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TGRUPOVTAM")]
	public class TGRUPOVTAM : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _cgrupovta;
		
		private string _cname;
		
		private System.DateTime _cdateadd;
		
		private string _cuseradd;
		
		private System.Nullable<System.DateTime> _cdateupd;
		
		private string _cuserupd;
		
		private short _cdelete;
		
		private System.Nullable<System.DateTime> _cdatedel;
		
		private string _cuserdel;

		public TGRUPOVTAM()
		{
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cname", DbType="VarChar(50)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdelete", DbType="SmallInt NOT NULL")]
		public short cdelete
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TINCDISTRIBUD")]
	public class TINCDISTRIBUD : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _cgroupcomp;
		
		private string _ccompany;
		
		private int _cidincdistribu;
		
		private int _cidincdistribud;
		
		private string _cproveedor;
		
		private string _cgrupo;
		
		private decimal _cano;
		
		private decimal _cmes;
		
		private System.Nullable<decimal> _ccomision;
		
		private System.Nullable<System.DateTime> _cdateadd;
		
		private string _cuseradd;

		public TINCDISTRIBUD()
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidincdistribu", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._cidincdistribu = value;
					this.SendPropertyChanged("cidincdistribu");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidincdistribud", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int cidincdistribud
		{
			get
			{
				return this._cidincdistribud;
			}
			set
			{
				if ((this._cidincdistribud != value))
				{
					this.SendPropertyChanging();
					this._cidincdistribud = value;
					this.SendPropertyChanged("cidincdistribud");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cgrupo", DbType="VarChar(5) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string cgrupo
		{
			get
			{
				return this._cgrupo;
			}
			set
			{
				if ((this._cgrupo != value))
				{
					this.SendPropertyChanging();
					this._cgrupo = value;
					this.SendPropertyChanged("cgrupo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cano", DbType="Decimal(4,0) NOT NULL", IsPrimaryKey=true)]
		public decimal cano
		{
			get
			{
				return this._cano;
			}
			set
			{
				if ((this._cano != value))
				{
					this.SendPropertyChanging();
					this._cano = value;
					this.SendPropertyChanged("cano");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cmes", DbType="Decimal(2,0) NOT NULL", IsPrimaryKey=true)]
		public decimal cmes
		{
			get
			{
				return this._cmes;
			}
			set
			{
				if ((this._cmes != value))
				{
					this.SendPropertyChanging();
					this._cmes = value;
					this.SendPropertyChanged("cmes");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccomision", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ccomision
		{
			get
			{
				return this._ccomision;
			}
			set
			{
				if ((this._ccomision != value))
				{
					this.SendPropertyChanging();
					this._ccomision = value;
					this.SendPropertyChanged("ccomision");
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
