/*
 * Maps each row of the database table dbo.TGRUPOIV to a LINQ to SQL entity whose ten properties
 * wrap private fields, one per column. Four columns together form a composite primary key, and one
 * of them is an identity value filled in by the database. Every setter follows the same order:
 * compare with the stored value, raise PropertyChanging, assign, then raise PropertyChanged with
 * the column's name. Assigning an equal value raises neither event, so a change tracker listening
 * to these events sees nothing to save.
 */
namespace TELMELIX.DataContext
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TGRUPOIV")]
	public class TGRUPOIV : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every entity and every setter, so PropertyChanging handlers
		/// always receive an empty property name and cannot tell which column is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _cgroupcomp;
		
		private string _ccompany;
		
		private int _cidgrupincentivar;
		
		private string _cidcargonom;
		
		private string _cgrupovta;
		
		private string _cdescripcion;
		
		private System.Nullable<System.DateTime> _cdateadd;
		
		private string _cuseradd;
		
		private System.Nullable<System.DateTime> _cdateupd;
		
		private string _cuserupd;

		public TGRUPOIV()
		{
		}
		
		/// <summary>
		/// First of four key columns; a row is identified only by cgroupcomp, ccompany,
		/// cidgrupincentivar and cidcargonom together.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cgroupcomp", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int cgroupcomp
		{
			get
			{
				return this._cgroupcomp;
			}
			set
			{
				// String and nullable comparisons elsewhere use the same != test; for strings it
				// is ordinal, so "A" to "a" counts as a change.
				if ((this._cgroupcomp != value))
				{
					// The changing event must fire while the old value is still in the field, so a
					// tracker can record the original before the assignment below.
					this.SendPropertyChanging();
					this._cgroupcomp = value;
					this.SendPropertyChanged("cgroupcomp");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, so a null here cannot be stored.
		/// </summary>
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
		
		/// <summary>
		/// The database assigns this key on insert; AutoSync.OnInsert copies the new value back
		/// into this field after the insert, replacing whatever was set before.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidgrupincentivar", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._cidgrupincentivar = value;
					this.SendPropertyChanged("cidgrupincentivar");
				}
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cgrupovta", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// No NOT NULL in the DbType, so null is a valid stored description.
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
					this.SendPropertyChanging();
					this._cdescripcion = value;
					this.SendPropertyChanged("cdescripcion");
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
				// Lifted comparison on nullable dates: null to null is equal and raises no events,
				// while null to a date is a change.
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one builds fresh arguments carrying the exact property
		/// name passed by the setter.
		/// </summary>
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
