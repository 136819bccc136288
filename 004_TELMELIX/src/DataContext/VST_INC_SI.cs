/*
 * Maps rows of dbo.VST_INC_SI onto a LINQ to SQL entity whose field-backed properties are filled
 * by queries through their Storage fields. Its numeric identifiers are Decimal(18,0) mapped to C#
 * decimal, unlike the Int identifiers of the MARCF and DISTRIBU classes.
 */
namespace TELMELIX.DataContext
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VST_INC_SI")]
	public class VST_INC_SI
	{
		
		private string _cidcargonom;
		
		private string _cdescripcion;
		
		private string _ccompany;
		
		/// <summary>
		/// cidincsim also appears in VST_INC_SI_D with the same Decimal(18,0) type, so a query can
		/// match the two classes on it without conversion.
		/// </summary>
		private decimal _cidincsim;
		
		private decimal _cidgrupincentivar;
		
		public VST_INC_SI()
		{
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
		
		/// <summary>
		/// This column is VarChar(10), whereas the DISTRIBU and MARCF classes map ccompany as
		/// NVarChar(10).
		/// </summary>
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
		
		/// <summary>
		/// Comparing this decimal with the int cidgrupincentivar of VST_INC_MARCF promotes the int
		/// to decimal, so 7 and 7.0 compare equal.
		/// </summary>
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
	}
}
