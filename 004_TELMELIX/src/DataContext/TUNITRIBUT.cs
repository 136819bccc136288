/*
 * Maps one row of dbo.TUNITRIBUT, keyed by cunitrib, to an object that LINQ to SQL loads through
 * the Storage fields. Change tracking uses the same sequence in each setter as TCONFIGCXP:
 * compare, then PropertyChanging, assign and PropertyChanged. It holds three Decimal(18,2) amounts
 * plus nullable date, user and cdelete columns. The class fills none of them itself, so any values
 * there come from the caller or the database.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace TELMELIX.DataContext
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TUNITRIBUT")]
	public class TUNITRIBUT : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared across all instances and all PropertyChanging calls; its empty name means
		/// PropertyChanging listeners cannot tell which column is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _cunitrib;
		
		private System.Nullable<decimal> _cvalor;
		
		private System.Nullable<decimal> _csustraendoa;
		
		private System.Nullable<decimal> _csustraendob;
		
		private System.Nullable<System.DateTime> _cdateadd;
		
		private string _cuseradd;
		
		private System.Nullable<System.DateTime> _cdateupd;
		
		private string _cuserupd;
		
		private System.Nullable<byte> _cdelete;
		
		private System.Nullable<System.DateTime> _cdatedel;
		
		private string _cuserdel;

		public TUNITRIBUT()
		{
		}
		
		/// <summary>
		/// cunitrib is the sole key and the identity LINQ to SQL tracks the object by; it starts
		/// null after construction, must be set before an insert and should not change once the
		/// object is attached.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cunitrib", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string cunitrib
		{
			get
			{
				return this._cunitrib;
			}
			set
			{
				if ((this._cunitrib != value))
				{
					this.SendPropertyChanging();
					this._cunitrib = value;
					this.SendPropertyChanged("cunitrib");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two fractional digits in the column; the setter compares by numeric
		/// value, so 12.5m replacing 12.50m raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cvalor", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cvalor
		{
			get
			{
				return this._cvalor;
			}
			set
			{
				if ((this._cvalor != value))
				{
					this.SendPropertyChanging();
					this._cvalor = value;
					this.SendPropertyChanged("cvalor");
				}
			}
		}
		
		/// <summary>
		/// csustraendoa here is a nullable decimal, whereas the column of the same name in
		/// TCONFIGCXP is VarChar(10); the two do not share a type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_csustraendoa", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> csustraendoa
		{
			get
			{
				return this._csustraendoa;
			}
			set
			{
				if ((this._csustraendoa != value))
				{
					this.SendPropertyChanging();
					this._csustraendoa = value;
					this.SendPropertyChanged("csustraendoa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_csustraendob", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> csustraendob
		{
			get
			{
				return this._csustraendob;
			}
			set
			{
				if ((this._csustraendob != value))
				{
					this.SendPropertyChanging();
					this._csustraendob = value;
					this.SendPropertyChanged("csustraendob");
				}
			}
		}
		
		/// <summary>
		/// The lifted DateTime != compares ticks and ignores Kind, so a UTC and a local value with
		/// the same ticks count as equal and raise nothing; nothing in this class stamps this field
		/// automatically.
		/// </summary>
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
		
		/// <summary>
		/// TinyInt column as a nullable byte: null, 0 and 1 are three distinct values to the
		/// setter's comparison, and any value from 0 to 255 is accepted.
		/// </summary>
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
		
		/// <summary>
		/// A new args object per call carries the property name; with no listeners nothing is
		/// allocated.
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
