#pragma warning disable 1591

namespace TELMELIX.DataContext
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TINCDISTRIBU")]
	public partial class TINCDISTRIBU : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _cgroupcomp;
		
		private string _ccompany;
		
		private int _cidincdistribu;
		
		private int _cidgrupincentivar;
		
		private System.Nullable<decimal> _cporcpromedio;
		
		private System.Nullable<decimal> _cporcindividual;
		
		private System.Nullable<System.DateTime> _cdateadd;
		
		private string _cuseradd;
		
		private System.Nullable<System.DateTime> _cdateupd;
		
		private string _cuserupd;
		
		private System.Nullable<decimal> _cporcvolventas;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OncgroupcompChanging(int value);
    partial void OncgroupcompChanged();
    partial void OnccompanyChanging(string value);
    partial void OnccompanyChanged();
    partial void OncidincdistribuChanging(int value);
    partial void OncidincdistribuChanged();
    partial void OncidgrupincentivarChanging(int value);
    partial void OncidgrupincentivarChanged();
    partial void OncporcpromedioChanging(System.Nullable<decimal> value);
    partial void OncporcpromedioChanged();
    partial void OncporcindividualChanging(System.Nullable<decimal> value);
    partial void OncporcindividualChanged();
    partial void OncdateaddChanging(System.Nullable<System.DateTime> value);
    partial void OncdateaddChanged();
    partial void OncuseraddChanging(string value);
    partial void OncuseraddChanged();
    partial void OncdateupdChanging(System.Nullable<System.DateTime> value);
    partial void OncdateupdChanged();
    partial void OncuserupdChanging(string value);
    partial void OncuserupdChanged();
    partial void OncporcvolventasChanging(System.Nullable<decimal> value);
    partial void OncporcvolventasChanged();
    #endregion
		
		public TINCDISTRIBU()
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
					this.OncidincdistribuChanging(value);
					this.SendPropertyChanging();
					this._cidincdistribu = value;
					this.SendPropertyChanged("cidincdistribu");
					this.OncidincdistribuChanged();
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
					this.OncidgrupincentivarChanging(value);
					this.SendPropertyChanging();
					this._cidgrupincentivar = value;
					this.SendPropertyChanged("cidgrupincentivar");
					this.OncidgrupincentivarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cporcpromedio", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cporcpromedio
		{
			get
			{
				return this._cporcpromedio;
			}
			set
			{
				if ((this._cporcpromedio != value))
				{
					this.OncporcpromedioChanging(value);
					this.SendPropertyChanging();
					this._cporcpromedio = value;
					this.SendPropertyChanged("cporcpromedio");
					this.OncporcpromedioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cporcindividual", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cporcindividual
		{
			get
			{
				return this._cporcindividual;
			}
			set
			{
				if ((this._cporcindividual != value))
				{
					this.OncporcindividualChanging(value);
					this.SendPropertyChanging();
					this._cporcindividual = value;
					this.SendPropertyChanged("cporcindividual");
					this.OncporcindividualChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cporcvolventas", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cporcvolventas
		{
			get
			{
				return this._cporcvolventas;
			}
			set
			{
				if ((this._cporcvolventas != value))
				{
					this.OncporcvolventasChanging(value);
					this.SendPropertyChanging();
					this._cporcvolventas = value;
					this.SendPropertyChanged("cporcvolventas");
					this.OncporcvolventasChanged();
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
