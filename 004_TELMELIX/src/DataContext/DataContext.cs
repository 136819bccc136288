/*
 * Maps three SQL Server tables in the dbo schema to LINQ to SQL entity classes, one property per
 * column. Each class keeps its column values in private fields named by the Storage setting, so
 * LINQ to SQL fills those fields directly when it reads rows, while code that assigns through the
 * public setters raises change notifications. A setter raises PropertyChanging before it writes
 * and PropertyChanged after, and only when the new value differs, so a listener can record the old
 * state first. The classes share column names such as cgroupcomp, ccompany, cidincmarcafoco and
 * cconjunto, but the mapping declares no relationship between them.
 */
namespace TELMELIX.DataContext
{
    /// <summary>
    /// Row of dbo.TINCMARCAFOCODD identified by cconjunto and cproducto together. Two rows may
    /// share a cconjunto as long as their cproducto differ, for example (7, "A1") and (7, "B2").
    /// </summary>
    [System.Data.Linq.Mapping.TableAttribute(Name="dbo.TINCMARCAFOCODD")]
    public class TINCMARCAFOCODD : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// One static instance is shared by every instance of this class and passed with each
        /// PropertyChanging event. Its property name is empty, so a handler learns which object is
        /// about to change but not which property, and no args object is allocated per assignment.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
        /// <summary>
        /// Backing field for the key column cconjunto. Because the attribute names it as Storage,
        /// LINQ to SQL writes it directly when loading a row, so loading raises no change events.
        /// </summary>
        private int _cconjunto;
        
        /// <summary>
        /// Backing field for the VarChar(20) key cproducto. It starts null while the column is NOT
        /// NULL, so it has to be assigned before the object is inserted.
        /// </summary>
        private string _cproducto;
        
        /// <summary>
        /// Leaves cconjunto at 0 and cproducto at null. No events are raised here, since nothing
        /// goes through the setters.
        /// </summary>
        public TINCMARCAFOCODD()
        {
        }
        
        /// <summary>
        /// Int NOT NULL half of the two-column key; LINQ to SQL takes both key values together as
        /// the identity of a loaded object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cconjunto", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int cconjunto
        {
            get
            {
                return this._cconjunto;
            }
            set
            {
                // Assigning the value already held returns without raising anything, so setting 5
                // on a cconjunto of 5 leaves the object looking unchanged to listeners.
                if ((this._cconjunto != value))
                {
                    // The changing notice goes out while the old value is still in the field, so a
                    // listener can capture the original state before the next line overwrites it.
                    this.SendPropertyChanging();
                    this._cconjunto = value;
                    // Raised after the write and named after the property, so a listener that
                    // reads the property here gets the new value.
                    this.SendPropertyChanged("cconjunto");
                }
            }
        }
        
        /// <summary>
        /// Second key column, marked CanBeNull=false to match NOT NULL, unlike the optional VarChar
        /// columns of the other classes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cproducto", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string cproducto
        {
            get
            {
                return this._cproducto;
            }
            set
            {
                // String != compares by ordinal value, not reference, so "ab" replacing "AB"
                // counts as a change and raises both events, while null replacing null does not.
                if ((this._cproducto != value))
                {
                    this.SendPropertyChanging();
                    this._cproducto = value;
                    this.SendPropertyChanged("cproducto");
                }
            }
        }
        
