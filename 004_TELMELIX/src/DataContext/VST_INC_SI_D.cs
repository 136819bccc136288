/*
 * Maps rows of dbo.VST_INC_SI_D onto a LINQ to SQL entity whose identifiers cidincsid, cidincsim
 * and cidgrupincentivar are all Decimal(18,0) and surface as C# decimal. It shares cidincsim,
 * cidgrupincentivar and ccompany with VST_INC_SI, with matching types, and adds cano, ccuarto, the
 * ctestable, ccanal, cproducto and cproveedor columns, and their nullable descriptions. Queries
 * fill the Storage fields directly, and because no column is IsPrimaryKey, the rows are not
 * tracked for insert, update or delete.
 */
namespace TELMELIX.DataContext
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VST_INC_SI_D")]
	public class VST_INC_SI_D
	{
		
		private decimal _cidincsid;
		
		private decimal _cidincsim;
		
		/// <summary>
		/// In this class cano is Decimal(18,0), wider than the Decimal(4,0) used by the DISTRIBU
		/// and MARCF classes.
		/// </summary>
		private decimal _cano;
		
		/// <summary>
		/// ccuarto is a non-nullable byte backed by a TinyInt NOT NULL column, so its range is 0 to
		/// 255 and an unset instance reads 0.
		/// </summary>
		private byte _ccuarto;
		
		/// <summary>
		/// ctestable is spelled differently from the cestable column of VST_INC_MARCF_D, so a query
		/// relating the two must name each as it stands.
		/// </summary>
		private string _ctestable;
		
		private string _cproducto;
		
		private string _ccanal;
		
		private string _cdescripcion;
		
		private decimal _cidgrupincentivar;
		
		private string _ccompany;
		
		private string _cproveedor;
		
		private string _cdesccanal;
		
		private string _cdesctestable;
		
		public VST_INC_SI_D()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidincsid", DbType="Decimal(18,0) NOT NULL")]
		public decimal cidincsid
		{
			get
			{
				return this._cidincsid;
			}
			set
			{
				if ((this._cidincsid != value))
				{
					this._cidincsid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidincsim", DbType="Decimal(18,0) NOT NULL")]
		public decimal cidincsim
		{
			get
			{
				return this._cidincsim;
			}
			set
			{
				if ((this._cidincsim != value))
				{
					this._cidincsim = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cano", DbType="Decimal(18,0) NOT NULL")]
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
					this._cano = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccuarto", DbType="TinyInt NOT NULL")]
		public byte ccuarto
		{
			get
			{
				return this._ccuarto;
			}
			set
			{
				// Assigning the byte already held skips the write; any other value from 0 to 255
				// is stored.
				if ((this._ccuarto != value))
				{
					this._ccuarto = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctestable", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string ctestable
		{
			get
			{
				return this._ctestable;
			}
			set
			{
				if ((this._ctestable != value))
				{
					this._ctestable = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cproducto", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string cproducto
		{
			get
			{
				return this._cproducto;
			}
			set
			{
				if ((this._cproducto != value))
				{
					this._cproducto = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccanal", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string ccanal
		{
			get
			{
				return this._ccanal;
			}
			set
			{
				if ((this._ccanal != value))
				{
					this._ccanal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdescripcion", DbType="VarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidgrupincentivar", DbType="Decimal(18,0) NOT NULL")]
		public decimal cidgrupincentivar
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
		
		/// <summary>
		/// NVarChar(5) NOT NULL matches VST_INC_MARCF_PRODUCTOS.cproveedor, not the VarChar(5) of
		/// VST_INC_DISTRIBU_D or VST_INC_MARCF_D.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cproveedor", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdesccanal", DbType="NVarChar(50)")]
		public string cdesccanal
		{
			get
			{
				return this._cdesccanal;
			}
			set
			{
				if ((this._cdesccanal != value))
				{
					this._cdesccanal = value;
				}
			}
		}
		
		/// <summary>
		/// Like cdesccanal, cdesctestable is a nullable NVarChar(50), so either description may be
		/// null for a row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdesctestable", DbType="NVarChar(50)")]
		public string cdesctestable
		{
			get
			{
				return this._cdesctestable;
			}
			set
			{
				if ((this._cdesctestable != value))
				{
					this._cdesctestable = value;
				}
			}
		}
	}
}
