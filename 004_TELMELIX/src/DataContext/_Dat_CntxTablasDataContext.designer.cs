namespace TELMELIX.DataContext {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="TELMELIX")]
	public partial class _Dat_CntxTablasDataContext : System.Data.Linq.DataContext {
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void InsertTPROVEEDOR(TPROVEEDOR instance);
    partial void UpdateTPROVEEDOR(TPROVEEDOR instance);
    partial void DeleteTPROVEEDOR(TPROVEEDOR instance);
    partial void InsertTCOUNT(TCOUNT instance);
    partial void UpdateTCOUNT(TCOUNT instance);
    partial void DeleteTCOUNT(TCOUNT instance);
    partial void InsertTCUENTBANC(TCUENTBANC instance);
    partial void UpdateTCUENTBANC(TCUENTBANC instance);
    partial void DeleteTCUENTBANC(TCUENTBANC instance);
    partial void InsertTCOMPROBANC(TCOMPROBANC instance);
    partial void UpdateTCOMPROBANC(TCOMPROBANC instance);
    partial void DeleteTCOMPROBANC(TCOMPROBANC instance);
    partial void InsertTCOMPROBAND(TCOMPROBAND instance);
    partial void UpdateTCOMPROBAND(TCOMPROBAND instance);
    partial void DeleteTCOMPROBAND(TCOMPROBAND instance);
    partial void InsertTPAGOSCXPM(TPAGOSCXPM instance);
    partial void UpdateTPAGOSCXPM(TPAGOSCXPM instance);
    partial void DeleteTPAGOSCXPM(TPAGOSCXPM instance);
    partial void InsertTEMICHEQTRANSM(TEMICHEQTRANSM instance);
    partial void UpdateTEMICHEQTRANSM(TEMICHEQTRANSM instance);
    partial void DeleteTEMICHEQTRANSM(TEMICHEQTRANSM instance);
    partial void InsertTREPOSICIONESD(TREPOSICIONESD instance);
    partial void UpdateTREPOSICIONESD(TREPOSICIONESD instance);
    partial void DeleteTREPOSICIONESD(TREPOSICIONESD instance);
    partial void InsertTCONFIGCXP(TCONFIGCXP instance);
    partial void UpdateTCONFIGCXP(TCONFIGCXP instance);
    partial void DeleteTCONFIGCXP(TCONFIGCXP instance);
    partial void InsertTUNITRIBUT(TUNITRIBUT instance);
    partial void UpdateTUNITRIBUT(TUNITRIBUT instance);
    partial void DeleteTUNITRIBUT(TUNITRIBUT instance);
    partial void InsertTCONFCAPBANCD(TCONFCAPBANCD instance);
    partial void UpdateTCONFCAPBANCD(TCONFCAPBANCD instance);
    partial void DeleteTCONFCAPBANCD(TCONFCAPBANCD instance);
    partial void InsertTCONFCAPBANCDD(TCONFCAPBANCDD instance);
    partial void UpdateTCONFCAPBANCDD(TCONFCAPBANCDD instance);
    partial void DeleteTCONFCAPBANCDD(TCONFCAPBANCDD instance);
    partial void InsertTDISPBANC(TDISPBANC instance);
    partial void UpdateTDISPBANC(TDISPBANC instance);
    partial void DeleteTDISPBANC(TDISPBANC instance);
    partial void InsertTDISPBAND(TDISPBAND instance);
    partial void UpdateTDISPBAND(TDISPBAND instance);
    partial void DeleteTDISPBAND(TDISPBAND instance);
    partial void InsertTCARGOSNOM(TCARGOSNOM instance);
    partial void UpdateTCARGOSNOM(TCARGOSNOM instance);
    partial void DeleteTCARGOSNOM(TCARGOSNOM instance);
    partial void InsertTGRUPOVTAM(TGRUPOVTAM instance);
    partial void UpdateTGRUPOVTAM(TGRUPOVTAM instance);
    partial void DeleteTGRUPOVTAM(TGRUPOVTAM instance);
    partial void InsertTINCDISTRIBUD(TINCDISTRIBUD instance);
    partial void UpdateTINCDISTRIBUD(TINCDISTRIBUD instance);
    partial void DeleteTINCDISTRIBUD(TINCDISTRIBUD instance);
    partial void InsertTPRODUCTO(TPRODUCTO instance);
    partial void UpdateTPRODUCTO(TPRODUCTO instance);
    partial void DeleteTPRODUCTO(TPRODUCTO instance);
    partial void InsertTGRUPOIV(TGRUPOIV instance);
    partial void UpdateTGRUPOIV(TGRUPOIV instance);
    partial void DeleteTGRUPOIV(TGRUPOIV instance);
    partial void InsertTINCCOB(TINCCOB instance);
    partial void UpdateTINCCOB(TINCCOB instance);
    partial void DeleteTINCCOB(TINCCOB instance);
    partial void InsertTINCVTAS(TINCVTAS instance);
    partial void UpdateTINCVTAS(TINCVTAS instance);
    partial void DeleteTINCVTAS(TINCVTAS instance);
    partial void InsertTINCVARIOS(TINCVARIOS instance);
    partial void UpdateTINCVARIOS(TINCVARIOS instance);
    partial void DeleteTINCVARIOS(TINCVARIOS instance);
    partial void InsertTGRUPPROVEE(TGRUPPROVEE instance);
    partial void UpdateTGRUPPROVEE(TGRUPPROVEE instance);
    partial void DeleteTGRUPPROVEE(TGRUPPROVEE instance);
    partial void InsertTINCMARCAFOCODD(TINCMARCAFOCODD instance);
    partial void UpdateTINCMARCAFOCODD(TINCMARCAFOCODD instance);
    partial void DeleteTINCMARCAFOCODD(TINCMARCAFOCODD instance);
    partial void InsertTINCMARCAFOCOD(TINCMARCAFOCOD instance);
    partial void UpdateTINCMARCAFOCOD(TINCMARCAFOCOD instance);
    partial void DeleteTINCMARCAFOCOD(TINCMARCAFOCOD instance);
    partial void InsertTINCMARCAFOCO(TINCMARCAFOCO instance);
    partial void UpdateTINCMARCAFOCO(TINCMARCAFOCO instance);
    partial void DeleteTINCMARCAFOCO(TINCMARCAFOCO instance);
    partial void InsertTINCDISTRIBU(TINCDISTRIBU instance);
    partial void UpdateTINCDISTRIBU(TINCDISTRIBU instance);
    partial void DeleteTINCDISTRIBU(TINCDISTRIBU instance);
    partial void InsertTREPOSICIONESM(TREPOSICIONESM instance);
    partial void UpdateTREPOSICIONESM(TREPOSICIONESM instance);
    partial void DeleteTREPOSICIONESM(TREPOSICIONESM instance);
    partial void InsertTINCSIM(TINCSIM instance);
    partial void UpdateTINCSIM(TINCSIM instance);
    partial void DeleteTINCSIM(TINCSIM instance);
    partial void InsertTINCSID(TINCSID instance);
    partial void UpdateTINCSID(TINCSID instance);
    partial void DeleteTINCSID(TINCSID instance);
    partial void InsertTCONFIGINCVTASCUARTOS(TCONFIGINCVTASCUARTOS instance);
    partial void UpdateTCONFIGINCVTASCUARTOS(TCONFIGINCVTASCUARTOS instance);
    partial void DeleteTCONFIGINCVTASCUARTOS(TCONFIGINCVTASCUARTOS instance);
    #endregion
		
		public _Dat_CntxTablasDataContext() : 
				base(global::TELMELIX.Properties.Settings.Default.T3ConnectionString1, mappingSource) {
			OnCreated();
		}
		
		public _Dat_CntxTablasDataContext(string connection) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		public _Dat_CntxTablasDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		public _Dat_CntxTablasDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		public _Dat_CntxTablasDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		public System.Data.Linq.Table<TPROVEEDOR> TPROVEEDOR {
			get {
				return this.GetTable<TPROVEEDOR>();
			}
		}
		
		public System.Data.Linq.Table<TCOUNT> TCOUNT {
			get {
				return this.GetTable<TCOUNT>();
			}
		}
		
		public System.Data.Linq.Table<TCUENTBANC> TCUENTBANC {
			get {
				return this.GetTable<TCUENTBANC>();
			}
		}
		
		public System.Data.Linq.Table<TCOMPROBANC> TCOMPROBANC {
			get {
				return this.GetTable<TCOMPROBANC>();
			}
		}
		
		public System.Data.Linq.Table<TCOMPROBAND> TCOMPROBAND {
			get {
				return this.GetTable<TCOMPROBAND>();
			}
		}
		
		public System.Data.Linq.Table<TPAGOSCXPM> TPAGOSCXPM {
			get {
				return this.GetTable<TPAGOSCXPM>();
			}
		}
		
		public System.Data.Linq.Table<TEMICHEQTRANSM> TEMICHEQTRANSM {
			get {
				return this.GetTable<TEMICHEQTRANSM>();
			}
		}
		
		public System.Data.Linq.Table<TREPOSICIONESD> TREPOSICIONESD {
			get {
				return this.GetTable<TREPOSICIONESD>();
			}
		}
		
		public System.Data.Linq.Table<TCONFIGCXP> TCONFIGCXP {
			get {
				return this.GetTable<TCONFIGCXP>();
			}
		}
		
		public System.Data.Linq.Table<TUNITRIBUT> TUNITRIBUT {
			get {
				return this.GetTable<TUNITRIBUT>();
			}
		}
		
		public System.Data.Linq.Table<TCONFCAPBANCD> TCONFCAPBANCD {
			get {
				return this.GetTable<TCONFCAPBANCD>();
			}
		}
		
		public System.Data.Linq.Table<TCONFCAPBANCDD> TCONFCAPBANCDD {
			get {
				return this.GetTable<TCONFCAPBANCDD>();
			}
		}
		
		public System.Data.Linq.Table<TDISPBANC> TDISPBANC {
			get {
				return this.GetTable<TDISPBANC>();
			}
		}
		
		public System.Data.Linq.Table<TDISPBAND> TDISPBAND {
			get {
				return this.GetTable<TDISPBAND>();
			}
		}
		
		public System.Data.Linq.Table<TCARGOSNOM> TCARGOSNOM {
			get {
				return this.GetTable<TCARGOSNOM>();
			}
		}
		
		public System.Data.Linq.Table<TGRUPOVTAM> TGRUPOVTAM {
			get {
				return this.GetTable<TGRUPOVTAM>();
			}
		}
		
		public System.Data.Linq.Table<TINCDISTRIBUD> TINCDISTRIBUD {
			get {
				return this.GetTable<TINCDISTRIBUD>();
			}
		}
		
		public System.Data.Linq.Table<TPRODUCTO> TPRODUCTO {
			get {
				return this.GetTable<TPRODUCTO>();
			}
		}
		
		public System.Data.Linq.Table<TGRUPOIV> TGRUPOIV {
			get {
				return this.GetTable<TGRUPOIV>();
			}
		}
		
		public System.Data.Linq.Table<TINCCOB> TINCCOB {
			get {
				return this.GetTable<TINCCOB>();
			}
		}
		
		public System.Data.Linq.Table<TINCVTAS> TINCVTAS {
			get {
				return this.GetTable<TINCVTAS>();
			}
		}
		
		public System.Data.Linq.Table<TINCVARIOS> TINCVARIOS {
			get {
				return this.GetTable<TINCVARIOS>();
			}
		}
		
		public System.Data.Linq.Table<TGRUPPROVEE> TGRUPPROVEE {
			get {
				return this.GetTable<TGRUPPROVEE>();
			}
		}
		
		public System.Data.Linq.Table<TINCMARCAFOCODD> TINCMARCAFOCODD {
			get {
				return this.GetTable<TINCMARCAFOCODD>();
			}
		}
		
		public System.Data.Linq.Table<TINCMARCAFOCOD> TINCMARCAFOCOD {
			get {
				return this.GetTable<TINCMARCAFOCOD>();
			}
		}
		
		public System.Data.Linq.Table<TINCMARCAFOCO> TINCMARCAFOCO {
			get {
				return this.GetTable<TINCMARCAFOCO>();
			}
		}
		
		public System.Data.Linq.Table<TINCDISTRIBU> TINCDISTRIBU {
			get {
				return this.GetTable<TINCDISTRIBU>();
			}
		}
		
		public System.Data.Linq.Table<TREPOSICIONESM> TREPOSICIONESM {
			get {
				return this.GetTable<TREPOSICIONESM>();
			}
		}
		
		public System.Data.Linq.Table<TINCSIM> TINCSIM {
			get {
				return this.GetTable<TINCSIM>();
			}
		}
		
		public System.Data.Linq.Table<TINCSID> TINCSID {
			get {
				return this.GetTable<TINCSID>();
			}
		}
		
		public System.Data.Linq.Table<TCONFIGINCVTASCUARTOS> TCONFIGINCVTASCUARTOS {
			get {
				return this.GetTable<TCONFIGINCVTASCUARTOS>();
			}
		}
	}
}
#pragma warning restore 1591
