/*
 * Maps rows of dbo.VST_INC_MARCF onto a LINQ to SQL entity whose field-backed properties are
 * filled by queries through their Storage fields. It shares cidincmarcafoco with VST_INC_MARCF_D
 * and VST_INC_MARCF_PRODUCTOS, and it shares cidgrupincentivar, as Int, with VST_INC_DISTRIBU_D;
 * no Association attribute ties these classes, so any joins are written in queries.
 */
namespace TELMELIX.DataContext
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	/// <summary>
	/// The fully qualified attribute name is equivalent to the short [Table] form; only the Name
	/// string decides which database object is queried.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VST_INC_MARCF")]
	public class VST_INC_MARCF
	{
		
		private int _cgroupcomp;
		
		private string _ccompany;
		
		private int _cidincmarcafoco;
		
		private int _cidgrupincentivar;
		
		private string _cidcargonom;
		
		private string _cdescripcion;
		
		public VST_INC_MARCF()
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
		
		/// <summary>
		/// CanBeNull=false records that this VarChar(20) column is never null, but the setter
		/// enforces neither that nor the length.
		/// </summary>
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
		
		/// <summary>
		/// The description column is nullable, so cdescripcion may be null for a row.
		/// </summary>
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