        /// <summary>
        /// Carries only the shared empty-named args, so subscribers cannot tell which property is
        /// about to change.
        /// </summary>
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised once per changed property with that property's name. A newly constructed object
        /// has no subscribers, so assignments made before anyone subscribes notify no one.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises PropertyChanging when at least one handler is attached and does nothing
        /// otherwise. It is virtual, so a subclass can change how the notice is sent.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Builds a new PropertyChangedEventArgs per call holding the given name, unlike the
        /// changing notice, which reuses one instance. With no handler attached, nothing is
        /// allocated.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Row of dbo.TINCMARCAFOCOD keyed by eight columns together: cgroupcomp, ccompany,
    /// cidincmarcafoco, cidincmarcafocod, cano, cmes, ccanal and cestable. All other columns are
    /// nullable, so a row can be stored with only its key filled.
    /// </summary>
    [System.Data.Linq.Mapping.TableAttribute(Name="dbo.TINCMARCAFOCOD")]
    public class TINCMARCAFOCOD : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// Same empty-named changing args as the other classes use, but each class holds its own
        /// static copy.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
        private int _cgroupcomp;
        
        private string _ccompany;
        
        /// <summary>
        /// Key part whose name also appears as a key of TINCMARCAFOCO; here it sits beside
        /// cidincmarcafocod, which only this table has.
        /// </summary>
        private int _cidincmarcafoco;
        
        private int _cidincmarcafocod;
        
        /// <summary>
        /// Decimal(4,0) column held in a C# decimal. The field accepts values such as 10000 that
        /// exceed the column's four whole digits.
        /// </summary>
        private decimal _cano;
        
        /// <summary>
        /// Decimal(2,0): the column keeps whole numbers of at most two digits, while the field
        /// accepts any decimal.
        /// </summary>
        private decimal _cmes;
        
        private string _ccanal;
        
        private string _cestable;
        
        private string _cproveedor;
        
        private string _cgrupo;
        
        private string _csubgrupo;
        
        private string _cproducto;
        
        private string _cmarca;
        
        /// <summary>
        /// A VarChar(1) column read as a nullable char, so the property holds one character or
        /// null, never a longer string.
        /// </summary>
        private System.Nullable<char> _ctodos;
        
        /// <summary>
        /// Nullable decimal whose column keeps two fractional digits; null and 0 are distinct
        /// values here.
        /// </summary>
        private System.Nullable<decimal> _cporcactivamin;
        
        private System.Nullable<System.DateTime> _cdateadd;
        
        private string _cuseradd;
        
        /// <summary>
        /// Same name as the key of TINCMARCAFOCODD, but nullable here and not part of this table's
        /// key.
        /// </summary>
        private System.Nullable<int> _cconjunto;
        
        private string _cconjuntodesc;
        
        /// <summary>
        /// The int and decimal keys start at 0 and the string keys at null, and every nullable
        /// field starts null; nothing is raised until a setter runs.
        /// </summary>
        public TINCMARCAFOCOD()
        {
        }
        
