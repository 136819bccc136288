/*
 * Maps each row of dbo.TCONFIGINCVTASCUARTOS to an object that LINQ to SQL can load, track and
 * save. Every property setter works the same way. If the new value differs from the stored one, it
 * calls SendPropertyChanging, writes the backing field, then calls SendPropertyChanged with its
 * own name. A tracking DataContext relies on that order to copy the original values before the
 * first edit and to find the rows to update on SubmitChanges. Assigning the value already held
 * raises nothing and leaves the object unmarked.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace TELMELIX.DataContext
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TCONFIGINCVTASCUARTOS")]
	public class TCONFIGINCVTASCUARTOS : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One instance with an empty property name is shared by every object of this class and
		/// reused on every changing notification, so a set allocates nothing for it; handlers
		/// cannot learn from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private decimal _cidconfigincvtascuartos;

		private byte _ccuarto;

		private byte _cmescuarto;

		private byte _cmescalendario;

		private System.DateTime _cdateadd;

		private string _cuseradd;

		private System.Nullable<System.DateTime> _cdateupd;

		private string _cuserupd;

		private byte _cdelete;

		private System.Nullable<System.DateTime> _cdatedel;

		private string _cuserdel;

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		public TCONFIGINCVTASCUARTOS()
		{
		}

		/// <summary>
		/// Primary key without IsDbGenerated, so the caller must assign it before an insert; new
		/// objects all start at 0 and would clash. Decimal(18,0) holds whole numbers of up to 18
		/// digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidconfigincvtascuartos", DbType="Decimal(18,0) NOT NULL", IsPrimaryKey=true)]
		public decimal cidconfigincvtascuartos
		{
			get
			{
				return this._cidconfigincvtascuartos;
			}
			set
			{
				if ((this._cidconfigincvtascuartos != value))
				{
					this.SendPropertyChanging();
					this._cidconfigincvtascuartos = value;
					this.SendPropertyChanged("cidconfigincvtascuartos");
				}
			}
		}

		/// <summary>
		/// TinyInt maps to byte, so this and the other byte columns hold 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccuarto", DbType="TinyInt NOT NULL")]
		public byte ccuarto
		{
			get
			{
				return this._ccuarto;
			}
			set
			{
				if ((this._ccuarto != value))
				{
					this.SendPropertyChanging();
					this._ccuarto = value;
					this.SendPropertyChanged("ccuarto");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cmescuarto", DbType="TinyInt NOT NULL")]
		public byte cmescuarto
		{
			get
			{
				return this._cmescuarto;
			}
			set
			{
				if ((this._cmescuarto != value))
				{
					this.SendPropertyChanging();
					this._cmescuarto = value;
					this.SendPropertyChanged("cmescuarto");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cmescalendario", DbType="TinyInt NOT NULL")]
		public byte cmescalendario
		{
			get
			{
				return this._cmescalendario;
			}
			set
			{
				if ((this._cmescalendario != value))
				{
					this.SendPropertyChanging();
					this._cmescalendario = value;
					this.SendPropertyChanged("cmescalendario");
				}
			}
		}

		/// <summary>
		/// A new object holds DateTime.MinValue here, which is earlier than the SQL Server DateTime
		/// type accepts (1753 onward), so set this before inserting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdateadd", DbType="DateTime NOT NULL")]
		public System.DateTime cdateadd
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

		/// <summary>
		/// NOT NULL with CanBeNull=false, yet the field starts null on a new object, so it needs a
		/// value before insert; the column takes at most 20 characters and the mapping does not
		/// check length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuseradd", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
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

		/// <summary>
		/// The lifted != treats null and null as equal, so clearing an already null value raises no
		/// events.
		/// </summary>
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdelete", DbType="TinyInt NOT NULL")]
		public byte cdelete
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

		/// <summary>
		/// Called by every setter before the field changes; with no subscribers it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Called after the field changes and builds new arguments carrying the property name on
		/// each call.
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
