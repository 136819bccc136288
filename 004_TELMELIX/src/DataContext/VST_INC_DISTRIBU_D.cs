/*
 * Maps each row of the dbo.VST_INC_DISTRIBU_D database object onto a plain LINQ to SQL entity
 * whose public properties are backed by private fields. The Column attributes name those fields as
 * Storage, so a DataContext query writes the fields directly when it materializes a row, and the
 * setters run only when application code assigns a property. No column is marked IsPrimaryKey and
 * the class raises no change notifications, so LINQ to SQL can read these rows but has no identity
 * to track them for insert, update or delete.
 */
namespace TELMELIX.DataContext
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The Name string is what ties the class to the database object; renaming the class leaves the
	/// mapping intact, while changing this string retargets every query on it.
	/// </summary>
	[Table(Name="dbo.VST_INC_DISTRIBU_D")]
	public class VST_INC_DISTRIBU_D
	{
		
		private int _cgroupcomp;
		
		private string _ccompany;
		
		private int _cidgrupincentivar;
		
		private int _cidincdistribu;
		
		private int _cidincdistribud;
		
		private string _cproveedor;
		
		private string _cgrupo;
		
		private decimal _cano;
		
		private decimal _cmes;
		
		private string _ccomision;
		
		private string _cname;
		
		private string _c_nomb_abreviado;
		
		/// <summary>
		/// The four TinyInt columns are nullable in the database, so their fields are
		/// Nullable&lt;byte&gt;: a row value is either null or a whole number from 0 to 255.
		/// </summary>
		private System.Nullable<byte> _cvendedor;
		
		private System.Nullable<byte> _cgercomer;
		
		private System.Nullable<byte> _cgventas;
		
		private System.Nullable<byte> _cgerarea;
		
		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create instances while
		/// materializing rows; every field keeps its default until row values are written.
		/// </summary>
		public VST_INC_DISTRIBU_D()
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
				// The inequality check only skips assigning an equal value; since nothing is
				// notified, the setter otherwise behaves like a plain assignment.
				if ((this._cgroupcomp != value))
				{
					this._cgroupcomp = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column holds no nulls, but the setter still
		/// accepts null and does not enforce the ten-character length.
		/// </summary>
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
		
		[Column(Storage="_cidgrupincentivar", DbType="Int NOT NULL")]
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
		
		[Column(Storage="_cidincdistribu", DbType="Int NOT NULL")]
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
		
		[Column(Storage="_cidincdistribud", DbType="Int NOT NULL")]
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
					this._cidincdistribud = value;
				}
			}
		}
		
		[Column(Storage="_cproveedor", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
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
		
		[Column(Storage="_cgrupo", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// Decimal(4,0) allows at most four digits and no fraction, so 1234 fits, while the C#
		/// decimal can also hold values such as 12345 or 12.5 that the column cannot represent.
		/// </summary>
		[Column(Storage="_cano", DbType="Decimal(4,0) NOT NULL")]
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
		
		/// <summary>
		/// Decimal(2,0) limits the column to whole numbers from -99 to 99.
		/// </summary>
		[Column(Storage="_cmes", DbType="Decimal(2,0) NOT NULL")]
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
		
		[Column(Storage="_ccomision", DbType="VarChar(30)")]
		public string ccomision
		{
			get
			{
				return this._ccomision;
			}
			set
			{
				if ((this._ccomision != value))
				{
					this._ccomision = value;
				}
			}
		}
		
		[Column(Storage="_cname", DbType="VarChar(100)")]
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
		
		[Column(Storage="_c_nomb_abreviado", DbType="VarChar(50)")]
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
		
		[Column(Storage="_cvendedor", DbType="TinyInt")]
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
					this._cvendedor = value;
				}
			}
		}
		
		[Column(Storage="_cgercomer", DbType="TinyInt")]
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
					this._cgercomer = value;
				}
			}
		}
		
		[Column(Storage="_cgventas", DbType="TinyInt")]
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
					this._cgventas = value;
				}
			}
		}
		
		[Column(Storage="_cgerarea", DbType="TinyInt")]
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
					this._cgerarea = value;
				}
			}
		}
	}
}