        /// <summary>
        /// First of eight key columns. LINQ to SQL treats all eight together as the object's
        /// identity, so two objects that differ only in cmes, 1 against 2, are different rows.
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
                if ((this._cgroupcomp != value))
                {
                    this.SendPropertyChanging();
                    this._cgroupcomp = value;
                    this.SendPropertyChanged("cgroupcomp");
                }
            }
        }
        
        /// <summary>
        /// NVarChar(10) key, a Unicode column unlike the VarChar keys ccanal and cestable.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidincmarcafoco", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
                    this.SendPropertyChanging();
                    this._cidincmarcafoco = value;
                    this.SendPropertyChanged("cidincmarcafoco");
                }
            }
        }
        
        /// <summary>
        /// Key column only this table has; together with the other seven it tells apart rows that
        /// share cidincmarcafoco.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidincmarcafocod", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
                    this.SendPropertyChanging();
                    this._cidincmarcafocod = value;
                    this.SendPropertyChanged("cidincmarcafocod");
                }
            }
        }
        
        /// <summary>
        /// Decimal key that is part of the composite identity, so changing it on a loaded object
        /// changes which row the object stands for.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cano", DbType="Decimal(4,0) NOT NULL", IsPrimaryKey=true)]
        public decimal cano
        {
            get
            {
                return this._cano;
            }
            set
            {
                // decimal != compares numeric value and ignores scale, so assigning 3m over 3.0m
                // raises nothing and keeps the stored representation.
                if ((this._cano != value))
                {
                    this.SendPropertyChanging();
                    this._cano = value;
                    this.SendPropertyChanged("cano");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cmes", DbType="Decimal(2,0) NOT NULL", IsPrimaryKey=true)]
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
                    this.SendPropertyChanging();
                    this._cmes = value;
                    this.SendPropertyChanged("cmes");
                }
            }
        }
        
        /// <summary>
        /// VarChar(10) key with CanBeNull=false, like cestable below.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccanal", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
                    this.SendPropertyChanging();
                    this._ccanal = value;
                    this.SendPropertyChanged("ccanal");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cestable", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
                    this.SendPropertyChanging();
                    this._cestable = value;
                    this.SendPropertyChanged("cestable");
                }
            }
        }
        
        /// <summary>
        /// Non-key VarChar(5) with no CanBeNull setting, so LINQ to SQL allows null for this
        /// string, as it does for cgrupo, csubgrupo, cproducto and cmarca.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._cproveedor = value;
                    this.SendPropertyChanged("cproveedor");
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
                    this.SendPropertyChanging();
                    this._cgrupo = value;
                    this.SendPropertyChanged("cgrupo");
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
                    this.SendPropertyChanging();
                    this._csubgrupo = value;
                    this.SendPropertyChanged("csubgrupo");
                }
            }
        }
        
        /// <summary>
        /// Nullable and outside the key here, while TINCMARCAFOCODD uses a cproducto column as a
        /// NOT NULL key.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._cproducto = value;
                    this.SendPropertyChanged("cproducto");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cmarca", DbType="VarChar(10)")]
        public string cmarca
        {
            get
            {
                return this._cmarca;
            }
            set
            {
                if ((this._cmarca != value))
                {
                    this.SendPropertyChanging();
                    this._cmarca = value;
                    this.SendPropertyChanged("cmarca");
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
                // Lifted comparison on char?: null to 'X' is a change, 'X' to 'X' is not, and 'x'
                // replacing 'X' is a change because char equality is case-sensitive.
                if ((this._ctodos != value))
                {
                    this.SendPropertyChanging();
                    this._ctodos = value;
                    this.SendPropertyChanged("ctodos");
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
                // Lifted != on decimal?: null against null is equal and null against 0 is not,
                // while 1.50m against 1.5m is equal, so that assignment raises no events.
                if ((this._cporcactivamin != value))
                {
                    this.SendPropertyChanging();
                    this._cporcactivamin = value;
                    this.SendPropertyChanged("cporcactivamin");
                }
            }
        }
        
        /// <summary>
        /// Plain SQL datetime column; it stores no DateTimeKind, so the Kind of an assigned value
        /// is not kept.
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
                // DateTime equality compares ticks and ignores Kind, so a Utc and a Local value
                // with the same ticks count as equal and raise nothing.
                if ((this._cdateadd != value))
                {
                    this.SendPropertyChanging();
                    this._cdateadd = value;
                    this.SendPropertyChanged("cdateadd");
                }
            }
        }
        
        /// <summary>
        /// NVarChar(20) text paired with cdateadd. This class never fills either one, so code that
        /// creates rows has to set them.
        /// </summary>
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
        
        /// <summary>
        /// Nullable counterpart of the key in TINCMARCAFOCODD; null means the row names no
        /// cconjunto.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cconjunto", DbType="Int")]
        public System.Nullable<int> cconjunto
        {
            get
            {
                return this._cconjunto;
            }
            set
            {
                // Comparison on int?: null to 0 raises both events, and 0 to 0 raises none.
                if ((this._cconjunto != value))
                {
                    this.SendPropertyChanging();
                    this._cconjunto = value;
                    this.SendPropertyChanged("cconjunto");
                }
            }
        }
        
        /// <summary>
        /// Optional VarChar(50) text stored next to cconjunto; the class does not keep the two
        /// consistent.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cconjuntodesc", DbType="VarChar(50)")]
        public string cconjuntodesc
        {
            get
            {
                return this._cconjuntodesc;
            }
            set
            {
                if ((this._cconjuntodesc != value))
                {
                    this.SendPropertyChanging();
                    this._cconjuntodesc = value;
                    this.SendPropertyChanged("cconjuntodesc");
                }
            }
        }
        
        /// <summary>
        /// Like the other classes, it receives the shared empty-named args before any property of
        /// this row changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual and fired only when a handler is attached; every setter in this class calls it
        /// before writing its field.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Every setter in this class calls it after its write, passing the property name as a
        /// literal, so renaming a property means editing that string too.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Row of dbo.TINCMARCAFOCO keyed by cgroupcomp, ccompany, cidincmarcafoco and
    /// cidgrupincentivar; the first three names also appear among TINCMARCAFOCOD's keys. Besides
    /// the keys it holds three numbered condition and amount pairs, a total, a percentage and two
    /// audit pairs, all nullable.
    /// </summary>
    [System.Data.Linq.Mapping.TableAttribute(Name="dbo.TINCMARCAFOCO")]
    public class TINCMARCAFOCO : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// Its own static copy of the empty-named changing args, shared by every instance of this
        /// class.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
        private int _cgroupcomp;
        
        private string _ccompany;
        
        private int _cidincmarcafoco;
        
        private int _cidgrupincentivar;
        
        /// <summary>
        /// VarChar(1) column read as char?, holding one character or null.
        /// </summary>
        private System.Nullable<char> _casesorgerente;
        
        /// <summary>
        /// Decimal(18,2) column: up to sixteen whole digits and two fractional digits, or null.
        /// </summary>
        private System.Nullable<decimal> _ccomisiontotal;
        
        /// <summary>
        /// The suffixes 1, 2 and 3 match those of ccomision1pag to ccomision3pag; the class treats
        /// all six as independent columns.
        /// </summary>
        private string _ccondicionobjvtas1;
        
        private string _ccondicionobjvtas2;
        
        private string _ccondicionobjvtas3;
        
        private System.Nullable<decimal> _ccomision1pag;
        
        private System.Nullable<decimal> _ccomision2pag;
        
        private System.Nullable<decimal> _ccomision3pag;
        
        /// <summary>
        /// cdateadd and cuseradd, and cdateupd and cuserupd below, are plain nullable columns;
        /// nothing in this class sets them, so code that inserts or edits a row supplies them.
        /// </summary>
        private System.Nullable<System.DateTime> _cdateadd;
        
        private string _cuseradd;
        
        private System.Nullable<System.DateTime> _cdateupd;
        
        private string _cuserupd;
        
        /// <summary>
        /// Decimal(18,2) column, so a value such as 12.5 is kept with two fractional digits.
        /// </summary>
        private System.Nullable<decimal> _cporcvolventas;
        
        public TINCMARCAFOCO()
        {
        }
        
        /// <summary>
        /// One of four key columns; the four values together form this object's identity for LINQ
        /// to SQL.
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
                if ((this._cgroupcomp != value))
                {
                    this.SendPropertyChanging();
                    this._cgroupcomp = value;
                    this.SendPropertyChanged("cgroupcomp");
                }
            }
        }
        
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidincmarcafoco", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
                    this.SendPropertyChanging();
                    this._cidincmarcafoco = value;
                    this.SendPropertyChanged("cidincmarcafoco");
                }
            }
        }
        
        /// <summary>
        /// Fourth key column, found only in this table among the three classes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidgrupincentivar", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_casesorgerente", DbType="VarChar(1)")]
        public System.Nullable<char> casesorgerente
        {
            get
            {
                return this._casesorgerente;
            }
            set
            {
                // Lifted char? comparison: null replacing null raises nothing, while null
                // replacing 'S' raises both events.
                if ((this._casesorgerente != value))
                {
                    this.SendPropertyChanging();
                    this._casesorgerente = value;
                    this.SendPropertyChanged("casesorgerente");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccomisiontotal", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> ccomisiontotal
        {
            get
            {
                return this._ccomisiontotal;
            }
            set
            {
                // Lifted decimal? comparison, so null replacing 0 counts as a change and 0
                // replacing 0.00 does not.
                if ((this._ccomisiontotal != value))
                {
                    this.SendPropertyChanging();
                    this._ccomisiontotal = value;
                    this.SendPropertyChanged("ccomisiontotal");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccondicionobjvtas1", DbType="VarChar(100)")]
        public string ccondicionobjvtas1
        {
            get
            {
                return this._ccondicionobjvtas1;
            }
            set
            {
                // Ordinal string comparison: "" replacing null is a change and raises both events,
                // although both may look empty on screen.
                if ((this._ccondicionobjvtas1 != value))
                {
                    this.SendPropertyChanging();
                    this._ccondicionobjvtas1 = value;
                    this.SendPropertyChanged("ccondicionobjvtas1");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccondicionobjvtas2", DbType="VarChar(100)")]
        public string ccondicionobjvtas2
        {
            get
            {
                return this._ccondicionobjvtas2;
            }
            set
            {
                if ((this._ccondicionobjvtas2 != value))
                {
                    this.SendPropertyChanging();
                    this._ccondicionobjvtas2 = value;
                    this.SendPropertyChanged("ccondicionobjvtas2");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccondicionobjvtas3", DbType="VarChar(100)")]
        public string ccondicionobjvtas3
        {
            get
            {
                return this._ccondicionobjvtas3;
            }
            set
            {
                if ((this._ccondicionobjvtas3 != value))
                {
                    this.SendPropertyChanging();
                    this._ccondicionobjvtas3 = value;
                    this.SendPropertyChanged("ccondicionobjvtas3");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccomision1pag", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> ccomision1pag
        {
            get
            {
                return this._ccomision1pag;
            }
            set
            {
                if ((this._ccomision1pag != value))
                {
                    this.SendPropertyChanging();
                    this._ccomision1pag = value;
                    this.SendPropertyChanged("ccomision1pag");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccomision2pag", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> ccomision2pag
        {
            get
            {
                return this._ccomision2pag;
            }
            set
            {
                if ((this._ccomision2pag != value))
                {
                    this.SendPropertyChanging();
                    this._ccomision2pag = value;
                    this.SendPropertyChanged("ccomision2pag");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccomision3pag", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> ccomision3pag
        {
            get
            {
                return this._ccomision3pag;
            }
            set
            {
                if ((this._ccomision3pag != value))
                {
                    this.SendPropertyChanging();
                    this._ccomision3pag = value;
                    this.SendPropertyChanged("ccomision3pag");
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
                // Comparison on DateTime? by ticks: assigning DateTime.Now again a moment later is
                // a change, since the ticks differ.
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
                // Like the other strings, compared ordinally, so a change in letter case alone
                // raises the events.
                if ((this._cuserupd != value))
                {
                    this.SendPropertyChanging();
                    this._cuserupd = value;
                    this.SendPropertyChanged("cuserupd");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cporcvolventas", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> cporcvolventas
        {
            get
            {
                return this._cporcvolventas;
            }
            set
            {
                if ((this._cporcvolventas != value))
                {
                    this.SendPropertyChanging();
                    this._cporcvolventas = value;
                    this.SendPropertyChanged("cporcvolventas");
                }
            }
        }
        
        /// <summary>
        /// Receives the shared empty-named args before any of this row's properties change.
        /// </summary>
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised with the changed property's name after each effective assignment.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Fires only when a handler is attached and is called by every setter before it writes.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Creates a new args object per call with the name passed by the setter, which passes it
        /// as a literal string.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
