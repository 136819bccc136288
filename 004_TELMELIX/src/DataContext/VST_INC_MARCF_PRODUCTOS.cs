/*
 * Maps rows of dbo.VST_INC_MARCF_PRODUCTOS onto a LINQ to SQL entity that carries cgroupcomp,
 * ccompany and cidincmarcafoco with the same types as VST_INC_MARCF. DataContext queries fill the
 * Storage fields directly, and with no IsPrimaryKey column the rows are not tracked for insert,
 * update or delete. The class mixes short [Column] attributes with fully qualified ColumnAttribute
 * ones, and both forms are the same attribute type.
 */
namespace TELMELIX.DataContext
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The short Table form resolves through the System.Data.Linq.Mapping using directive above.
	/// </summary>
	[Table(Name="dbo.VST_INC_MARCF_PRODUCTOS")]
	public class VST_INC_MARCF_PRODUCTOS
	{
		
		private int _cgroupcomp;
		
		private string _ccompany;
		
		private int _cidincmarcafoco;
		
		private decimal _cano;
		
		private decimal _cmes;
		
		private string _ccanal;
		
		private string _cestable;
		
		/// <summary>
		/// Unlike its neighbours, the ctodos column is nullable and is mapped to a single nullable
		/// char.
		/// </summary>
		private System.Nullable<char> _ctodos;
		
		private string _cproveedor;
		
		private string _cgrupo;
		
		private string _csubgrupo;
		
		/// <summary>
		/// cconjunto is the only nullable Int column in the class, so a missing value reads as null
		/// instead of 0.
		/// </summary>
		private System.Nullable<int> _cconjunto;
		
		private string _cproducto;
		
		public VST_INC_MARCF_PRODUCTOS()
		{
		}
		
		[Column(Storage="_cgroupcomp", DbType="Int NOT NULL")]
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
		
		[Column(Storage="_ccompany", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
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
		
		[Column(Storage="_cidincmarcafoco", DbType="Int NOT NULL")]
		public int cidincmarcafoco
		{
			get
			{
				return this._cidincmarcafoco;
			}
			set
			{
				if ((this._cidincmarcafoco != value))
				{
					this._cidincmarcafoco = value;
				}
			}
		}
		
		/// <summary>
		/// The fully qualified ColumnAttribute is the same type as the short [Column] used above,
		/// so mixing the two forms has no effect on mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cano", DbType="Decimal(4,0) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cmes", DbType="Decimal(2,0) NOT NULL")]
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
					this._cmes = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cestable", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string cestable
		{
			get
			{
				return this._cestable;
			}
			set
			{
				if ((this._cestable != value))
				{
					this._cestable = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctodos", DbType="VarChar(1)")]
		public System.Nullable<char> ctodos
		{
			get
			{
				return this._ctodos;
			}
			set
			{
				if ((this._ctodos != value))
				{
					this._ctodos = value;
				}
			}
		}
		
		/// <summary>
		/// Here cproveedor, cgrupo, csubgrupo and cproducto are NVarChar and NOT NULL, while
		/// VST_INC_MARCF_D maps the same names as nullable VarChar; values moved from that class
		/// may be null even though CanBeNull=false here.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cgrupo", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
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
					this._cgrupo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_csubgrupo", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string csubgrupo
		{
			get
			{
				return this._csubgrupo;
			}
			set
			{
				if ((this._csubgrupo != value))
				{
					this._csubgrupo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cconjunto", DbType="Int")]
		public System.Nullable<int> cconjunto
		{
			get
			{
				return this._cconjunto;
			}
			set
			{
				// Assigning null while the field already holds null, or assigning the same
				// integer, skips the write; any other change is stored silently.
				if ((this._cconjunto != value))
				{
					this._cconjunto = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(20) allows twenty characters of Unicode text; the setter enforces no length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cproducto", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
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
	}
}
