/*
 * Maps rows of dbo.VST_INC_MARCF_D onto a LINQ to SQL entity that repeats cidincmarcafoco and
 * cidgrupincentivar from VST_INC_MARCF and adds cidincmarcafocod along with the cano, cmes,
 * ccanal, cestable, product and description columns. Query results are materialized through the
 * Storage fields, bypassing the setters, and without an IsPrimaryKey column the rows are not
 * tracked for changes. Several columns here differ in nullability from the same-named columns of
 * VST_INC_MARCF_PRODUCTOS, so code that copies values between the two must handle nulls.
 */
namespace TELMELIX.DataContext
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VST_INC_MARCF_D")]
	public class VST_INC_MARCF_D
	{
		
		/// <summary>
		/// The field order differs from VST_INC_MARCF, but LINQ to SQL binds each column through
		/// its Column attribute and Storage name, not by position.
		/// </summary>
		private int _cidgrupincentivar;
		
		private int _cgroupcomp;
		
		private string _ccompany;
		
		private int _cidincmarcafoco;
		
		private int _cidincmarcafocod;
		
		private decimal _cano;
		
		private decimal _cmes;
		
		private string _ccanal;
		
		private string _cestable;
		
		private string _cproveedor;
		
		private string _cgrupo;
		
		private string _csubgrupo;
		
		private string _cproducto;
		
		/// <summary>
		/// A VarChar(1) column is mapped to Nullable&lt;char&gt;, so the value is a single
		/// character or null rather than a string.
		/// </summary>
		private System.Nullable<char> _ctodos;
		
		/// <summary>
		/// Decimal(18,2) holds at most two fractional digits, as in 12.34; the field is nullable,
		/// so a missing value reads as null, not 0.
		/// </summary>
		private System.Nullable<decimal> _cporcactivamin;
		
		private string _cdescripcion;
		
		private string _cdesccanal;
		
		private string _cdesctestable;
		
		private string _cdesctelemento;
		
		private string _ccodelemento;
		
		public VST_INC_MARCF_D()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidincmarcafoco", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidincmarcafocod", DbType="Int NOT NULL")]
		public int cidincmarcafocod
		{
			get
			{
				return this._cidincmarcafocod;
			}
			set
			{
				if ((this._cidincmarcafocod != value))
				{
					this._cidincmarcafocod = value;
				}
			}
		}
		
		/// <summary>
		/// This is Decimal(4,0), as in VST_INC_DISTRIBU_D, while VST_INC_SI_D maps its cano as
		/// Decimal(18,0); both surface as C# decimal, so comparisons across the classes compile
		/// without conversion.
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
		
		/// <summary>
		/// ccanal and cestable are NOT NULL, while the cproveedor, cgrupo, csubgrupo and cproducto
		/// columns below are nullable VarChar and may come back null.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cproveedor", DbType="VarChar(5)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cgrupo", DbType="VarChar(5)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_csubgrupo", DbType="VarChar(10)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cproducto", DbType="VarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctodos", DbType="VarChar(1)")]
		public System.Nullable<char> ctodos
		{
			get
			{
				return this._ctodos;
			}
			set
			{
				// The lifted != compares both the null state and the character, so a change from
				// null to a character, or from a character to null, is stored.
				if ((this._ctodos != value))
				{
					this._ctodos = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cporcactivamin", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cporcactivamin
		{
			get
			{
				return this._cporcactivamin;
			}
			set
			{
				// Decimal equality ignores scale: 12.3 and 12.30 compare equal, so assigning one
				// while the other is held keeps the old field value.
				if ((this._cporcactivamin != value))
				{
					this._cporcactivamin = value;
				}
			}
		}
		
		/// <summary>
		/// This column is VarChar(255), while VST_INC_MARCF.cdescripcion is VarChar(100); the
		/// setter does not truncate, so longer strings pass through unchanged.
		/// </summary>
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
		
		/// <summary>
		/// cdesctelemento is capped at nine characters by its column type, narrower than the
		/// VarChar(30) of ccodelemento.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdesctelemento", DbType="VarChar(9)")]
		public string cdesctelemento
		{
			get
			{
				return this._cdesctelemento;
			}
			set
			{
				if ((this._cdesctelemento != value))
				{
					this._cdesctelemento = value;
				}
			}
		}
		
		/// <summary>
		/// The last mapped column; like the other description and code columns, it is nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccodelemento", DbType="VarChar(30)")]
		public string ccodelemento
		{
			get
			{
				return this._ccodelemento;
			}
			set
			{
				if ((this._ccodelemento != value))
				{
					this._ccodelemento = value;
				}
			}
		}
	}
}
