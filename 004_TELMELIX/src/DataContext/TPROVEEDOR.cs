/*
 * Maps each row of the dbo.TPROVEEDOR table to a TPROVEEDOR instance for LINQ to SQL. Each column
 * is one property backed by a private field of the matching CLR type. A row is identified by three
 * string columns together: cproveedor, c_rif and ccompany, all marked IsPrimaryKey. Every setter
 * runs the same sequence: do nothing if the value is unchanged, call the Changing partial hook,
 * raise PropertyChanging, store the value, raise PropertyChanged with the property name, then call
 * the Changed hook. A tracking DataContext learns of edits through these events, so writes made
 * from inside the class must go through the properties and not the fields, or they will not be
 * saved.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace TELMELIX.DataContext
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TPROVEEDOR")]
	public partial class TPROVEEDOR : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One argument object is shared by every PropertyChanging event raised by every instance.
		/// Its property name is the empty string, so listeners learn only that this entity is about
		/// to change, not which column. Reusing it avoids an allocation on each write, and it can
		/// be shared because its PropertyName is read-only.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the first key column. The mapping names it as Storage, so LINQ to SQL
		/// writes it directly when loading a row, and a load raises neither the hooks nor the
		/// events.
		/// </summary>
		private string _cproveedor;
		
		/// <summary>
		/// Backing field for the second key column. Like the other key fields, it holds null on a
		/// new instance until the property is set.
		/// </summary>
		private string _c_rif;
		
		private string _c_nit;
		
		/// <summary>
		/// Holds one character, or null for SQL NULL. It pairs with a one-character VarChar column.
		/// </summary>
		private System.Nullable<char> _clinea;
		
		private string _c_nomb_comer;
		
		private string _c_nomb_fiscal;
		
		private string _c_nomb_abreviado;
		
		private string _c_direcc_comer;
		
		private string _c_direcc_fiscal;
		
		private string _c_telefono;
		
		private string _c_fax;
		
		private string _c_email;
		
		private string _c_www;
		
		private string _c_inf_replegal;
		
		/// <summary>
		/// Nullable DateTime fields such as this one start as null, which is stored as SQL NULL
		/// unless a value is assigned.
		/// </summary>
		private System.Nullable<System.DateTime> _c_fech_inicio;
		
		private string _c_tip_contribuy;
		
		/// <summary>
		/// Nullable int fields map to Int columns. Null and 0 are distinct values here and in the
		/// database.
		/// </summary>
		private System.Nullable<int> _c_saldo;
		
		private System.Nullable<int> _c_dia_credito;
		
		private System.Nullable<int> _c_des_ppago;
		
		/// <summary>
		/// First of seven string fields, _c_lun_visita through _c_dom_visita. Each backs its own
		/// VarChar(50) column, and they share no state.
		/// </summary>
		private string _c_lun_visita;
		
		private string _c_mar_visita;
		
		private string _c_mie_visita;
		
		private string _c_jue_visita;
		
		private string _c_vie_visita;
		
		private string _c_sab_visita;
		
		private string _c_dom_visita;
		
		/// <summary>
		/// First of seven fields, _c_lun_despa through _c_dom_despa. The fourth is spelled
		/// _c_juev_despa, unlike _c_jue_visita above, and its property and hook names use the same
		/// spelling.
		/// </summary>
		private string _c_lun_despa;
		
		private string _c_mar_despa;
		
		private string _c_mie_despa;
		
		private string _c_juev_despa;
		
		private string _c_vie_despa;
		
		private string _c_sab_despa;
		
		private string _c_dom_despa;
		
		/// <summary>
		/// Nullable byte fields map to TinyInt columns, so their values run from 0 to 255, or null.
		/// </summary>
		private System.Nullable<byte> _c_activo;
		
		private string _c_info_cont_1;
		
		private string _c_info_cont_2;
		
		private string _c_info_cont_3;
		
		private string _ctcount;
		
		private string _cauxiliar;
		
		private string _c_banco_1;
		
		private string _c_banco_2;
		
		private string _c_banco_3;
		
		private string _c_cuenta_1;
		
		private string _c_cuenta_2;
		
		private string _c_cuenta_3;
		
		private string _c_notas;
		
		private System.Nullable<byte> _c_nuevo_web;
		
		private System.Nullable<byte> _c_nuevo_win;
		
		/// <summary>
		/// This field and the five after it (_cuserdel, _cdatedel, _cdateupd, _cuserupd, _cdateadd,
		/// _cuseradd) are plain stored values. This class never fills them in itself.
		/// </summary>
		private System.Nullable<byte> _cdelete;
		
		private string _cuserdel;
		
		private System.Nullable<System.DateTime> _cdatedel;
		
		private System.Nullable<System.DateTime> _cdateupd;
		
		private string _cuserupd;
		
		private System.Nullable<System.DateTime> _cdateadd;
		
		private string _cuseradd;
		
		private System.Nullable<int> _c_num_pedi;
		
		private System.Nullable<byte> _c_edit_2;
		
		private System.Nullable<int> _c_limt_credit;
		
		private System.Nullable<byte> _c_edit_1;
		
		/// <summary>
		/// Nullable decimal fields take their scale from the DbType of their column: two decimals
		/// for Decimal(18,2) and (10,2), whole numbers for Decimal(18,0).
		/// </summary>
		private System.Nullable<decimal> _cporcinvendible;
		
		private System.Nullable<decimal> _cporincvolcomp;
		
		private System.Nullable<int> _c_tipvisita;
		
		private System.Nullable<int> _c_inventminp;
		
		private System.Nullable<decimal> _cdiasdespa;
		
		private System.Nullable<decimal> _cfrecuenciatmpo;
		
		private System.Nullable<System.DateTime> _c_fech_ultimo;
		
		/// <summary>
		/// Backing field for the third key column. It must hold a value before an insert, since the
		/// column is NOT NULL.
		/// </summary>
		private string _ccompany;
		
		private string _cgrupovta;
		
		private System.Nullable<byte> _cglobal;
		
		private System.Nullable<decimal> _ccliente;
		
		private string _ccatproveedor;
		
		private System.Nullable<byte> _cpjuridica;
		
		private System.Nullable<byte> _cdomiciliada;
		
		private string _ctcountcxc;
		
		private System.Nullable<decimal> _cporcenreteniva;
		
		private System.Nullable<byte> _casignado;
		
		private System.Nullable<decimal> _cpordevmalestado;
		
		private System.Nullable<byte> _cnotarecojo;
		
		private System.Nullable<decimal> _cporcmalsodica;
		
		private System.Nullable<decimal> _cidauxiliarcont;
		
		private System.Nullable<decimal> _cfactorinvmin;
		
		private System.Nullable<decimal> _cfactorinvmax;
		
		/// <summary>
		/// Plain byte, not nullable, because its column is TinyInt NOT NULL. A new instance holds 0
		/// here until the property is set.
		/// </summary>
		private byte _c_interfaz_nestle;
		
		/// <summary>
		/// Also a plain byte for a NOT NULL column. It defaults to 0 and is independent of the
		/// field above.
		/// </summary>
		private byte _c_interfaz_nestle_usuario;
		
    #region Definiciones de extensibilidad
    /// <summary>
    /// Each column has a Changing hook, which receives the incoming value while the field still
    /// holds the old one. It also has a Changed hook, called after both events. A partial method
    /// that is only declared has its calls removed at compile time, so these hooks cost nothing
    /// until given a body. OnCreated is the only hook not tied to a column.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// A Changing hook that throws stops the write before any event is raised or the field is
    /// touched. The instance keeps its old value, and listeners see nothing.
    /// </summary>
    partial void OncproveedorChanging(string value);
    partial void OncproveedorChanged();
    partial void Onc_rifChanging(string value);
    partial void Onc_rifChanged();
    partial void Onc_nitChanging(string value);
    partial void Onc_nitChanged();
    /// <summary>
    /// Hook parameters use the exact type of their property. Hooks for nullable columns like this
    /// one must handle null as well as a character.
    /// </summary>
    partial void OnclineaChanging(System.Nullable<char> value);
    partial void OnclineaChanged();
    partial void Onc_nomb_comerChanging(string value);
    partial void Onc_nomb_comerChanged();
    partial void Onc_nomb_fiscalChanging(string value);
    partial void Onc_nomb_fiscalChanged();
    partial void Onc_nomb_abreviadoChanging(string value);
    partial void Onc_nomb_abreviadoChanged();
    partial void Onc_direcc_comerChanging(string value);
    partial void Onc_direcc_comerChanged();
    partial void Onc_direcc_fiscalChanging(string value);
    partial void Onc_direcc_fiscalChanged();
    partial void Onc_telefonoChanging(string value);
    partial void Onc_telefonoChanged();
    partial void Onc_faxChanging(string value);
    partial void Onc_faxChanged();
    partial void Onc_emailChanging(string value);
    partial void Onc_emailChanged();
    partial void Onc_wwwChanging(string value);
    partial void Onc_wwwChanged();
    partial void Onc_inf_replegalChanging(string value);
    partial void Onc_inf_replegalChanged();
    partial void Onc_fech_inicioChanging(System.Nullable<System.DateTime> value);
    partial void Onc_fech_inicioChanged();
    partial void Onc_tip_contribuyChanging(string value);
    partial void Onc_tip_contribuyChanged();
    partial void Onc_saldoChanging(System.Nullable<int> value);
    partial void Onc_saldoChanged();
    partial void Onc_dia_creditoChanging(System.Nullable<int> value);
    partial void Onc_dia_creditoChanged();
    partial void Onc_des_ppagoChanging(System.Nullable<int> value);
    partial void Onc_des_ppagoChanged();
    partial void Onc_lun_visitaChanging(string value);
    partial void Onc_lun_visitaChanged();
    partial void Onc_mar_visitaChanging(string value);
    partial void Onc_mar_visitaChanged();
    partial void Onc_mie_visitaChanging(string value);
    partial void Onc_mie_visitaChanged();
    partial void Onc_jue_visitaChanging(string value);
    partial void Onc_jue_visitaChanged();
    partial void Onc_vie_visitaChanging(string value);
    partial void Onc_vie_visitaChanged();
    partial void Onc_sab_visitaChanging(string value);
    partial void Onc_sab_visitaChanged();
    partial void Onc_dom_visitaChanging(string value);
    partial void Onc_dom_visitaChanged();
    partial void Onc_lun_despaChanging(string value);
    partial void Onc_lun_despaChanged();
    partial void Onc_mar_despaChanging(string value);
    partial void Onc_mar_despaChanged();
    partial void Onc_mie_despaChanging(string value);
    partial void Onc_mie_despaChanged();
    partial void Onc_juev_despaChanging(string value);
    partial void Onc_juev_despaChanged();
    partial void Onc_vie_despaChanging(string value);
    partial void Onc_vie_despaChanged();
    partial void Onc_sab_despaChanging(string value);
    partial void Onc_sab_despaChanged();
    partial void Onc_dom_despaChanging(string value);
    partial void Onc_dom_despaChanged();
    partial void Onc_activoChanging(System.Nullable<byte> value);
    partial void Onc_activoChanged();
    partial void Onc_info_cont_1Changing(string value);
    partial void Onc_info_cont_1Changed();
    partial void Onc_info_cont_2Changing(string value);
    partial void Onc_info_cont_2Changed();
    partial void Onc_info_cont_3Changing(string value);
    partial void Onc_info_cont_3Changed();
    partial void OnctcountChanging(string value);
    partial void OnctcountChanged();
    partial void OncauxiliarChanging(string value);
    partial void OncauxiliarChanged();
    partial void Onc_banco_1Changing(string value);
    partial void Onc_banco_1Changed();
    partial void Onc_banco_2Changing(string value);
    partial void Onc_banco_2Changed();
    partial void Onc_banco_3Changing(string value);
    partial void Onc_banco_3Changed();
    partial void Onc_cuenta_1Changing(string value);
    partial void Onc_cuenta_1Changed();
    partial void Onc_cuenta_2Changing(string value);
    partial void Onc_cuenta_2Changed();
    partial void Onc_cuenta_3Changing(string value);
    partial void Onc_cuenta_3Changed();
    partial void Onc_notasChanging(string value);
    partial void Onc_notasChanged();
    partial void Onc_nuevo_webChanging(System.Nullable<byte> value);
    partial void Onc_nuevo_webChanged();
    partial void Onc_nuevo_winChanging(System.Nullable<byte> value);
    partial void Onc_nuevo_winChanged();
    partial void OncdeleteChanging(System.Nullable<byte> value);
    partial void OncdeleteChanged();
    partial void OncuserdelChanging(string value);
    partial void OncuserdelChanged();
    partial void OncdatedelChanging(System.Nullable<System.DateTime> value);
    partial void OncdatedelChanged();
    partial void OncdateupdChanging(System.Nullable<System.DateTime> value);
    partial void OncdateupdChanged();
    partial void OncuserupdChanging(string value);
    partial void OncuserupdChanged();
    partial void OncdateaddChanging(System.Nullable<System.DateTime> value);
    partial void OncdateaddChanged();
    partial void OncuseraddChanging(string value);
    partial void OncuseraddChanged();
    partial void Onc_num_pediChanging(System.Nullable<int> value);
    partial void Onc_num_pediChanged();
    partial void Onc_edit_2Changing(System.Nullable<byte> value);
    partial void Onc_edit_2Changed();
    partial void Onc_limt_creditChanging(System.Nullable<int> value);
    partial void Onc_limt_creditChanged();
    partial void Onc_edit_1Changing(System.Nullable<byte> value);
    partial void Onc_edit_1Changed();
    partial void OncporcinvendibleChanging(System.Nullable<decimal> value);
    partial void OncporcinvendibleChanged();
    partial void OncporincvolcompChanging(System.Nullable<decimal> value);
    partial void OncporincvolcompChanged();
    partial void Onc_tipvisitaChanging(System.Nullable<int> value);
    partial void Onc_tipvisitaChanged();
    partial void Onc_inventminpChanging(System.Nullable<int> value);
    partial void Onc_inventminpChanged();
    partial void OncdiasdespaChanging(System.Nullable<decimal> value);
    partial void OncdiasdespaChanged();
    partial void OncfrecuenciatmpoChanging(System.Nullable<decimal> value);
    partial void OncfrecuenciatmpoChanged();
    partial void Onc_fech_ultimoChanging(System.Nullable<System.DateTime> value);
    partial void Onc_fech_ultimoChanged();
    partial void OnccompanyChanging(string value);
    partial void OnccompanyChanged();
    partial void OncgrupovtaChanging(string value);
    partial void OncgrupovtaChanged();
    partial void OncglobalChanging(System.Nullable<byte> value);
    partial void OncglobalChanged();
    partial void OncclienteChanging(System.Nullable<decimal> value);
    partial void OncclienteChanged();
    partial void OnccatproveedorChanging(string value);
    partial void OnccatproveedorChanged();
    partial void OncpjuridicaChanging(System.Nullable<byte> value);
    partial void OncpjuridicaChanged();
    partial void OncdomiciliadaChanging(System.Nullable<byte> value);
    partial void OncdomiciliadaChanged();
    partial void OnctcountcxcChanging(string value);
    partial void OnctcountcxcChanged();
    partial void OncporcenretenivaChanging(System.Nullable<decimal> value);
    partial void OncporcenretenivaChanged();
    partial void OncasignadoChanging(System.Nullable<byte> value);
    partial void OncasignadoChanged();
    partial void OncpordevmalestadoChanging(System.Nullable<decimal> value);
    partial void OncpordevmalestadoChanged();
    partial void OncnotarecojoChanging(System.Nullable<byte> value);
    partial void OncnotarecojoChanged();
    partial void OncporcmalsodicaChanging(System.Nullable<decimal> value);
    partial void OncporcmalsodicaChanged();
    partial void OncidauxiliarcontChanging(System.Nullable<decimal> value);
    partial void OncidauxiliarcontChanged();
    partial void OncfactorinvminChanging(System.Nullable<decimal> value);
    partial void OncfactorinvminChanged();
    partial void OncfactorinvmaxChanging(System.Nullable<decimal> value);
    partial void OncfactorinvmaxChanged();
    /// <summary>
    /// These two hooks take a plain byte, not a nullable one, matching the NOT NULL columns they
    /// serve.
    /// </summary>
    partial void Onc_interfaz_nestleChanging(byte value);
    partial void Onc_interfaz_nestleChanged();
    partial void Onc_interfaz_nestle_usuarioChanging(byte value);
    partial void Onc_interfaz_nestle_usuarioChanged();
    #endregion
		
		/// <summary>
		/// Leaves every field at its CLR default (strings and nullable values null, the two plain
		/// byte columns 0), then calls OnCreated. LINQ to SQL uses this same constructor when it
		/// materialises rows and writes the stored values into the fields afterwards. So whatever
		/// OnCreated sets is overwritten for loaded rows and survives only on new instances.
		/// </summary>
		public TPROVEEDOR()
		{
			OnCreated();
		}
		
		/// <summary>
		/// First of the three primary-key columns. With c_rif and ccompany it identifies a row, so
		/// a DataContext treats two instances with equal values in all three as the same row. LINQ
		/// to SQL rejects, at SubmitChanges, a change to an identity member of a tracked entity.
		/// Set this only on a new instance, before it is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cproveedor", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string cproveedor
		{
			get
			{
				// Returns the field as stored. On a new instance that is null, even though the
				// column is declared NOT NULL.
				return this._cproveedor;
			}
			set
			{
				// String != compares the characters ordinally. Assigning an equal string from
				// another source is therefore a no-op with no events, while "a1" to "A1" counts as
				// a change. Null to null is a no-op, and null to "" is a change.
				if ((this._cproveedor != value))
				{
					// The hook runs with the new value while the field still holds the old one, so
					// it can compare the two or throw to refuse the write.
					this.OncproveedorChanging(value);
					// Raised before the assignment so that any listener that copies the entity's
					// state at this moment, as a change tracker does, still sees the old value.
					this.SendPropertyChanging();
					this._cproveedor = value;
					// The string must match the property name exactly, because bindings find the
					// property by it. Renaming the property means updating this literal as well.
					this.SendPropertyChanged("cproveedor");
					// Runs last, after listeners have been told. The hook sees the stored value,
					// and bound views have already been updated.
					this.OncproveedorChanged();
				}
			}
		}
		
		/// <summary>
		/// Second key column. The setter does not reject null even though the mapping says
		/// CanBeNull=false. A null here is caught only when the row reaches the NOT NULL column in
		/// the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_rif", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string c_rif
		{
			get
			{
				return this._c_rif;
			}
			set
			{
				// Once the entity is tracked, the same rule as for cproveedor applies: a value
				// that differs from the loaded one is refused when changes are submitted.
				if ((this._c_rif != value))
				{
					this.Onc_rifChanging(value);
					this.SendPropertyChanging();
					this._c_rif = value;
					this.SendPropertyChanged("c_rif");
					this.Onc_rifChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable text of up to 20 characters. The setter does not check length, so a
		/// 21-character value is accepted here and meets the limit only in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_nit", DbType="VarChar(20)")]
		public string c_nit
		{
			get
			{
				return this._c_nit;
			}
			set
			{
				if ((this._c_nit != value))
				{
					this.Onc_nitChanging(value);
					this.SendPropertyChanging();
					this._c_nit = value;
					this.SendPropertyChanged("c_nit");
					this.Onc_nitChanged();
				}
			}
		}
		
		/// <summary>
		/// A nullable char mapped to a one-character VarChar column. LINQ to SQL converts between
		/// the char and a one-character string, and null between C# and SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clinea", DbType="VarChar(1)")]
		public System.Nullable<char> clinea
		{
			get
			{
				return this._clinea;
			}
			set
			{
				// Lifted != on char? treats null to 'A' and 'A' to 'B' as changes, while 'A' to
				// 'A' and null to null are no-ops.
				if ((this._clinea != value))
				{
					this.OnclineaChanging(value);
					this.SendPropertyChanging();
					this._clinea = value;
					this.SendPropertyChanged("clinea");
					this.OnclineaChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-Unicode column. Characters that the database code page cannot represent may be
		/// altered when stored, unlike the NVarChar columns further down, such as c_notas.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_nomb_comer", DbType="VarChar(255)")]
		public string c_nomb_comer
		{
			get
			{
				return this._c_nomb_comer;
			}
			set
			{
				if ((this._c_nomb_comer != value))
				{
					this.Onc_nomb_comerChanging(value);
					this.SendPropertyChanging();
					this._c_nomb_comer = value;
					this.SendPropertyChanged("c_nomb_comer");
					this.Onc_nomb_comerChanged();
				}
			}
		}
		
		/// <summary>
		/// Same shape as c_nomb_comer: nullable VarChar(255), with length enforced only by the
		/// database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_nomb_fiscal", DbType="VarChar(255)")]
		public string c_nomb_fiscal
		{
			get
			{
				return this._c_nomb_fiscal;
			}
			set
			{
				if ((this._c_nomb_fiscal != value))
				{
					this.Onc_nomb_fiscalChanging(value);
					this.SendPropertyChanging();
					this._c_nomb_fiscal = value;
					this.SendPropertyChanged("c_nomb_fiscal");
					this.Onc_nomb_fiscalChanged();
				}
			}
		}
		
		/// <summary>
		/// Shorter limit than the two name columns above: 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_nomb_abreviado", DbType="VarChar(50)")]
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
					this.Onc_nomb_abreviadoChanging(value);
					this.SendPropertyChanging();
					this._c_nomb_abreviado = value;
					this.SendPropertyChanged("c_nomb_abreviado");
					this.Onc_nomb_abreviadoChanged();
				}
			}
		}
		
		/// <summary>
		/// First of two VarChar(255) properties, c_direcc_comer and c_direcc_fiscal. Each keeps its
		/// own value, and nothing copies one into the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_direcc_comer", DbType="VarChar(255)")]
		public string c_direcc_comer
		{
			get
			{
				return this._c_direcc_comer;
			}
			set
			{
				if ((this._c_direcc_comer != value))
				{
					this.Onc_direcc_comerChanging(value);
					this.SendPropertyChanging();
					this._c_direcc_comer = value;
					this.SendPropertyChanged("c_direcc_comer");
					this.Onc_direcc_comerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_direcc_fiscal", DbType="VarChar(255)")]
		public string c_direcc_fiscal
		{
			get
			{
				return this._c_direcc_fiscal;
			}
			set
			{
				if ((this._c_direcc_fiscal != value))
				{
					this.Onc_direcc_fiscalChanging(value);
					this.SendPropertyChanging();
					this._c_direcc_fiscal = value;
					this.SendPropertyChanged("c_direcc_fiscal");
					this.Onc_direcc_fiscalChanged();
				}
			}
		}
		
		/// <summary>
		/// c_telefono, c_fax, c_email and c_www all map to 100-character VarChar columns. The
		/// setters do no format checking of any kind; any string up to the limit is stored as
		/// given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_telefono", DbType="VarChar(100)")]
		public string c_telefono
		{
			get
			{
				return this._c_telefono;
			}
			set
			{
				if ((this._c_telefono != value))
				{
					this.Onc_telefonoChanging(value);
					this.SendPropertyChanging();
					this._c_telefono = value;
					this.SendPropertyChanged("c_telefono");
					this.Onc_telefonoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_fax", DbType="VarChar(100)")]
		public string c_fax
		{
			get
			{
				return this._c_fax;
			}
			set
			{
				if ((this._c_fax != value))
				{
					this.Onc_faxChanging(value);
					this.SendPropertyChanging();
					this._c_fax = value;
					this.SendPropertyChanged("c_fax");
					this.Onc_faxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_email", DbType="VarChar(100)")]
		public string c_email
		{
			get
			{
				return this._c_email;
			}
			set
			{
				if ((this._c_email != value))
				{
					this.Onc_emailChanging(value);
					this.SendPropertyChanging();
					this._c_email = value;
					this.SendPropertyChanged("c_email");
					this.Onc_emailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_www", DbType="VarChar(100)")]
		public string c_www
		{
			get
			{
				return this._c_www;
			}
			set
			{
				if ((this._c_www != value))
				{
					this.Onc_wwwChanging(value);
					this.SendPropertyChanging();
					this._c_www = value;
					this.SendPropertyChanged("c_www");
					this.Onc_wwwChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable VarChar(255). An empty string and null are different values, and switching
		/// between them raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_inf_replegal", DbType="VarChar(255)")]
		public string c_inf_replegal
		{
			get
			{
				return this._c_inf_replegal;
			}
			set
			{
				if ((this._c_inf_replegal != value))
				{
					this.Onc_inf_replegalChanging(value);
					this.SendPropertyChanging();
					this._c_inf_replegal = value;
					this.SendPropertyChanged("c_inf_replegal");
					this.Onc_inf_replegalChanged();
				}
			}
		}
		
		/// <summary>
		/// SQL Server DateTime keeps time only in steps of about 3.33 ms. A value read back after
		/// saving can therefore differ by a few milliseconds from the one assigned, and assigning
		/// the original again then counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_fech_inicio", DbType="DateTime")]
		public System.Nullable<System.DateTime> c_fech_inicio
		{
			get
			{
				return this._c_fech_inicio;
			}
			set
			{
				// DateTime equality compares ticks and ignores Kind. Moving from a Utc value to a
				// Local value with the same ticks is a no-op here.
				if ((this._c_fech_inicio != value))
				{
					this.Onc_fech_inicioChanging(value);
					this.SendPropertyChanging();
					this._c_fech_inicio = value;
					this.SendPropertyChanged("c_fech_inicio");
					this.Onc_fech_inicioChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable VarChar(10). A value of 11 characters or more fits the property but not the
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_tip_contribuy", DbType="VarChar(10)")]
		public string c_tip_contribuy
		{
			get
			{
				return this._c_tip_contribuy;
			}
			set
			{
				if ((this._c_tip_contribuy != value))
				{
					this.Onc_tip_contribuyChanging(value);
					this.SendPropertyChanging();
					this._c_tip_contribuy = value;
					this.SendPropertyChanged("c_tip_contribuy");
					this.Onc_tip_contribuyChanged();
				}
			}
		}
		
		/// <summary>
		/// Int column, so any value must lie between -2,147,483,648 and 2,147,483,647. The setter
		/// stores the int? as given, and null stays distinct from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_saldo", DbType="Int")]
		public System.Nullable<int> c_saldo
		{
			get
			{
				return this._c_saldo;
			}
			set
			{
				if ((this._c_saldo != value))
				{
					this.Onc_saldoChanging(value);
					this.SendPropertyChanging();
					this._c_saldo = value;
					this.SendPropertyChanged("c_saldo");
					this.Onc_saldoChanged();
				}
			}
		}
		
		/// <summary>
		/// Same Int mapping as c_saldo. Its value is not linked to any other property in this
		/// class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_dia_credito", DbType="Int")]
		public System.Nullable<int> c_dia_credito
		{
			get
			{
				return this._c_dia_credito;
			}
			set
			{
				if ((this._c_dia_credito != value))
				{
					this.Onc_dia_creditoChanging(value);
					this.SendPropertyChanging();
					this._c_dia_credito = value;
					this.SendPropertyChanged("c_dia_credito");
					this.Onc_dia_creditoChanged();
				}
			}
		}
		
		/// <summary>
		/// Another nullable Int column, independent of the two above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_des_ppago", DbType="Int")]
		public System.Nullable<int> c_des_ppago
		{
			get
			{
				return this._c_des_ppago;
			}
			set
			{
				if ((this._c_des_ppago != value))
				{
					this.Onc_des_ppagoChanging(value);
					this.SendPropertyChanging();
					this._c_des_ppago = value;
					this.SendPropertyChanged("c_des_ppago");
					this.Onc_des_ppagoChanged();
				}
			}
		}
		
		/// <summary>
		/// First of seven VarChar(50) properties, c_lun_visita through c_dom_visita, all with the
		/// same shape. Changing one raises events only under its own name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_lun_visita", DbType="VarChar(50)")]
		public string c_lun_visita
		{
			get
			{
				return this._c_lun_visita;
			}
			set
			{
				// Same ordinal string comparison as cproveedor: only a real difference in
				// characters, or a null/non-null switch, goes on to the hooks and events.
				if ((this._c_lun_visita != value))
				{
					this.Onc_lun_visitaChanging(value);
					this.SendPropertyChanging();
					this._c_lun_visita = value;
					this.SendPropertyChanged("c_lun_visita");
					this.Onc_lun_visitaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_mar_visita", DbType="VarChar(50)")]
		public string c_mar_visita
		{
			get
			{
				return this._c_mar_visita;
			}
			set
			{
				if ((this._c_mar_visita != value))
				{
					this.Onc_mar_visitaChanging(value);
					this.SendPropertyChanging();
					this._c_mar_visita = value;
					this.SendPropertyChanged("c_mar_visita");
					this.Onc_mar_visitaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_mie_visita", DbType="VarChar(50)")]
		public string c_mie_visita
		{
			get
			{
				return this._c_mie_visita;
			}
			set
			{
				if ((this._c_mie_visita != value))
				{
					this.Onc_mie_visitaChanging(value);
					this.SendPropertyChanging();
					this._c_mie_visita = value;
					this.SendPropertyChanged("c_mie_visita");
					this.Onc_mie_visitaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_jue_visita", DbType="VarChar(50)")]
		public string c_jue_visita
		{
			get
			{
				return this._c_jue_visita;
			}
			set
			{
				if ((this._c_jue_visita != value))
				{
					this.Onc_jue_visitaChanging(value);
					this.SendPropertyChanging();
					this._c_jue_visita = value;
					this.SendPropertyChanged("c_jue_visita");
					this.Onc_jue_visitaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_vie_visita", DbType="VarChar(50)")]
		public string c_vie_visita
		{
			get
			{
				return this._c_vie_visita;
			}
			set
			{
				if ((this._c_vie_visita != value))
				{
					this.Onc_vie_visitaChanging(value);
					this.SendPropertyChanging();
					this._c_vie_visita = value;
					this.SendPropertyChanged("c_vie_visita");
					this.Onc_vie_visitaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_sab_visita", DbType="VarChar(50)")]
		public string c_sab_visita
		{
			get
			{
				return this._c_sab_visita;
			}
			set
			{
				if ((this._c_sab_visita != value))
				{
					this.Onc_sab_visitaChanging(value);
					this.SendPropertyChanging();
					this._c_sab_visita = value;
					this.SendPropertyChanged("c_sab_visita");
					this.Onc_sab_visitaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_dom_visita", DbType="VarChar(50)")]
		public string c_dom_visita
		{
			get
			{
				return this._c_dom_visita;
			}
			set
			{
				if ((this._c_dom_visita != value))
				{
					this.Onc_dom_visitaChanging(value);
					this.SendPropertyChanging();
					this._c_dom_visita = value;
					this.SendPropertyChanged("c_dom_visita");
					this.Onc_dom_visitaChanged();
				}
			}
		}
		
		/// <summary>
		/// First of seven VarChar(50) properties, c_lun_despa through c_dom_despa, separate from
		/// the _visita set above. The two sets are not kept in step by this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_lun_despa", DbType="VarChar(50)")]
		public string c_lun_despa
		{
			get
			{
				return this._c_lun_despa;
			}
			set
			{
				if ((this._c_lun_despa != value))
				{
					this.Onc_lun_despaChanging(value);
					this.SendPropertyChanging();
					this._c_lun_despa = value;
					this.SendPropertyChanged("c_lun_despa");
					this.Onc_lun_despaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_mar_despa", DbType="VarChar(50)")]
		public string c_mar_despa
		{
			get
			{
				return this._c_mar_despa;
			}
			set
			{
				if ((this._c_mar_despa != value))
				{
					this.Onc_mar_despaChanging(value);
					this.SendPropertyChanging();
					this._c_mar_despa = value;
					this.SendPropertyChanged("c_mar_despa");
					this.Onc_mar_despaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_mie_despa", DbType="VarChar(50)")]
		public string c_mie_despa
		{
			get
			{
				return this._c_mie_despa;
			}
			set
			{
				if ((this._c_mie_despa != value))
				{
					this.Onc_mie_despaChanging(value);
					this.SendPropertyChanging();
					this._c_mie_despa = value;
					this.SendPropertyChanged("c_mie_despa");
					this.Onc_mie_despaChanged();
				}
			}
		}
		
		/// <summary>
		/// Spelled c_juev_despa in the column, property, field and both hooks. Code that builds
		/// these names from a pattern like the _visita ones will not find it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_juev_despa", DbType="VarChar(50)")]
		public string c_juev_despa
		{
			get
			{
				return this._c_juev_despa;
			}
			set
			{
				if ((this._c_juev_despa != value))
				{
					this.Onc_juev_despaChanging(value);
					this.SendPropertyChanging();
					this._c_juev_despa = value;
					this.SendPropertyChanged("c_juev_despa");
					this.Onc_juev_despaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_vie_despa", DbType="VarChar(50)")]
		public string c_vie_despa
		{
			get
			{
				return this._c_vie_despa;
			}
			set
			{
				if ((this._c_vie_despa != value))
				{
					this.Onc_vie_despaChanging(value);
					this.SendPropertyChanging();
					this._c_vie_despa = value;
					this.SendPropertyChanged("c_vie_despa");
					this.Onc_vie_despaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_sab_despa", DbType="VarChar(50)")]
		public string c_sab_despa
		{
			get
			{
				return this._c_sab_despa;
			}
			set
			{
				if ((this._c_sab_despa != value))
				{
					this.Onc_sab_despaChanging(value);
					this.SendPropertyChanging();
					this._c_sab_despa = value;
					this.SendPropertyChanged("c_sab_despa");
					this.Onc_sab_despaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_dom_despa", DbType="VarChar(50)")]
		public string c_dom_despa
		{
			get
			{
				return this._c_dom_despa;
			}
			set
			{
				if ((this._c_dom_despa != value))
				{
					this.Onc_dom_despaChanging(value);
					this.SendPropertyChanging();
					this._c_dom_despa = value;
					this.SendPropertyChanged("c_dom_despa");
					this.Onc_dom_despaChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so values run from 0 to 255. Null and 0 are different to the
		/// setter: moving from null to 0 raises both events and is saved as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_activo", DbType="TinyInt")]
		public System.Nullable<byte> c_activo
		{
			get
			{
				return this._c_activo;
			}
			set
			{
				// Lifted != on byte? treats null to 0 and 0 to 1 as changes, and 1 to 1 as a
				// no-op.
				if ((this._c_activo != value))
				{
					this.Onc_activoChanging(value);
					this.SendPropertyChanging();
					this._c_activo = value;
					this.SendPropertyChanged("c_activo");
					this.Onc_activoChanged();
				}
			}
		}
		
		/// <summary>
		/// First of three VarChar(255) properties, c_info_cont_1 to c_info_cont_3, each stored on
		/// its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_info_cont_1", DbType="VarChar(255)")]
		public string c_info_cont_1
		{
			get
			{
				return this._c_info_cont_1;
			}
			set
			{
				if ((this._c_info_cont_1 != value))
				{
					this.Onc_info_cont_1Changing(value);
					this.SendPropertyChanging();
					this._c_info_cont_1 = value;
					this.SendPropertyChanged("c_info_cont_1");
					this.Onc_info_cont_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_info_cont_2", DbType="VarChar(255)")]
		public string c_info_cont_2
		{
			get
			{
				return this._c_info_cont_2;
			}
			set
			{
				if ((this._c_info_cont_2 != value))
				{
					this.Onc_info_cont_2Changing(value);
					this.SendPropertyChanging();
					this._c_info_cont_2 = value;
					this.SendPropertyChanged("c_info_cont_2");
					this.Onc_info_cont_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_info_cont_3", DbType="VarChar(255)")]
		public string c_info_cont_3
		{
			get
			{
				return this._c_info_cont_3;
			}
			set
			{
				if ((this._c_info_cont_3 != value))
				{
					this.Onc_info_cont_3Changing(value);
					this.SendPropertyChanging();
					this._c_info_cont_3 = value;
					this.SendPropertyChanged("c_info_cont_3");
					this.Onc_info_cont_3Changed();
				}
			}
		}
		
		/// <summary>
		/// Nullable VarChar(50). Like every column here, its value is sent to the database exactly
		/// as set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctcount", DbType="VarChar(50)")]
		public string ctcount
		{
			get
			{
				return this._ctcount;
			}
			set
			{
				if ((this._ctcount != value))
				{
					this.OnctcountChanging(value);
					this.SendPropertyChanging();
					this._ctcount = value;
					this.SendPropertyChanged("ctcount");
					this.OnctcountChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable VarChar(50), independent of ctcount above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cauxiliar", DbType="VarChar(50)")]
		public string cauxiliar
		{
			get
			{
				return this._cauxiliar;
			}
			set
			{
				if ((this._cauxiliar != value))
				{
					this.OncauxiliarChanging(value);
					this.SendPropertyChanging();
					this._cauxiliar = value;
					this.SendPropertyChanged("cauxiliar");
					this.OncauxiliarChanged();
				}
			}
		}
		
		/// <summary>
		/// First of three VarChar(30) properties, c_banco_1 to c_banco_3. Their limit is shorter
		/// than that of the three c_cuenta columns that follow.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_banco_1", DbType="VarChar(30)")]
		public string c_banco_1
		{
			get
			{
				return this._c_banco_1;
			}
			set
			{
				if ((this._c_banco_1 != value))
				{
					this.Onc_banco_1Changing(value);
					this.SendPropertyChanging();
					this._c_banco_1 = value;
					this.SendPropertyChanged("c_banco_1");
					this.Onc_banco_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_banco_2", DbType="VarChar(30)")]
		public string c_banco_2
		{
			get
			{
				return this._c_banco_2;
			}
			set
			{
				if ((this._c_banco_2 != value))
				{
					this.Onc_banco_2Changing(value);
					this.SendPropertyChanging();
					this._c_banco_2 = value;
					this.SendPropertyChanged("c_banco_2");
					this.Onc_banco_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_banco_3", DbType="VarChar(30)")]
		public string c_banco_3
		{
			get
			{
				return this._c_banco_3;
			}
			set
			{
				if ((this._c_banco_3 != value))
				{
					this.Onc_banco_3Changing(value);
					this.SendPropertyChanging();
					this._c_banco_3 = value;
					this.SendPropertyChanged("c_banco_3");
					this.Onc_banco_3Changed();
				}
			}
		}
		
		/// <summary>
		/// First of three VarChar(50) properties, c_cuenta_1 to c_cuenta_3. Nothing here pairs a
		/// c_cuenta value with the matching c_banco value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_cuenta_1", DbType="VarChar(50)")]
		public string c_cuenta_1
		{
			get
			{
				return this._c_cuenta_1;
			}
			set
			{
				if ((this._c_cuenta_1 != value))
				{
					this.Onc_cuenta_1Changing(value);
					this.SendPropertyChanging();
					this._c_cuenta_1 = value;
					this.SendPropertyChanged("c_cuenta_1");
					this.Onc_cuenta_1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_cuenta_2", DbType="VarChar(50)")]
		public string c_cuenta_2
		{
			get
			{
				return this._c_cuenta_2;
			}
			set
			{
				if ((this._c_cuenta_2 != value))
				{
					this.Onc_cuenta_2Changing(value);
					this.SendPropertyChanging();
					this._c_cuenta_2 = value;
					this.SendPropertyChanged("c_cuenta_2");
					this.Onc_cuenta_2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_cuenta_3", DbType="VarChar(50)")]
		public string c_cuenta_3
		{
			get
			{
				return this._c_cuenta_3;
			}
			set
			{
				if ((this._c_cuenta_3 != value))
				{
					this.Onc_cuenta_3Changing(value);
					this.SendPropertyChanging();
					this._c_cuenta_3 = value;
					this.SendPropertyChanged("c_cuenta_3");
					this.Onc_cuenta_3Changed();
				}
			}
		}
		
		/// <summary>
		/// NVarChar, so any Unicode text is kept. The limit of 255 counts characters, not bytes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_notas", DbType="NVarChar(255)")]
		public string c_notas
		{
			get
			{
				return this._c_notas;
			}
			set
			{
				if ((this._c_notas != value))
				{
					this.Onc_notasChanging(value);
					this.SendPropertyChanging();
					this._c_notas = value;
					this.SendPropertyChanged("c_notas");
					this.Onc_notasChanged();
				}
			}
		}
		
		/// <summary>
		/// c_nuevo_web and c_nuevo_win are separate nullable TinyInt columns, 0 to 255 or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_nuevo_web", DbType="TinyInt")]
		public System.Nullable<byte> c_nuevo_web
		{
			get
			{
				return this._c_nuevo_web;
			}
			set
			{
				if ((this._c_nuevo_web != value))
				{
					this.Onc_nuevo_webChanging(value);
					this.SendPropertyChanging();
					this._c_nuevo_web = value;
					this.SendPropertyChanged("c_nuevo_web");
					this.Onc_nuevo_webChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_nuevo_win", DbType="TinyInt")]
		public System.Nullable<byte> c_nuevo_win
		{
			get
			{
				return this._c_nuevo_win;
			}
			set
			{
				if ((this._c_nuevo_win != value))
				{
					this.Onc_nuevo_winChanging(value);
					this.SendPropertyChanging();
					this._c_nuevo_win = value;
					this.SendPropertyChanged("c_nuevo_win");
					this.Onc_nuevo_winChanged();
				}
			}
		}
		
		/// <summary>
		/// First of a run of seven columns, running to cuseradd, that this class only stores. No
		/// setter here fills in a user name or date as a side effect of another change.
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
					this.OncdeleteChanging(value);
					this.SendPropertyChanging();
					this._cdelete = value;
					this.SendPropertyChanged("cdelete");
					this.OncdeleteChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(50), like cuserupd and cuseradd below. It holds up to 50 Unicode characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuserdel", DbType="NVarChar(50)")]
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
					this.OncuserdelChanging(value);
					this.SendPropertyChanging();
					this._cuserdel = value;
					this.SendPropertyChanged("cuserdel");
					this.OncuserdelChanged();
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
					this.OncdatedelChanging(value);
					this.SendPropertyChanging();
					this._cdatedel = value;
					this.SendPropertyChanged("cdatedel");
					this.OncdatedelChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime, with the same few-millisecond rounding as c_fech_inicio when stored.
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
					this.OncdateupdChanging(value);
					this.SendPropertyChanging();
					this._cdateupd = value;
					this.SendPropertyChanged("cdateupd");
					this.OncdateupdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuserupd", DbType="NVarChar(50)")]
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
					this.OncuserupdChanging(value);
					this.SendPropertyChanging();
					this._cuserupd = value;
					this.SendPropertyChanged("cuserupd");
					this.OncuserupdChanged();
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
					this.OncdateaddChanging(value);
					this.SendPropertyChanging();
					this._cdateadd = value;
					this.SendPropertyChanged("cdateadd");
					this.OncdateaddChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cuseradd", DbType="NVarChar(50)")]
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
					this.OncuseraddChanging(value);
					this.SendPropertyChanging();
					this._cuseradd = value;
					this.SendPropertyChanged("cuseradd");
					this.OncuseraddChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column, range ±2,147,483,647, with null distinct from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_num_pedi", DbType="Int")]
		public System.Nullable<int> c_num_pedi
		{
			get
			{
				return this._c_num_pedi;
			}
			set
			{
				if ((this._c_num_pedi != value))
				{
					this.Onc_num_pediChanging(value);
					this.SendPropertyChanging();
					this._c_num_pedi = value;
					this.SendPropertyChanged("c_num_pedi");
					this.Onc_num_pediChanged();
				}
			}
		}
		
		/// <summary>
		/// c_edit_2 and c_edit_1 are separate nullable TinyInt columns declared out of numeric
		/// order. They do not affect each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_edit_2", DbType="TinyInt")]
		public System.Nullable<byte> c_edit_2
		{
			get
			{
				return this._c_edit_2;
			}
			set
			{
				if ((this._c_edit_2 != value))
				{
					this.Onc_edit_2Changing(value);
					this.SendPropertyChanging();
					this._c_edit_2 = value;
					this.SendPropertyChanged("c_edit_2");
					this.Onc_edit_2Changed();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int. The setter does not compare it with c_saldo or any other column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_limt_credit", DbType="Int")]
		public System.Nullable<int> c_limt_credit
		{
			get
			{
				return this._c_limt_credit;
			}
			set
			{
				if ((this._c_limt_credit != value))
				{
					this.Onc_limt_creditChanging(value);
					this.SendPropertyChanging();
					this._c_limt_credit = value;
					this.SendPropertyChanged("c_limt_credit");
					this.Onc_limt_creditChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_edit_1", DbType="TinyInt")]
		public System.Nullable<byte> c_edit_1
		{
			get
			{
				return this._c_edit_1;
			}
			set
			{
				if ((this._c_edit_1 != value))
				{
					this.Onc_edit_1Changing(value);
					this.SendPropertyChanging();
					this._c_edit_1 = value;
					this.SendPropertyChanged("c_edit_1");
					this.Onc_edit_1Changed();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2): at most 16 digits before the point and 2 after. A value such as 12.345
		/// keeps only two decimals once stored, so the value read back differs from the one
		/// assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cporcinvendible", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cporcinvendible
		{
			get
			{
				return this._cporcinvendible;
			}
			set
			{
				// Decimal equality compares numeric value, not scale. Setting 5.00m when the field
				// holds 5m is a no-op and raises no events.
				if ((this._cporcinvendible != value))
				{
					this.OncporcinvendibleChanging(value);
					this.SendPropertyChanging();
					this._cporcinvendible = value;
					this.SendPropertyChanged("cporcinvendible");
					this.OncporcinvendibleChanged();
				}
			}
		}
		
		/// <summary>
		/// Same Decimal(18,2) mapping as cporcinvendible, with 16 integer and 2 fractional digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cporincvolcomp", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cporincvolcomp
		{
			get
			{
				return this._cporincvolcomp;
			}
			set
			{
				if ((this._cporincvolcomp != value))
				{
					this.OncporincvolcompChanging(value);
					this.SendPropertyChanging();
					this._cporincvolcomp = value;
					this.SendPropertyChanged("cporincvolcomp");
					this.OncporincvolcompChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int. Any int is accepted, since the setter does not restrict it to a set of
		/// codes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_tipvisita", DbType="Int")]
		public System.Nullable<int> c_tipvisita
		{
			get
			{
				return this._c_tipvisita;
			}
			set
			{
				if ((this._c_tipvisita != value))
				{
					this.Onc_tipvisitaChanging(value);
					this.SendPropertyChanging();
					this._c_tipvisita = value;
					this.SendPropertyChanged("c_tipvisita");
					this.Onc_tipvisitaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_inventminp", DbType="Int")]
		public System.Nullable<int> c_inventminp
		{
			get
			{
				return this._c_inventminp;
			}
			set
			{
				if ((this._c_inventminp != value))
				{
					this.Onc_inventminpChanging(value);
					this.SendPropertyChanging();
					this._c_inventminp = value;
					this.SendPropertyChanged("c_inventminp");
					this.Onc_inventminpChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0) holds whole numbers only. An assigned 2.5 does not survive storage, even
		/// though the decimal? field keeps it until the row is reloaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdiasdespa", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cdiasdespa
		{
			get
			{
				return this._cdiasdespa;
			}
			set
			{
				if ((this._cdiasdespa != value))
				{
					this.OncdiasdespaChanging(value);
					this.SendPropertyChanging();
					this._cdiasdespa = value;
					this.SendPropertyChanged("cdiasdespa");
					this.OncdiasdespaChanged();
				}
			}
		}
		
		/// <summary>
		/// Also Decimal(18,0). Fractional parts are lost once stored, as with cdiasdespa.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfrecuenciatmpo", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cfrecuenciatmpo
		{
			get
			{
				return this._cfrecuenciatmpo;
			}
			set
			{
				if ((this._cfrecuenciatmpo != value))
				{
					this.OncfrecuenciatmpoChanging(value);
					this.SendPropertyChanging();
					this._cfrecuenciatmpo = value;
					this.SendPropertyChanged("cfrecuenciatmpo");
					this.OncfrecuenciatmpoChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime, not linked to c_fech_inicio. The setters do not check one date
		/// against the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_fech_ultimo", DbType="DateTime")]
		public System.Nullable<System.DateTime> c_fech_ultimo
		{
			get
			{
				return this._c_fech_ultimo;
			}
			set
			{
				if ((this._c_fech_ultimo != value))
				{
					this.Onc_fech_ultimoChanging(value);
					this.SendPropertyChanging();
					this._c_fech_ultimo = value;
					this.SendPropertyChanged("c_fech_ultimo");
					this.Onc_fech_ultimoChanged();
				}
			}
		}
		
		/// <summary>
		/// Third key column. With cproveedor and c_rif it forms the row's identity, so the same
		/// cproveedor and c_rif may appear once per ccompany value. It is NOT NULL and cannot be
		/// changed on a tracked entity.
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
				if ((this._ccompany != value))
				{
					this.OnccompanyChanging(value);
					this.SendPropertyChanging();
					this._ccompany = value;
					this.SendPropertyChanged("ccompany");
					this.OnccompanyChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable VarChar(10). Values of up to 10 characters fit the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cgrupovta", DbType="VarChar(10)")]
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
					this.OncgrupovtaChanging(value);
					this.SendPropertyChanging();
					this._cgrupovta = value;
					this.SendPropertyChanged("cgrupovta");
					this.OncgrupovtaChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt, 0 to 255 or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cglobal", DbType="TinyInt")]
		public System.Nullable<byte> cglobal
		{
			get
			{
				return this._cglobal;
			}
			set
			{
				if ((this._cglobal != value))
				{
					this.OncglobalChanging(value);
					this.SendPropertyChanging();
					this._cglobal = value;
					this.SendPropertyChanged("cglobal");
					this.OncglobalChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0), so whole numbers of up to 18 digits. It is held as decimal?, not as a
		/// string or int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccliente", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> ccliente
		{
			get
			{
				return this._ccliente;
			}
			set
			{
				if ((this._ccliente != value))
				{
					this.OncclienteChanging(value);
					this.SendPropertyChanging();
					this._ccliente = value;
					this.SendPropertyChanged("ccliente");
					this.OncclienteChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(10): up to 10 Unicode characters, unlike the VarChar key columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ccatproveedor", DbType="NVarChar(10)")]
		public string ccatproveedor
		{
			get
			{
				return this._ccatproveedor;
			}
			set
			{
				if ((this._ccatproveedor != value))
				{
					this.OnccatproveedorChanging(value);
					this.SendPropertyChanging();
					this._ccatproveedor = value;
					this.SendPropertyChanged("ccatproveedor");
					this.OnccatproveedorChanged();
				}
			}
		}
		
		/// <summary>
		/// cpjuridica and cdomiciliada are separate nullable TinyInt columns, each 0 to 255 or
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpjuridica", DbType="TinyInt")]
		public System.Nullable<byte> cpjuridica
		{
			get
			{
				return this._cpjuridica;
			}
			set
			{
				if ((this._cpjuridica != value))
				{
					this.OncpjuridicaChanging(value);
					this.SendPropertyChanging();
					this._cpjuridica = value;
					this.SendPropertyChanged("cpjuridica");
					this.OncpjuridicaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cdomiciliada", DbType="TinyInt")]
		public System.Nullable<byte> cdomiciliada
		{
			get
			{
				return this._cdomiciliada;
			}
			set
			{
				if ((this._cdomiciliada != value))
				{
					this.OncdomiciliadaChanging(value);
					this.SendPropertyChanging();
					this._cdomiciliada = value;
					this.SendPropertyChanged("cdomiciliada");
					this.OncdomiciliadaChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable VarChar(20), shorter than the VarChar(50) ctcount column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctcountcxc", DbType="VarChar(20)")]
		public string ctcountcxc
		{
			get
			{
				return this._ctcountcxc;
			}
			set
			{
				if ((this._ctcountcxc != value))
				{
					this.OnctcountcxcChanging(value);
					this.SendPropertyChanging();
					this._ctcountcxc = value;
					this.SendPropertyChanged("ctcountcxc");
					this.OnctcountcxcChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0), so whole numbers only. An assigned 12.5 does not keep its fraction in the
		/// database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cporcenreteniva", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cporcenreteniva
		{
			get
			{
				return this._cporcenreteniva;
			}
			set
			{
				if ((this._cporcenreteniva != value))
				{
					this.OncporcenretenivaChanging(value);
					this.SendPropertyChanging();
					this._cporcenreteniva = value;
					this.SendPropertyChanged("cporcenreteniva");
					this.OncporcenretenivaChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt, 0 to 255 or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_casignado", DbType="TinyInt")]
		public System.Nullable<byte> casignado
		{
			get
			{
				return this._casignado;
			}
			set
			{
				if ((this._casignado != value))
				{
					this.OncasignadoChanging(value);
					this.SendPropertyChanging();
					this._casignado = value;
					this.SendPropertyChanged("casignado");
					this.OncasignadoChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2): up to 16 integer digits and 2 decimals.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cpordevmalestado", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> cpordevmalestado
		{
			get
			{
				return this._cpordevmalestado;
			}
			set
			{
				if ((this._cpordevmalestado != value))
				{
					this.OncpordevmalestadoChanging(value);
					this.SendPropertyChanging();
					this._cpordevmalestado = value;
					this.SendPropertyChanged("cpordevmalestado");
					this.OncpordevmalestadoChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt, 0 to 255 or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cnotarecojo", DbType="TinyInt")]
		public System.Nullable<byte> cnotarecojo
		{
			get
			{
				return this._cnotarecojo;
			}
			set
			{
				if ((this._cnotarecojo != value))
				{
					this.OncnotarecojoChanging(value);
					this.SendPropertyChanging();
					this._cnotarecojo = value;
					this.SendPropertyChanged("cnotarecojo");
					this.OncnotarecojoChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,2) has a smaller range than the other two-decimal columns. The largest
		/// storable value is 99,999,999.99, so 100,000,000 fits the decimal? field but not the
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cporcmalsodica", DbType="Decimal(10,2)")]
		public System.Nullable<decimal> cporcmalsodica
		{
			get
			{
				return this._cporcmalsodica;
			}
			set
			{
				if ((this._cporcmalsodica != value))
				{
					this.OncporcmalsodicaChanging(value);
					this.SendPropertyChanging();
					this._cporcmalsodica = value;
					this.SendPropertyChanged("cporcmalsodica");
					this.OncporcmalsodicaChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0) whole number, held as decimal? rather than int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cidauxiliarcont", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cidauxiliarcont
		{
			get
			{
				return this._cidauxiliarcont;
			}
			set
			{
				if ((this._cidauxiliarcont != value))
				{
					this.OncidauxiliarcontChanging(value);
					this.SendPropertyChanging();
					this._cidauxiliarcont = value;
					this.SendPropertyChanged("cidauxiliarcont");
					this.OncidauxiliarcontChanged();
				}
			}
		}
		
		/// <summary>
		/// cfactorinvmin and cfactorinvmax are set independently. Neither setter checks that the
		/// minimum is at most the maximum, so storing 10 and 5 is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfactorinvmin", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cfactorinvmin
		{
			get
			{
				return this._cfactorinvmin;
			}
			set
			{
				if ((this._cfactorinvmin != value))
				{
					this.OncfactorinvminChanging(value);
					this.SendPropertyChanging();
					this._cfactorinvmin = value;
					this.SendPropertyChanged("cfactorinvmin");
					this.OncfactorinvminChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0), the same mapping as cfactorinvmin.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cfactorinvmax", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> cfactorinvmax
		{
			get
			{
				return this._cfactorinvmax;
			}
			set
			{
				if ((this._cfactorinvmax != value))
				{
					this.OncfactorinvmaxChanging(value);
					this.SendPropertyChanging();
					this._cfactorinvmax = value;
					this.SendPropertyChanged("cfactorinvmax");
					this.OncfactorinvmaxChanged();
				}
			}
		}
		
		/// <summary>
		/// Plain byte matching a TinyInt NOT NULL column, so it can never hold null. A new instance
		/// carries 0 until set, and that 0 is what an insert writes if nothing changes it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_interfaz_nestle", DbType="TinyInt NOT NULL")]
		public byte c_interfaz_nestle
		{
			get
			{
				return this._c_interfaz_nestle;
			}
			set
			{
				// Plain byte comparison. Assigning 0 to a new instance is a no-op with no events,
				// because the field already holds 0.
				if ((this._c_interfaz_nestle != value))
				{
					this.Onc_interfaz_nestleChanging(value);
					this.SendPropertyChanging();
					this._c_interfaz_nestle = value;
					this.SendPropertyChanged("c_interfaz_nestle");
					this.Onc_interfaz_nestleChanged();
				}
			}
		}
		
		/// <summary>
		/// Second plain byte NOT NULL column. It also defaults to 0 and has no tie to the one
		/// above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c_interfaz_nestle_usuario", DbType="TinyInt NOT NULL")]
		public byte c_interfaz_nestle_usuario
		{
			get
			{
				return this._c_interfaz_nestle_usuario;
			}
			set
			{
				if ((this._c_interfaz_nestle_usuario != value))
				{
					this.Onc_interfaz_nestle_usuarioChanging(value);
					this.SendPropertyChanging();
					this._c_interfaz_nestle_usuario = value;
					this.SendPropertyChanged("c_interfaz_nestle_usuario");
					this.Onc_interfaz_nestle_usuarioChanged();
				}
			}
		}
		
		/// <summary>
		/// Raised before each property write with the shared empty-name arguments. A DataContext
		/// tracking this instance subscribes here to learn the entity is about to be modified.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each property write with the property's name, which lets bound views
		/// refresh just that value.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected and virtual, so a derived class can extend it. An override that does not call
		/// the base method stops PropertyChanging from reaching any listener, including a change
		/// tracker.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event is skipped. On a new, untracked instance a write then
			// only updates the field and runs the hooks.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds fresh arguments on each call carrying the property name, unlike
		/// SendPropertyChanging, so listeners here know which column changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// Skipped when no one has subscribed. The field has already been updated by this point
			// either way.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
