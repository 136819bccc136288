/*
 * Maps rows of dbo.VST_INC_DISTRIBU_GTE onto a LINQ to SQL entity that is read through DataContext
 * queries; with no IsPrimaryKey column, its rows cannot be tracked for insert, update or delete.
 * It carries cgroupcomp, ccompany and cidincdistribu with the same types as VST_INC_DISTRIBU_D,
 * and since no Association attribute connects the two classes, matching rows must be paired in
 * query code on those columns.
 */
namespace TELMELIX.DataContext
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[Table(Name="dbo.VST_INC_DISTRIBU_GTE")]
	public class VST_INC_DISTRIBU_GTE
	{
		
		private int _cgroupcomp;
		
		private string _ccompany;
		
		private int _cidincdistribu;
		
		/// <summary>
		/// Nullable&lt;byte&gt; fields mirror nullable TinyInt columns, so a missing value reads as
		/// null rather than 0.
		/// </summary>
		private System.Nullable<byte> _cvendedor;
		
		private System.Nullable<byte> _cgerarea;
		
		private System.Nullable<byte> _cgventas;
		
		private System.Nullable<byte> _cgercomer;
		
		public VST_INC_DISTRIBU_GTE()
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
				// Assigning the value already held is a no-op; any other value is stored with no
				// notification or validation.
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
	}
}
