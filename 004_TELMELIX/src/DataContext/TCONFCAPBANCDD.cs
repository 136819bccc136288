/*
 * Maps one row of dbo.TCONFCAPBANCDD for LINQ to SQL, keyed on four string columns: ccompany,
 * cbanco, coperbanc and coperbanctrans. Each setter raises PropertyChanging, stores the value and
 * raises PropertyChanged only when the new value differs from the stored one. Notifications go
 * through the two protected Send methods, as in TCONFCAPBANCD.
 */
namespace TELMELIX.DataContext
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TCONFCAPBANCDD")]
	public class TCONFCAPBANCDD : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance so each PropertyChanging event reuses one args object with an
		/// empty name; listeners learn which property changed only from PropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ccompany;
		
		private string _cbanco;
		
		private string _coperbanc;
		
		private string _coperbanctrans;
		
		private System.Nullable<System.DateTime> _cdateadd;
		
		private string _cuseradd;
		
		private System.Nullable<System.DateTime> _cdateupd;
		
		private string _cuserupd;
		
		private System.Nullable<byte> _cdelete;
		
		private System.Nullable<System.DateTime> _cdatedel;
		
		private string _cuserdel;
		
		/// <summary>
		/// Parameterless so LINQ to SQL can create the object when reading rows; all string key
		/// fields start as null and must be set before insert, since their columns are NOT NULL.
		/// </summary>
		public TCONFCAPBANCDD()
		{
		}
		
		/// <summary>
		/// One of the four key members identifying the row; LINQ to SQL rejects changing a key
		/// member of an entity it already tracks when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccompany", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ccompany
		{
			get
			{
				return this._ccompany;
			}
			set
			{
				// String != compares contents, so reassigning an equal string raises nothing.
				if ((this._ccompany != value))
				{
					// Raised before the field changes so the tracker can capture the original
					// value; after the assignment it would capture the new one.
					this.SendPropertyChanging();
					this._ccompany = value;
					this.SendPropertyChanged("ccompany");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cbanco", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string cbanco
		{
			get
			{
				return this._cbanco;
			}
			set
			{
				if ((this._cbanco != value))
				{
					this.SendPropertyChanging();
					this._cbanco = value;
					this.SendPropertyChanged("cbanco");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coperbanc", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string coperbanc
		{
			get
			{
				return this._coperbanc;
			}
			set
			{
				if ((this._coperbanc != value))
				{
					this.SendPropertyChanging();
					this._coperbanc = value;
					this.SendPropertyChanged("coperbanc");
				}
			}
		}
		
		/// <summary>
		/// Key column of up to 50 characters; a row is unique only for its full combination of
		/// company, bank, coperbanc and this value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coperbanctrans", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string coperbanctrans
		{
			get
			{
				return this._coperbanctrans;
			}
			set
			{
				if ((this._coperbanctrans != value))
				{
					this.SendPropertyChanging();
					this._coperbanctrans = value;
					this.SendPropertyChanged("coperbanctrans");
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
				// Nullable comparison: setting null over null raises no events, while setting any
				// date over null raises both.
				if ((this._cdateadd != value))
				{
					this.SendPropertyChanging();
					this._cdateadd = value;
					this.SendPropertyChanged("cdateadd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuseradd", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuserupd", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdelete", DbType="TinyInt")]
		public System.Nullable<byte> cdelete
		{
			get
			{
				return this._cdelete;
			}
			set
			{
				// Null and 0 differ here, so changing null to 0 counts as a change and is
				// notified.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuserdel", DbType="VarChar(50)")]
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
		
		/// <summary>
		/// Virtual so a subclass can extend it; raises nothing if no handler is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates fresh args holding the property name on every call, unlike the shared args used
		/// for PropertyChanging.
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
