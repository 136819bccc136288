/*
 * Maps each row of the dbo.TCOMPROBAND table to one object for LINQ to SQL, with one property per
 * column and that column's SQL type held in its mapping attribute. Every setter takes the same
 * path: it compares the new value with the stored field and returns if they are equal. Otherwise
 * it raises PropertyChanging, writes the field, then raises PropertyChanged with the property's
 * name. The two protected helpers at the end raise those events, and a DataContext that tracks the
 * object listens to them to learn which instances were edited before changes are submitted. A row
 * is identified by three key columns together: ccompany, cidcomprob and corder.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace TELMELIX.DataContext
{
	/// <summary>
	/// The table name here is the one LINQ to SQL puts in the SQL it builds to query, insert,
	/// update and delete objects of this type.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TCOMPROBAND")]
	public class TCOMPROBAND : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Stays null until a subscriber attaches, which is why SendPropertyChanging checks it
		/// before raising.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise, so
		/// setters allocate nothing for it. Handlers therefore learn only that the object is about
		/// to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _ccompany;
		/// <summary>
		/// Part of the key; it is 0 from construction until assigned, since decimal is a value
		/// type.
		/// </summary>
		private decimal _cidcomprob;
		/// <summary>
		/// Third key part; like cidcomprob, it starts at 0 rather than being absent.
		/// </summary>
		private int _corder;
		private string _ccount;
		private string _cdescrip;
		private string _comentary;
		private string _ctdocument;
		private string _cnumdocu;
		/// <summary>
		/// Nullable fields start as null, which matches a NULL in a column that allows nulls.
		/// </summary>
		private System.Nullable<System.DateTime> _cdatedocu;
		private System.Nullable<decimal> _ctotdebe;
		private System.Nullable<decimal> _ctothaber;
		private System.Nullable<double> _ctotdebeo;
		private System.Nullable<double> _ctothabero;
		private string _cfield1;
		private string _cfield2;
		private string _cfield3;
		private System.Nullable<double> _cfield4;
		private System.Nullable<double> _cfield5;
		private System.Nullable<System.DateTime> _cdateadd;
		private string _cuseradd;
		private System.Nullable<System.DateTime> _cdateupd;
		private string _cuserupd;
		private System.Nullable<decimal> _cstatus;
		private System.Nullable<decimal> _cnivel1;
		private System.Nullable<decimal> _cnivel2;
		private System.Nullable<decimal> _cnive3;
		private System.Nullable<decimal> _cnivel4;
		private System.Nullable<decimal> _cnivel5;
		private System.Nullable<decimal> _cnivel6;
		private System.Nullable<decimal> _cnivel7;
		private System.Nullable<decimal> _cnivel8;
		private System.Nullable<decimal> _cnivel9;
		private System.Nullable<decimal> _cnivel10;
		private System.Nullable<decimal> _cgenerardd;
		private string _cidauxiliadid;
		private System.Nullable<decimal> _cclasificauxiliar;
		
		/// <summary>
		/// Nothing is initialised here, so strings start null, including ccompany despite its NOT
		/// NULL mapping, and both numeric key parts start at 0 until set.
		/// </summary>
		public TCOMPROBAND()
		{
		}

		/// <summary>
		/// Together with cidcomprob and corder, this forms the composite key. LINQ to SQL treats
		/// key members as the object's identity, so editing one on an attached instance is rejected
		/// when changes are submitted. CanBeNull=false describes the column; the setter itself
		/// accepts null.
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
				// String != compares contents, so assigning an equal string held in another
				// instance raises no events and leaves the field alone.
				if ((this._ccompany != value))
				{
					// Raised before the write so that a tracker still sees the old value when it
					// is told a change is coming.
					this.SendPropertyChanging();
					this._ccompany = value;
					// Raised after the write so handlers that read the property get the new value.
					this.SendPropertyChanged("ccompany");
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,0) holds whole numbers only. The class does not round, so a fractional value
		/// is passed on as set, and the database applies the column's scale.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidcomprob", DbType="Decimal(10,0) NOT NULL", IsPrimaryKey=true)]
		public decimal cidcomprob
		{
			get
			{
				return this._cidcomprob;
			}
			set
			{
				if ((this._cidcomprob != value))
				{
					this.SendPropertyChanging();
					this._cidcomprob = value;
					this.SendPropertyChanged("cidcomprob");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL maps to a plain int, so this key part can never be null on the object side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_corder", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int corder
		{
			get
			{
				return this._corder;
			}
			set
			{
				if ((this._corder != value))
				{
					this.SendPropertyChanging();
					this._corder = value;
					this.SendPropertyChanged("corder");
				}
			}
		}
		
		/// <summary>
		/// The length limit of 20 comes from the column type and is not checked here. A longer
		/// string is held as is until the database receives it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccount", DbType="NVarChar(20)")]
		public string ccount
		{
			get
			{
				return this._ccount;
			}
			set
			{
				if ((this._ccount != value))
				{
					this.SendPropertyChanging();
					this._ccount = value;
					this.SendPropertyChanged("ccount");
				}
			}
		}
		
		/// <summary>
		/// VarChar is a non-Unicode column, unlike the NVarChar columns around it. Characters
		/// outside the column's code page may not be stored unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdescrip", DbType="VarChar(255)")]
		public string cdescrip
		{
			get
			{
				return this._cdescrip;
			}
			set
			{
				if ((this._cdescrip != value))
				{
					this.SendPropertyChanging();
					this._cdescrip = value;
					this.SendPropertyChanged("cdescrip");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comentary", DbType="NVarChar(100)")]
		public string comentary
		{
			get
			{
				return this._comentary;
			}
			set
			{
				if ((this._comentary != value))
				{
					this.SendPropertyChanging();
					this._comentary = value;
					this.SendPropertyChanged("comentary");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctdocument", DbType="NVarChar(10)")]
		public string ctdocument
		{
			get
			{
				return this._ctdocument;
			}
			set
			{
				if ((this._ctdocument != value))
				{
					this.SendPropertyChanging();
					this._ctdocument = value;
					this.SendPropertyChanged("ctdocument");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnumdocu", DbType="NVarChar(30)")]
		public string cnumdocu
		{
			get
			{
				return this._cnumdocu;
			}
			set
			{
				if ((this._cnumdocu != value))
				{
					this.SendPropertyChanging();
					this._cnumdocu = value;
					this.SendPropertyChanged("cnumdocu");
				}
			}
		}
		
		/// <summary>
		/// The lifted != on DateTime? treats two nulls as equal and null versus any date as
		/// different. For example, clearing an already null date raises nothing, while going from
		/// null to a date raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdatedocu", DbType="DateTime")]
		public System.Nullable<System.DateTime> cdatedocu
		{
			get
			{
				return this._cdatedocu;
			}
			set
			{
				if ((this._cdatedocu != value))
				{
					this.SendPropertyChanging();
					this._cdatedocu = value;
					this.SendPropertyChanged("cdatedocu");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) columns map to decimal?, keeping exact values instead of the binary
		/// fractions used by the Float columns below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctotdebe", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ctotdebe
		{
			get
			{
				return this._ctotdebe;
			}
			set
			{
				// Decimal equality ignores scale. With 5.00 stored, assigning 5.0 compares equal,
				// so the field keeps 5.00 and no event fires. Going from null to 5.00 compares
				// unequal and raises both events.
				if ((this._ctotdebe != value))
				{
					this.SendPropertyChanging();
					this._ctotdebe = value;
					this.SendPropertyChanged("ctotdebe");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctothaber", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ctothaber
		{
			get
			{
				return this._ctothaber;
			}
			set
			{
				if ((this._ctothaber != value))
				{
					this.SendPropertyChanging();
					this._ctothaber = value;
					this.SendPropertyChanged("ctothaber");
				}
			}
		}
		
		/// <summary>
		/// Float columns map to double?, so values such as 0.1 are held as the nearest binary
		/// fraction, not exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctotdebeo", DbType="Float")]
		public System.Nullable<double> ctotdebeo
		{
			get
			{
				return this._ctotdebeo;
			}
			set
			{
				// NaN never equals itself, so assigning NaN over a stored NaN still passes this
				// test and raises both events on every assignment.
				if ((this._ctotdebeo != value))
				{
					this.SendPropertyChanging();
					this._ctotdebeo = value;
					this.SendPropertyChanged("ctotdebeo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctothabero", DbType="Float")]
		public System.Nullable<double> ctothabero
		{
			get
			{
				return this._ctothabero;
			}
			set
			{
				if ((this._ctothabero != value))
				{
					this.SendPropertyChanging();
					this._ctothabero = value;
					this.SendPropertyChanged("ctothabero");
				}
			}
		}
		
		/// <summary>
		/// The generic fields cfield1 to cfield5 are mapped like other optional columns: three
		/// NVarChar(20) strings followed by two Float values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfield1", DbType="NVarChar(20)")]
		public string cfield1
		{
			get
			{
				return this._cfield1;
			}
			set
			{
				if ((this._cfield1 != value))
				{
					this.SendPropertyChanging();
					this._cfield1 = value;
					this.SendPropertyChanged("cfield1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfield2", DbType="NVarChar(20)")]
		public string cfield2
		{
			get
			{
				return this._cfield2;
			}
			set
			{
				if ((this._cfield2 != value))
				{
					this.SendPropertyChanging();
					this._cfield2 = value;
					this.SendPropertyChanged("cfield2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfield3", DbType="NVarChar(20)")]
		public string cfield3
		{
			get
			{
				return this._cfield3;
			}
			set
			{
				if ((this._cfield3 != value))
				{
					this.SendPropertyChanging();
					this._cfield3 = value;
					this.SendPropertyChanged("cfield3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfield4", DbType="Float")]
		public System.Nullable<double> cfield4
		{
			get
			{
				return this._cfield4;
			}
			set
			{
				if ((this._cfield4 != value))
				{
					this.SendPropertyChanging();
					this._cfield4 = value;
					this.SendPropertyChanged("cfield4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfield5", DbType="Float")]
		public System.Nullable<double> cfield5
		{
			get
			{
				return this._cfield5;
			}
			set
			{
				if ((this._cfield5 != value))
				{
					this.SendPropertyChanging();
					this._cfield5 = value;
					this.SendPropertyChanged("cfield5");
				}
			}
		}
		
		/// <summary>
		/// Like every other column here, this one is written only through its setter. No code in
		/// the class fills it from the clock or from a user.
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
		
		/// <summary>
		/// Decimal(10,0) values come back as whole numbers in a decimal?; null means the column
		/// holds NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cstatus", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> cstatus
		{
			get
			{
				return this._cstatus;
			}
			set
			{
				if ((this._cstatus != value))
				{
					this.SendPropertyChanging();
					this._cstatus = value;
					this.SendPropertyChanged("cstatus");
				}
			}
		}
		
		/// <summary>
		/// This and the nine properties that follow share the same Decimal(10,0) nullable mapping
		/// and the same compare, notify and store path.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnivel1", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> cnivel1
		{
			get
			{
				return this._cnivel1;
			}
			set
			{
				if ((this._cnivel1 != value))
				{
					this.SendPropertyChanging();
					this._cnivel1 = value;
					this.SendPropertyChanged("cnivel1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnivel2", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> cnivel2
		{
			get
			{
				return this._cnivel2;
			}
			set
			{
				if ((this._cnivel2 != value))
				{
					this.SendPropertyChanging();
					this._cnivel2 = value;
					this.SendPropertyChanged("cnivel2");
				}
			}
		}
		
		/// <summary>
		/// The Storage string has to match the field name exactly. LINQ to SQL writes to that field
		/// by name when it loads rows, bypassing the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnive3", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> cnive3
		{
			get
			{
				return this._cnive3;
			}
			set
			{
				if ((this._cnive3 != value))
				{
					this.SendPropertyChanging();
					this._cnive3 = value;
					this.SendPropertyChanged("cnive3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnivel4", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> cnivel4
		{
			get
			{
				return this._cnivel4;
			}
			set
			{
				if ((this._cnivel4 != value))
				{
					this.SendPropertyChanging();
					this._cnivel4 = value;
					this.SendPropertyChanged("cnivel4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnivel5", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> cnivel5
		{
			get
			{
				return this._cnivel5;
			}
			set
			{
				if ((this._cnivel5 != value))
				{
					this.SendPropertyChanging();
					this._cnivel5 = value;
					this.SendPropertyChanged("cnivel5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnivel6", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> cnivel6
		{
			get
			{
				return this._cnivel6;
			}
			set
			{
				if ((this._cnivel6 != value))
				{
					this.SendPropertyChanging();
					this._cnivel6 = value;
					this.SendPropertyChanged("cnivel6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnivel7", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> cnivel7
		{
			get
			{
				return this._cnivel7;
			}
			set
			{
				if ((this._cnivel7 != value))
				{
					this.SendPropertyChanging();
					this._cnivel7 = value;
					this.SendPropertyChanged("cnivel7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnivel8", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> cnivel8
		{
			get
			{
				return this._cnivel8;
			}
			set
			{
				if ((this._cnivel8 != value))
				{
					this.SendPropertyChanging();
					this._cnivel8 = value;
					this.SendPropertyChanged("cnivel8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnivel9", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> cnivel9
		{
			get
			{
				return this._cnivel9;
			}
			set
			{
				if ((this._cnivel9 != value))
				{
					this.SendPropertyChanging();
					this._cnivel9 = value;
					this.SendPropertyChanged("cnivel9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnivel10", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> cnivel10
		{
			get
			{
				return this._cnivel10;
			}
			set
			{
				if ((this._cnivel10 != value))
				{
					this.SendPropertyChanging();
					this._cnivel10 = value;
					this.SendPropertyChanged("cnivel10");
				}
			}
		}
		
		/// <summary>
		/// Because loading writes through Storage fields, materialising a row does not raise these
		/// events. Only assignments made after loading do.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cgenerardd", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> cgenerardd
		{
			get
			{
				return this._cgenerardd;
			}
			set
			{
				if ((this._cgenerardd != value))
				{
					this.SendPropertyChanging();
					this._cgenerardd = value;
					this.SendPropertyChanged("cgenerardd");
				}
			}
		}
		
		/// <summary>
		/// A VarChar(20) string with no length or content check in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidauxiliadid", DbType="VarChar(20)")]
		public string cidauxiliadid
		{
			get
			{
				return this._cidauxiliadid;
			}
			set
			{
				if ((this._cidauxiliadid != value))
				{
					this.SendPropertyChanging();
					this._cidauxiliadid = value;
					this.SendPropertyChanged("cidauxiliadid");
				}
			}
		}
		
		/// <summary>
		/// This is the last mapped column. A new column needs a field, a property with a
		/// ColumnAttribute naming that field, and the same setter pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cclasificauxiliar", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> cclasificauxiliar
		{
			get
			{
				return this._cclasificauxiliar;
			}
			set
			{
				if ((this._cclasificauxiliar != value))
				{
					this.SendPropertyChanging();
					this._cclasificauxiliar = value;
					this.SendPropertyChanged("cclasificauxiliar");
				}
			}
		}

		/// <summary>
		/// Virtual, so a derived class can add work before each change. Every setter calls it
		/// before writing its field, and it returns without doing anything when no handler is
		/// attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Passes the shared empty-name args. A handler that needs to know which property
				// changed must wait for PropertyChanged.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Every setter calls this once after writing its field and passes its own property name as
		/// a string literal.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object carries the name, so subscribers can filter by property. The
				// name must match the property exactly; if a property is renamed, its literal must
				// change too, or listeners bound to the old name stop updating.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
