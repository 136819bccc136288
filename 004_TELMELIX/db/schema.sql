-- 004_TELMELIX: the schema of the main database (catalog TELMELIX), in T-SQL.
-- Only the tables, views and columns the code uses. Tables first, ordered by name; then views,
-- functions and procedures, each ordered by name.
USE TELMELIX
GO

CREATE TABLE TBANCO (
    cbanco VarChar(10) NOT NULL PRIMARY KEY,
    cname VarChar(100)
);
GO
CREATE TABLE TBENEFICIARIO (
    cbeneficiario Int NOT NULL PRIMARY KEY,
    crif VarChar(20),
    cnombre VarChar(100),
    capellido VarChar(100),
    cemail VarChar(100),
    cbanco VarChar(10),
    cnumcuenta VarChar(30)
);
GO
-- The auxiliary entries of the voucher lines (supplier or other auxiliary, document, amount and
-- D/H nature), which a voucher that annuls another gets reversed.
CREATE TABLE TAUXILIARCONT (
    cidauxiliarcont Int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ccompany NVarChar(10) NOT NULL,
    cidcomprob Decimal(10,0) NOT NULL,
    ccount NVarChar(20),
    cidauxiliar VarChar(20),
    cdescrip VarChar(255),
    ctdocument NVarChar(10),
    cnumdocu NVarChar(30),
    cfechaemision DateTime,
    cfechavencimiento DateTime,
    cmonto Decimal(18,2),
    cmontacco Int,
    cyearacco Int,
    cnaturaleza Char(1),
    cdateadd DateTime,
    cuseradd NVarChar(20)
);
GO
CREATE TABLE TCAJACXC (
    ccaja Int NOT NULL,
    cgroupcomp Int NOT NULL,
    ccompany VarChar(10) NOT NULL,
    ccerrada TinyInt NOT NULL DEFAULT 0,
    ccerrando TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (cgroupcomp, ccompany, ccaja)
);
GO
CREATE TABLE TCALENDVTA (
    canocalend Int NOT NULL,
    cdelete TinyInt NOT NULL DEFAULT 0
);
GO
CREATE TABLE TCAMBIOREFERENCIAL (
    cidmoneda Int NOT NULL,
    cfecha DateTime NOT NULL,
    cvalormonedalocal Decimal(18,2) NOT NULL,
    PRIMARY KEY (cidmoneda, cfecha)
);
GO
CREATE TABLE TCARGOSNOM (
    cidcargonom VarChar(20) NOT NULL PRIMARY KEY,
    cgercomer TinyInt,
    cgerarea TinyInt,
    cvendedor TinyInt,
    cgventas TinyInt
);
GO
CREATE TABLE TCLIENTE (
    cgroupcomp Int NOT NULL,
    ccliente VarChar(10) NOT NULL,
    c_nomb_comer VarChar(255),
    c_razsocial_1 VarChar(255),
    c_direcc_fiscal VarChar(255),
    c_rif VarChar(20),
    c_nit VarChar(20),
    c_telefono VarChar(50),
    c_estable VarChar(10),
    cestate VarChar(10),
    ccity VarChar(10),
    cdelete TinyInt NOT NULL DEFAULT 0,
    c_tip_contribuy VarChar(10),
    cporcretpatente Decimal(18,2),
    PRIMARY KEY (cgroupcomp, ccliente)
);
GO
CREATE TABLE TCLIENTECUSTOMERSEGITT (
    cgroupcomp Int NOT NULL,
    ccliente VarChar(10) NOT NULL,
    caccounttype VarChar(10),
    ccustomersegment VarChar(10),
    PRIMARY KEY (cgroupcomp, ccliente)
);
GO
CREATE TABLE TCOMPANY (
    ccompany VarChar(10) NOT NULL PRIMARY KEY,
    cname VarChar(100),
    cabreviado VarChar(20),
    crif VarChar(20),
    cnit VarChar(20),
    caddressl VarChar(255),
    cphone1 VarChar(30),
    cemail VarChar(100),
    cpatente VarChar(30),
    cversiont3 VarChar(20),
    cpausacambio TinyInt NOT NULL DEFAULT 0,
    cdelete TinyInt NOT NULL DEFAULT 0
);
GO
CREATE TABLE TCOMPROBANC (
    ccompany NVarChar(10) NOT NULL,
    cidcomprob Decimal(10,0) NOT NULL,
    ctypcomp NVarChar(2),
    cname NVarChar(100),
    cyearacco Int,
    cmontacco Int,
    cregdate DateTime,
    ctotdebe Decimal(18,2),
    ctothaber Decimal(18,2),
    cbalance Float,
    ctotdebeo Float,
    ctothabero Float,
    cbalanceo Float,
    cactdes NVarChar(1),
    cfield1 NVarChar(20),
    cfield2 NVarChar(20),
    cfield3 NVarChar(20),
    cfield4 Float,
    cfield5 Float,
    cdateadd DateTime,
    cuseradd NVarChar(20),
    cdateupd DateTime,
    cvalidate DateTime,
    cuserupd NVarChar(20),
    cstatus NVarChar(1),
    clvalidado TinyInt,
    cidcomprobret Decimal(18,0),
    cestatusfirma TinyInt,
    ccuadrado TinyInt,
    csistema TinyInt,
    cidcorrel VarChar(50),
    canulado Char(1) DEFAULT '0',
    cidcomprobanul Decimal(10,0),
    PRIMARY KEY (ccompany, cidcomprob)
);
GO
CREATE TABLE TCOMPROBAND (
    ccompany NVarChar(10) NOT NULL,
    cidcomprob Decimal(10,0) NOT NULL,
    corder Int NOT NULL,
    ccount NVarChar(20),
    cdescrip VarChar(255),
    comentary NVarChar(100),
    ctdocument NVarChar(10),
    cnumdocu NVarChar(30),
    cdatedocu DateTime,
    ctotdebe Decimal(18,2),
    ctothaber Decimal(18,2),
    ctotdebeo Float,
    ctothabero Float,
    cfield1 NVarChar(20),
    cfield2 NVarChar(20),
    cfield3 NVarChar(20),
    cfield4 Float,
    cfield5 Float,
    cdateadd DateTime,
    cuseradd NVarChar(20),
    cdateupd DateTime,
    cuserupd NVarChar(20),
    cstatus Decimal(10,0),
    cnivel1 Decimal(10,0),
    cnivel2 Decimal(10,0),
    cnive3 Decimal(10,0),
    cnivel4 Decimal(10,0),
    cnivel5 Decimal(10,0),
    cnivel6 Decimal(10,0),
    cnivel7 Decimal(10,0),
    cnivel8 Decimal(10,0),
    cnivel9 Decimal(10,0),
    cnivel10 Decimal(10,0),
    cgenerardd Decimal(10,0),
    cidauxiliadid VarChar(20),
    cclasificauxiliar Decimal(10,0),
    PRIMARY KEY (ccompany, cidcomprob, corder)
);
GO
CREATE TABLE TCOMPROBANISLRC (
    ccompany VarChar(10) NOT NULL,
    cidcomprobislr Int NOT NULL,
    cproveedor VarChar(10),
    cfechaemiislr DateTime,
    ctotretenido Decimal(18,2),
    cnumdocumafec VarChar(50),
    cdelete TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (ccompany, cidcomprobislr)
);
GO
-- The IVA withholding vouchers. cporcretiene: 75 or 100 (% of the tax withheld); canulado and
-- cidcomprobanul: annulled, and the voucher that reversed its accounting voucher cidcomprob.
CREATE TABLE TCOMPROBANRETC (
    ccompany VarChar(10) NOT NULL,
    cidcomprobret Int NOT NULL,
    cproveedor VarChar(10),
    cfechaemiret DateTime,
    cporcretiene Decimal(18,0),
    ctotcaomp_iva Decimal(18,2),
    ctotcaomp_siva Decimal(18,2),
    ctotmontexcento Decimal(18,2),
    cimpuesto Decimal(18,2),
    cretenido Decimal(18,2),
    cnumdocumafec VarChar(50),
    cidcomprob Decimal(10,0),
    cimpreso TinyInt NOT NULL DEFAULT 0,
    cmanual TinyInt NOT NULL DEFAULT 0,
    canulado TinyInt NOT NULL DEFAULT 0,
    cidcomprobanul Decimal(10,0),
    cdateupd DateTime,
    cuserupd NVarChar(20),
    cdelete TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (ccompany, cidcomprobret)
);
GO
-- One line per document a withholding voucher covers (invoice, debit or credit note).
CREATE TABLE TCOMPROBANRETD (
    ccompany VarChar(10) NOT NULL,
    cidcomprobret Int NOT NULL,
    cproveedor VarChar(10) NOT NULL,
    ciddetalleret Int NOT NULL,
    ctdocument VarChar(10),
    cnumdocu VarChar(50),
    cfechadocu DateTime,
    cnumcontrolfact VarChar(20),
    ctipotransacc VarChar(10),
    ctotcaomp_iva Decimal(18,2),
    cbaseimponible Decimal(18,2),
    calicuotaporc Decimal(18,2),
    cimpuesto Decimal(18,2),
    cretenido Decimal(18,2),
    ctotmontexcento Decimal(18,2),
    PRIMARY KEY (ccompany, cidcomprobret, cproveedor, ciddetalleret)
);
GO
CREATE TABLE TCOMPROBANRETPAT (
    ccompany VarChar(10) NOT NULL,
    cidcomprobret Int NOT NULL,
    cproveedor VarChar(10),
    cfechaemiret DateTime,
    cretenido Decimal(18,2),
    cnumdocumafec VarChar(50),
    caprobado TinyInt NOT NULL DEFAULT 0,
    cdelete TinyInt NOT NULL DEFAULT 0,
    cnumcomprobante VarChar(20),
    cfechaemidoc DateTime,
    ctdocumento VarChar(10),
    cnumctrldocumafec VarChar(20),
    ctotcaomp_siva Decimal(18,2),
    ctotmontexcento Decimal(18,2),
    cporcnreten Decimal(18,2),
    canulado TinyInt NOT NULL DEFAULT 0,
    cimpreso TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (ccompany, cidcomprobret)
);
GO
CREATE TABLE TCONFIGCXC (
    ccompany VarChar(10) NOT NULL PRIMARY KEY,
    ctipdocfact VarChar(10),
    climitefaltante Decimal(18,2)
);
GO
-- cactivoreintegros, cactivoretpatente: 1 when the company works with refunds (withholdings
-- discounted in reimbursements) and with municipal-tax withholdings.
-- The accounts-payable document types: debit and credit notes, invoice, withholdings, credit note
-- by supplier. cretencionexterna: 1 when the company's IVA withholdings are also kept in the
-- external withholding database (catalog RETENCIONES), under the company code ccompanyretenexterna.
CREATE TABLE TCONFIGCXP (
    ccompany NVarChar(10) NOT NULL,
    ctipodocnd VarChar(4),
    ctipodocnc VarChar(4),
    ctipdocfact VarChar(4),
    ctipdocretiva VarChar(10),
    ctipdocretislr VarChar(10),
    ctipodocncp VarChar(4),
    ctipodocretpat VarChar(10),
    cfactormaxfacrepos Decimal(18,0),
    cactivoreintegros TinyInt NOT NULL DEFAULT 0,
    cactivoretpatente TinyInt NOT NULL DEFAULT 0,
    cretencionexterna TinyInt NOT NULL DEFAULT 0,
    ccompanyretenexterna VarChar(10),
    PRIMARY KEY (ccompany)
);
GO
-- The establishment types (TTESTABLECIM) of the customers that go on their own pre-loads.
CREATE TABLE TCONFIGVENT (
    ctipoestempleado VarChar(10),
    ctipoestaccionista VarChar(10),
    ctipoestcomprela VarChar(10),
    ctipoesttransport VarChar(10)
);
GO
CREATE TABLE TCOTPEDFACM (
    ccompany VarChar(10) NOT NULL,
    cpedido Int NOT NULL,
    c_fecha_pedido DateTime,
    cfechaaprobcred DateTime,
    cobservaciones VarChar(255),
    PRIMARY KEY (ccompany, cpedido)
);
GO
-- cactivate 0: an inactive account, to be replaced before a voucher that uses it is annulled.
CREATE TABLE TCOUNT (
    ccompany NVarChar(10) NOT NULL,
    ccount NVarChar(20) NOT NULL,
    cname NVarChar(60),
    cactivate SmallInt,
    cdelete SmallInt,
    PRIMARY KEY (ccompany, ccount)
);
GO
CREATE TABLE TCUOTACOB (
    ccompany VarChar(10) NOT NULL,
    czona VarChar(10) NOT NULL,
    canocuota Int NOT NULL,
    cmescuota Int NOT NULL,
    cuotacobra Decimal(18,2),
    PRIMARY KEY (ccompany, czona, canocuota, cmescuota)
);
GO
-- Document types; ccomprobanret 1: it can go in a withholding voucher; ctdocumentgov: its
-- transaction type for the tax office.
CREATE TABLE TDOCUMENT (
    ctdocument VarChar(10) NOT NULL PRIMARY KEY,
    cname VarChar(100),
    ctdocumentgov VarChar(10),
    ccomprobanret TinyInt NOT NULL DEFAULT 0,
    cdelete TinyInt NOT NULL DEFAULT 0
);
GO
CREATE TABLE TENCUESTA (
    cgroupcomp Int NOT NULL,
    ccliente VarChar(10),
    cclientep VarChar(10),
    ccm_beb_inst TinyInt NOT NULL DEFAULT 0,
    ccm_bombillos TinyInt NOT NULL DEFAULT 0,
    ccm_cerealinf TinyInt NOT NULL DEFAULT 0,
    ccm_colados TinyInt NOT NULL DEFAULT 0,
    ccm_cosmeticos TinyInt NOT NULL DEFAULT 0,
    ccm_cuidadobebe TinyInt NOT NULL DEFAULT 0,
    ccm_cuidadohogar TinyInt NOT NULL DEFAULT 0,
    ccm_cuidadoperso TinyInt NOT NULL DEFAULT 0,
    ccm_detergentes TinyInt NOT NULL DEFAULT 0,
    ccm_enlatados TinyInt NOT NULL DEFAULT 0,
    ccm_ferreteria TinyInt NOT NULL DEFAULT 0,
    ccn_insecticida TinyInt NOT NULL DEFAULT 0,
    ccm_juguetes TinyInt NOT NULL DEFAULT 0,
    ccm_lineablanca TinyInt NOT NULL DEFAULT 0,
    ccm_papeltoalet TinyInt NOT NULL DEFAULT 0,
    ccm_productomed TinyInt NOT NULL DEFAULT 0,
    ccm_untables TinyInt NOT NULL DEFAULT 0,
    ccm_velas TinyInt NOT NULL DEFAULT 0,
    cde_carniceria TinyInt NOT NULL DEFAULT 0,
    cde_charcuteria TinyInt NOT NULL DEFAULT 0,
    cde_desarrolladoep TinyInt NOT NULL DEFAULT 0,
    cde_pocodesarroep TinyInt NOT NULL DEFAULT 0,
    cde_mtscp_20 TinyInt NOT NULL DEFAULT 0,
    cde_mtscp_40mas TinyInt NOT NULL DEFAULT 0,
    cde_mtscp_60mas TinyInt NOT NULL DEFAULT 0,
    cde_mtscp_80mas TinyInt NOT NULL DEFAULT 0,
    cde_mtscp_100mas TinyInt NOT NULL DEFAULT 0,
    cde_autoservice_p TinyInt NOT NULL DEFAULT 0,
    cde_autoservice_t TinyInt NOT NULL DEFAULT 0,
    cde_pisodevta_20a50 TinyInt NOT NULL DEFAULT 0,
    cde_pisodevta_60a100 TinyInt NOT NULL DEFAULT 0,
    cde_pisodevta_200a300 TinyInt NOT NULL DEFAULT 0,
    cde_pisodevta_400a600 TinyInt NOT NULL DEFAULT 0,
    cde_pasillodvta_2a4 TinyInt NOT NULL DEFAULT 0,
    cde_pasillodvta_5a7 TinyInt NOT NULL DEFAULT 0,
    cde_pasillodvta_8a10 TinyInt NOT NULL DEFAULT 0,
    cde_pasillodvta_11a12 TinyInt NOT NULL DEFAULT 0,
    clpc_colgatepalmolive TinyInt NOT NULL DEFAULT 0,
    clpc_consemencey TinyInt NOT NULL DEFAULT 0,
    clpc_drocosca TinyInt NOT NULL DEFAULT 0,
    clpc_energizer TinyInt NOT NULL DEFAULT 0,
    clpc_pfizer TinyInt NOT NULL DEFAULT 0,
    clpc_prodalic TinyInt NOT NULL DEFAULT 0,
    clpc_scjhonson TinyInt NOT NULL DEFAULT 0,
    clpc_velasvirg TinyInt NOT NULL DEFAULT 0,
    clpc_escoberiamejor TinyInt NOT NULL DEFAULT 0,
    clpc_gruponibra TinyInt NOT NULL DEFAULT 0,
    clpc_jyj TinyInt NOT NULL DEFAULT 0,
    clpc_kelloggs TinyInt NOT NULL DEFAULT 0,
    clpc_kc TinyInt NOT NULL DEFAULT 0,
    clpc_kraft TinyInt NOT NULL DEFAULT 0,
    clpc_nestle TinyInt NOT NULL DEFAULT 0,
    clpc_novartis TinyInt NOT NULL DEFAULT 0,
    clpc_catman_20 TinyInt NOT NULL DEFAULT 0,
    clpc_catman_50 TinyInt NOT NULL DEFAULT 0,
    clpc_catman_70 TinyInt NOT NULL DEFAULT 0,
    clpc_catman_90 TinyInt NOT NULL DEFAULT 0,
    clpc_catman_100 TinyInt NOT NULL DEFAULT 0,
    clpc_presproman_p TinyInt NOT NULL DEFAULT 0,
    clpc_presproman_m TinyInt NOT NULL DEFAULT 0,
    clpc_presproman_g TinyInt NOT NULL DEFAULT 0,
    clpc_frecuenciaofert_f TinyInt NOT NULL DEFAULT 0,
    clpc_frecuenciaofert_o TinyInt NOT NULL DEFAULT 0,
    clpc_frecuenciaofert_c TinyInt NOT NULL DEFAULT 0,
    clpc_frecuenciaofert_n TinyInt NOT NULL DEFAULT 0,
    clpc_cajasregistra_1a2 TinyInt NOT NULL DEFAULT 0,
    clpc_cajasregistra_3a5 TinyInt NOT NULL DEFAULT 0,
    clpc_cajasregistra_6a9 TinyInt NOT NULL DEFAULT 0,
    clpc_cajasregistra_10 TinyInt NOT NULL DEFAULT 0,
    clpc_puntodevtas TinyInt NOT NULL DEFAULT 0,
    clpc_estacionamiento TinyInt NOT NULL DEFAULT 0
);
GO
-- An IVA withholding stands twice (type TCONFIGCXP.ctipdocretiva, number = the withholding
-- voucher): owed less to the supplier and owed to the tax office.
CREATE TABLE TFACTPPAGARM (
    cgroupcomp Int NOT NULL,
    ccompany VarChar(10) NOT NULL,
    cproveedor VarChar(10) NOT NULL,
    ctipodocument VarChar(10) NOT NULL,
    cnumdocu VarChar(50) NOT NULL,
    cidfactxp Int,
    cfechaemision DateTime,
    cfechavencimiento DateTime,
    csaldo Decimal(18,2),
    cidcomprobret Int,
    cordenpaghecha TinyInt NOT NULL DEFAULT 0,
    cestatusfirma TinyInt NOT NULL DEFAULT 0,
    cactivo TinyInt NOT NULL DEFAULT 1,
    canulado TinyInt NOT NULL DEFAULT 0,
    cdateupd DateTime,
    cuserupd NVarChar(20),
    PRIMARY KEY (cgroupcomp, ccompany, cproveedor, ctipodocument, cnumdocu)
);
GO
CREATE TABLE TFACTURAM (
    cgroupcomp Int NOT NULL,
    ccompany VarChar(10) NOT NULL,
    cfactura Int NOT NULL,
    ccliente VarChar(10),
    cpfactura Int,
    cfpago VarChar(10),
    cvendedor VarChar(10),
    cvendedorc VarChar(10),
    c_fecha_factura DateTime,
    c_montotot_si_bs Decimal(18,2),
    c_impuesto_bs Decimal(18,2),
    cdelete TinyInt NOT NULL DEFAULT 0,
    c_numerocontrol VarChar(20),
    cmontosaldo Decimal(18,2),
    PRIMARY KEY (ccompany, cfactura)
);
GO
CREATE TABLE TFILTROREGIONALP (
    ccompany VarChar(10) NOT NULL,
    cproveedor VarChar(10) NOT NULL,
    cproducto VarChar(20) NOT NULL,
    cdelete TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (ccompany, cproveedor, cproducto)
);
GO
CREATE TABLE TFPAGO (
    cfpago VarChar(10) NOT NULL PRIMARY KEY,
    cname VarChar(100),
    cdias Int,
    cporcdes Decimal(18,2)
);
GO
CREATE TABLE TGROUP (
    cgroup VarChar(10) NOT NULL PRIMARY KEY,
    cname VarChar(100),
    cdelete TinyInt NOT NULL DEFAULT 0
);
GO
CREATE TABLE TGROUPCOMPANYD (
    cgroupcomp Int NOT NULL,
    ccompany VarChar(10) NOT NULL,
    PRIMARY KEY (cgroupcomp, ccompany)
);
GO
CREATE TABLE TGROUPPROC (
    cgroup VarChar(10) NOT NULL,
    cproceso VarChar(50) NOT NULL,
    PRIMARY KEY (cgroup, cproceso)
);
GO
CREATE TABLE TGRUPOIV (
    cgroupcomp Int NOT NULL,
    ccompany NVarChar(10) NOT NULL,
    cidgrupincentivar Int IDENTITY(1,1) NOT NULL,
    cidcargonom VarChar(20) NOT NULL,
    cgrupovta VarChar(10) NOT NULL,
    cdescripcion VarChar(100),
    PRIMARY KEY (cgroupcomp, ccompany, cidgrupincentivar, cidcargonom)
);
GO
CREATE TABLE TGRUPPROD (
    ccodgrupop VarChar(10) NOT NULL,
    cproveedor VarChar(10) NOT NULL,
    cdelete TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (ccodgrupop, cproveedor)
);
GO
CREATE TABLE TGRUPPROM (
    ccodgrupop VarChar(10) NOT NULL PRIMARY KEY,
    cname VarChar(100),
    cdelete TinyInt NOT NULL DEFAULT 0
);
GO
CREATE TABLE TGRUPPROVEE (
    ccompany VarChar(10) NOT NULL,
    cgrupovta VarChar(10) NOT NULL,
    cproveedor VarChar(5) NOT NULL,
    cdelete TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (ccompany, cgrupovta, cproveedor)
);
GO
CREATE TABLE TGUIADESPACHOD (
    cgroupcomp Int NOT NULL,
    ccompany VarChar(10) NOT NULL,
    cguiadesp Int NOT NULL,
    cfactura Int NOT NULL,
    c_estatus VarChar(3),
    c_cancelaciontot TinyInt,
    c_fact_anul TinyInt NOT NULL DEFAULT 0,
    csinretencion TinyInt,
    cpagotransferencia TinyInt,
    PRIMARY KEY (cgroupcomp, ccompany, cguiadesp, cfactura)
);
GO
CREATE TABLE TGUIADESPACHOM (
    cgroupcomp Int NOT NULL,
    cguiadesp Int NOT NULL,
    cplaca VarChar(10),
    cliqguidespacho TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (cgroupcomp, cguiadesp)
);
GO
CREATE TABLE TICCOBRAD_CXC (
    ccompany VarChar(10) NOT NULL,
    cidcobranzaic Int NOT NULL,
    ctipodocument VarChar(10) NOT NULL,
    cnumdocu VarChar(20) NOT NULL,
    PRIMARY KEY (ccompany, cidcobranzaic, ctipodocument, cnumdocu)
);
GO
CREATE TABLE TICCOBRAD_CXP (
    ccompany VarChar(10) NOT NULL,
    cidcobranzaic Int NOT NULL,
    cproveedor VarChar(10) NOT NULL,
    ctipodocument VarChar(10) NOT NULL,
    cnumdocu VarChar(20) NOT NULL,
    PRIMARY KEY (ccompany, cidcobranzaic, cproveedor, ctipodocument, cnumdocu)
);
GO
CREATE TABLE TICCOBRAM (
    ccompany VarChar(10) NOT NULL,
    cidcobranzaic Int NOT NULL,
    cproveedor VarChar(10),
    PRIMARY KEY (ccompany, cidcobranzaic)
);
GO
CREATE TABLE TINCDISTRIBU (
    cgroupcomp Int NOT NULL,
    ccompany NVarChar(10) NOT NULL,
    cidincdistribu Int NOT NULL,
    cidgrupincentivar Int NOT NULL,
    cporcpromedio Decimal(18,2),
    cporcindividual Decimal(18,2),
    cdateadd DateTime,
    cuseradd NVarChar(20),
    cdateupd DateTime,
    cuserupd NVarChar(20),
    cporcvolventas Decimal(18,2),
    PRIMARY KEY (cgroupcomp, ccompany, cidincdistribu, cidgrupincentivar)
);
GO
CREATE TABLE TINCDISTRIBUD (
    cgroupcomp Int NOT NULL,
    ccompany NVarChar(10) NOT NULL,
    cidincdistribu Int NOT NULL,
    cidincdistribud Int NOT NULL,
    cproveedor VarChar(5) NOT NULL,
    cgrupo VarChar(5) NOT NULL,
    cano Decimal(4,0) NOT NULL,
    cmes Decimal(2,0) NOT NULL,
    ccomision Decimal(18,2),
    cdateadd DateTime,
    cuseradd NVarChar(20),
    PRIMARY KEY (cgroupcomp, ccompany, cidincdistribu, cidincdistribud, cproveedor, cgrupo, cano, cmes)
);
GO
CREATE TABLE TINCMARCAFOCO (
    cgroupcomp Int NOT NULL,
    ccompany NVarChar(10) NOT NULL,
    cidincmarcafoco Int NOT NULL,
    cidgrupincentivar Int NOT NULL,
    casesorgerente VarChar(1),
    ccomisiontotal Decimal(18,2),
    ccondicionobjvtas1 VarChar(100),
    ccondicionobjvtas2 VarChar(100),
    ccondicionobjvtas3 VarChar(100),
    ccomision1pag Decimal(18,2),
    ccomision2pag Decimal(18,2),
    ccomision3pag Decimal(18,2),
    cdateadd DateTime,
    cuseradd NVarChar(20),
    cdateupd DateTime,
    cuserupd NVarChar(20),
    cporcvolventas Decimal(18,2),
    PRIMARY KEY (cgroupcomp, ccompany, cidincmarcafoco, cidgrupincentivar)
);
GO
CREATE TABLE TINCMARCAFOCOD (
    cgroupcomp Int NOT NULL,
    ccompany NVarChar(10) NOT NULL,
    cidincmarcafoco Int NOT NULL,
    cidincmarcafocod Int NOT NULL,
    cano Decimal(4,0) NOT NULL,
    cmes Decimal(2,0) NOT NULL,
    ccanal VarChar(10) NOT NULL,
    cestable VarChar(10) NOT NULL,
    cproveedor VarChar(5),
    cgrupo VarChar(5),
    csubgrupo VarChar(10),
    cproducto VarChar(20),
    cmarca VarChar(10),
    ctodos VarChar(1),
    cporcactivamin Decimal(18,2),
    cdateadd DateTime,
    cuseradd NVarChar(20),
    cconjunto Int,
    cconjuntodesc VarChar(50),
    PRIMARY KEY (cgroupcomp, ccompany, cidincmarcafoco, cidincmarcafocod, cano, cmes, ccanal, cestable)
);
GO
CREATE TABLE TINCMARCAFOCODD (
    cconjunto Int NOT NULL,
    cproducto VarChar(20) NOT NULL,
    PRIMARY KEY (cconjunto, cproducto)
);
GO
CREATE TABLE TINCSID (
    cidincsid Decimal(18,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cidincsim Decimal(18,0) NOT NULL,
    cano Decimal(18,0) NOT NULL,
    ccuarto TinyInt NOT NULL,
    ctestable VarChar(10) NOT NULL,
    cproducto VarChar(20) NOT NULL,
    ccanal VarChar(10) NOT NULL,
    cdateadd DateTime NOT NULL,
    cuseradd VarChar(20) NOT NULL,
    cdateupd DateTime,
    cuserupd VarChar(20),
    cdelete TinyInt NOT NULL,
    cdatedel DateTime,
    cuserdel VarChar(20)
);
GO
CREATE TABLE TINCSIM (
    cidincsim Decimal(18,0) IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ccompany VarChar(10) NOT NULL,
    cidgrupincentivar Decimal(18,0) NOT NULL,
    ccomisionmensual Decimal(18,2) NOT NULL,
    ctipovendedor TinyInt NOT NULL,
    cvvporcmin Decimal(18,2) NOT NULL,
    csiporcmin Decimal(18,2) NOT NULL,
    cdateadd DateTime NOT NULL,
    cuseradd VarChar(20) NOT NULL,
    cdateupd DateTime,
    cuserupd VarChar(20),
    cdelete TinyInt NOT NULL,
    cdatedel DateTime,
    cuserdel VarChar(20)
);
GO
CREATE TABLE TITTCUSTOMERSEGMENT (
    ccustomersegment VarChar(10) NOT NULL PRIMARY KEY,
    caccounttype VarChar(10)
);
GO
CREATE TABLE TLIMITCREDITO (
    ccodlimite VarChar(10) NOT NULL PRIMARY KEY,
    climtehasta Decimal(18,2)
);
GO
CREATE TABLE TLIMITCREDITOP (
    cgroupcomp Int NOT NULL,
    ccompany VarChar(10) NOT NULL,
    ccodlimite VarChar(10) NOT NULL,
    cusereditor VarChar(20),
    cuseraprobador VarChar(20),
    cdateadd DateTime,
    cuseradd VarChar(20),
    cdateupd DateTime,
    cuserupd VarChar(20),
    cdelete TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (cgroupcomp, ccompany, ccodlimite)
);
GO
CREATE TABLE TMARCAS (
    cmarca VarChar(10) NOT NULL,
    cproveedor VarChar(10) NOT NULL,
    ccodgrupop VarChar(10) NOT NULL,
    PRIMARY KEY (cmarca, cproveedor, ccodgrupop)
);
GO
CREATE TABLE TMARCASM (
    cmarca VarChar(10) NOT NULL PRIMARY KEY,
    cname VarChar(100),
    cdelete TinyInt NOT NULL DEFAULT 0
);
GO
CREATE TABLE TMENUGROUP (
    cgroup VarChar(10) NOT NULL,
    c_menuId VarChar(100) NOT NULL,
    c_favorito Char(1) NOT NULL DEFAULT '0',
    PRIMARY KEY (cgroup, c_menuId)
);
GO
-- The accounting months of each company; ccerrado 1: closed, its vouchers can't be annulled.
CREATE TABLE TMESCONTABLE (
    ccompany VarChar(10) NOT NULL,
    cyearacco Int NOT NULL,
    cmontacco Int NOT NULL,
    ccerrado TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (ccompany, cyearacco, cmontacco)
);
GO
CREATE TABLE TMONEDA (
    cid Int NOT NULL PRIMARY KEY,
    cdescripcion VarChar(50),
    ccoddivisa VarChar(10)
);
GO
-- The accounts-payable movements of each document.
CREATE TABLE TMOVCXPM (
    cgroupcomp Int NOT NULL,
    ccompany VarChar(10) NOT NULL,
    cproveedor VarChar(10) NOT NULL,
    ctipodocument VarChar(10) NOT NULL,
    cnumdocu VarChar(50) NOT NULL,
    cactivo TinyInt NOT NULL DEFAULT 1,
    canulado TinyInt NOT NULL DEFAULT 0,
    cdateupd DateTime,
    cuserupd NVarChar(20),
    PRIMARY KEY (cgroupcomp, ccompany, cproveedor, ctipodocument, cnumdocu)
);
GO
CREATE TABLE TNOTACREDICC (
    cgroupcomp Int NOT NULL,
    ccompany VarChar(10) NOT NULL,
    cidnotcredicc Int NOT NULL,
    ccliente VarChar(10),
    ctotaldocu Decimal(18,2),
    cdateadd DateTime,
    cactivo TinyInt,
    canulado TinyInt NOT NULL DEFAULT 0,
    cdelete TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (cgroupcomp, ccompany, cidnotcredicc)
);
GO
-- Suppliers' credit and debit notes (cnumdocu: the invoice they affect).
CREATE TABLE TNOTACREDICP (
    cgroupcomp Int NOT NULL,
    ccompany VarChar(10) NOT NULL,
    cidnotacreditocxp Int NOT NULL,
    cproveedor VarChar(10) NOT NULL,
    ctipodocument VarChar(10),
    cnumdocu VarChar(50),
    cnumcontrolnc VarChar(20),
    cfechanc DateTime,
    cfvfnotacredp DateTime,
    cmontototsi Decimal(18,2),
    cimpuesto Decimal(18,2),
    ctotaldocu Decimal(18,2),
    cimpresa TinyInt NOT NULL DEFAULT 0,
    cdelete TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (cgroupcomp, ccompany, cidnotacreditocxp)
);
GO
CREATE TABLE TNOTADEBITOCP (
    cgroupcomp Int NOT NULL,
    ccompany VarChar(10) NOT NULL,
    cidnotadebitocxp Int NOT NULL,
    cproveedor VarChar(10) NOT NULL,
    ctipodocument VarChar(10),
    cnumdocu VarChar(50),
    cnumcontrolnd VarChar(20),
    cfechand DateTime,
    cfvfnotadebitop DateTime,
    cmontototsi Decimal(18,2),
    cimpuesto Decimal(18,2),
    ctotaldocu Decimal(18,2),
    cimpresa TinyInt NOT NULL DEFAULT 0,
    cdelete TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (cgroupcomp, ccompany, cidnotadebitocxp)
);
GO
CREATE TABLE TPAGOSCXCD (
    ccompany VarChar(10) NOT NULL,
    cidordpago Int NOT NULL,
    ctipodocument VarChar(10) NOT NULL,
    cnumdocu VarChar(20) NOT NULL,
    PRIMARY KEY (ccompany, cidordpago, ctipodocument, cnumdocu)
);
GO
CREATE TABLE TPAGOSCXPD (
    cgroupcomp Int NOT NULL,
    ccompany VarChar(10) NOT NULL,
    cidordpago Int NOT NULL,
    cproveedor VarChar(10) NOT NULL,
    ctipodocument VarChar(10) NOT NULL,
    cnumdocu VarChar(20) NOT NULL,
    PRIMARY KEY (cgroupcomp, ccompany, cidordpago, cproveedor, ctipodocument, cnumdocu)
);
GO
CREATE TABLE TPAGOSCXPM (
    cgroupcomp Int NOT NULL,
    ccompany VarChar(10) NOT NULL,
    cidordpago Int NOT NULL,
    cproveedor VarChar(10) NOT NULL,
    canulado TinyInt,
    cmontototal Decimal(18,3),
    cidbeneficiario Int,
    PRIMARY KEY (cgroupcomp, ccompany, cidordpago, cproveedor)
);
GO
CREATE TABLE TPRECARGADPF (
    cgroupcomp Int NOT NULL,
    cprecarga Int NOT NULL,
    cidrutdespacho Int NOT NULL,
    cpfactura Int NOT NULL,
    ctotalempaq Int,
    ctotalunidad Int,
    ctotalkg Decimal(18,2),
    cordendespacho Int,
    cpfacturasnuevas Int,
    cpfacturasnuevasfechora DateTime,
    PRIMARY KEY (cgroupcomp, cprecarga, cpfactura)
);
GO
CREATE TABLE TPRECARGADPFD (
    cgroupcomp Int NOT NULL,
    cprecarga Int NOT NULL,
    cidrutdespacho Int NOT NULL,
    cpfactura Int NOT NULL,
    cproducto NVarChar(20) NOT NULL,
    cidproductod Int NOT NULL DEFAULT 0,
    cpempaques Int,
    cpunidades Int,
    ctotalkg Decimal(18,2),
    PRIMARY KEY (cgroupcomp, cprecarga, cpfactura, cproducto, cidproductod)
);
GO
CREATE TABLE TPRECARGADR (
    cgroupcomp Int NOT NULL,
    cprecarga Int NOT NULL,
    cidrutdespacho Int NOT NULL,
    PRIMARY KEY (cgroupcomp, cprecarga, cidrutdespacho)
);
GO
CREATE TABLE TPRECARGAM (
    cgroupcomp Int NOT NULL,
    cprecarga Int NOT NULL,
    cfechaprecarga DateTime,
    cplaca VarChar(10),
    ccedula VarChar(20),
    cfechaasigtransp DateTime,
    ctotalempaq Int,
    ctotalunidad Int,
    ctotalkg Decimal(18,2),
    ccaltabuladordes Decimal(18,2),
    ctransportecal VarChar(10),
    ctipocliente VarChar(10),
    ctipoalimento VarChar(1),
    cimprimeprecarga TinyInt NOT NULL DEFAULT 0,
    cverificascanpalm TinyInt NOT NULL DEFAULT 0,
    cimprimefactura TinyInt NOT NULL DEFAULT 0,
    cimprimeguiadesp TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (cgroupcomp, cprecarga)
);
GO
-- What the pallet scan counted of each product of a pre-load, and how far it is from the pre-invoices.
CREATE TABLE TPRECARGASCANPAL (
    cgroupcomp Int NOT NULL,
    cprecarga Int NOT NULL,
    cproducto NVarChar(20) NOT NULL,
    cgempaques Int,
    cgunidades Int,
    cdifempaques Int,
    cdifereunidades Int,
    PRIMARY KEY (cgroupcomp, cprecarga, cproducto)
);
GO
CREATE TABLE TPREFACTURAD (
    ccompany VarChar(10) NOT NULL,
    cpfactura Int NOT NULL,
    cidproductod Int NOT NULL,
    cproducto NVarChar(20) NOT NULL,
    cempaques Int,
    cunidades Int,
    PRIMARY KEY (ccompany, cpfactura, cidproductod)
);
GO
-- A pre-invoice: cprecarga is the pre-load that carries it (0: none yet).
CREATE TABLE TPREFACTURAM (
    ccompany VarChar(10) NOT NULL,
    cpfactura Int NOT NULL,
    cpedido Int,
    c_fecha_pedido DateTime,
    ccliente VarChar(10),
    cvendedor VarChar(10),
    ctipoalimento VarChar(1),
    c_montotot_si Decimal(18,2),
    clistofacturar TinyInt NOT NULL DEFAULT 0,
    cfacturado TinyInt NOT NULL DEFAULT 0,
    cprecarga Int NOT NULL DEFAULT 0,
    cbackorder TinyInt NOT NULL DEFAULT 0,
    c_factdevuelta TinyInt NOT NULL DEFAULT 0,
    cfacturaaanular TinyInt NOT NULL DEFAULT 0,
    canulada TinyInt NOT NULL DEFAULT 0,
    cdelete TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (ccompany, cpfactura)
);
GO
CREATE TABLE TPRODUCTO (
    cproveedor NVarChar(5) NOT NULL,
    cproducto NVarChar(20) NOT NULL,
    cnamef NVarChar(200),
    ccodfabrica NVarChar(20),
    ccontenidoma1 Decimal(10,0),
    ccontenidoma2 Decimal(10,0),
    cpesounid1 Float,
    calturac Float,
    canchoc Float,
    cprofundidadc Float,
    cimpuesto1 TinyInt,
    ctax1 NVarChar(3),
    cactivate TinyInt,
    cnamefc VarChar(255),
    PRIMARY KEY (cproveedor, cproducto)
);
GO
-- The lots of a product: each with its maximum retail price (PMV) and its net and gross cost.
CREATE TABLE TPRODUCTOD (
    cproducto NVarChar(20) NOT NULL,
    cidproductod Int NOT NULL,
    cprecioventamax Decimal(18,2) NOT NULL,
    ccostoneto Decimal(18,2) NOT NULL,
    ccostobruto Decimal(18,2) NOT NULL,
    PRIMARY KEY (cproducto, cidproductod)
);
GO
-- cglobal 1: one supplier for every company; cporcenreteniva: % of IVA withheld; ctcount: its account.
CREATE TABLE TPROVEEDOR (
    cproveedor VarChar(10) NOT NULL,
    c_rif VarChar(20) NOT NULL,
    c_nomb_comer VarChar(255),
    c_nomb_abreviado VarChar(50),
    c_direcc_fiscal VarChar(255),
    c_activo TinyInt,
    ctcount VarChar(50),
    ccompany VarChar(10) NOT NULL,
    cdelete TinyInt,
    cglobal TinyInt,
    cporcenreteniva Decimal(18,0),
    cnumpatente VarChar(30),
    ccodactividadecono VarChar(20),
    cnumruc VarChar(20),
    c_nomb_fiscal VarChar(255),
    c_email VarChar(100),
    c_banco_1 VarChar(30),
    c_banco_2 VarChar(30),
    c_banco_3 VarChar(30),
    c_cuenta_1 VarChar(50),
    c_cuenta_2 VarChar(50),
    c_cuenta_3 VarChar(50),
    cconcesionado TinyInt,
    PRIMARY KEY (cproveedor, c_rif, ccompany)
);
GO
-- The reception of a supplier's invoice (its total and tax) and its lines' tax rates.
CREATE TABLE TRECEPCIONDFD (
    cgroupcomp Int NOT NULL,
    cidrecepcion Int NOT NULL,
    cproveedor VarChar(10) NOT NULL,
    cnfacturapro VarChar(50) NOT NULL,
    ctasaimp Decimal(18,2)
);
GO
CREATE TABLE TRECEPCIONDFM (
    cgroupcomp Int NOT NULL,
    cidrecepcion Int NOT NULL,
    cproveedor VarChar(10) NOT NULL,
    cnfacturapro VarChar(50) NOT NULL,
    cdateemifactura DateTime,
    cdatevencimiento DateTime,
    ctotfactura Decimal(18,2),
    ctotalimp Decimal(18,2),
    PRIMARY KEY (cgroupcomp, cidrecepcion, cproveedor, cnfacturapro)
);
GO
CREATE TABLE TRECMONETARIA (
    ccompany VarChar(10) NOT NULL,
    cfecha_activo DateTime NOT NULL,
    cfecha_fin DateTime,
    cfactor Decimal(18,6),
    PRIMARY KEY (ccompany, cfecha_activo)
);
GO
CREATE TABLE TRELACCOBD (
    cgroupcompany Int NOT NULL,
    ccompany VarChar(10) NOT NULL,
    cidrelacobro Int NOT NULL,
    ctipodocument VarChar(10) NOT NULL,
    cnumdocu VarChar(20) NOT NULL,
    ccliente VarChar(10),
    cmontocancel Decimal(18,2),
    cnotacred1 Int,
    cnotacred2 Int,
    cnotacred3 Int,
    cretencioniva TinyInt,
    cnumcomproclie VarChar(20),
    cmontcompretiva Decimal(18,2),
    cretencionpat TinyInt,
    cmontcompretpat Decimal(18,2),
    cdelete TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (cgroupcompany, ccompany, cidrelacobro, ctipodocument, cnumdocu)
);
GO
CREATE TABLE TRELACCOBDCHEQ (
    cgroupcomp Int NOT NULL,
    ccompany VarChar(10) NOT NULL,
    cidrelacobro Int NOT NULL,
    ciddrelacobro_cheq Int NOT NULL,
    cnumcheque VarChar(20),
    cbancocheque VarChar(10),
    ccliente VarChar(10),
    cmontocheq Decimal(18,2),
    cvendedor VarChar(10),
    cdelete TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (cgroupcomp, ccompany, cidrelacobro, ciddrelacobro_cheq)
);
GO
-- One line per payment applied to a document of the relation: by cheque in transit
-- (ctipocancelado 2, cidrelaciondetalle = the cheque's ciddrelacobro_cheq), by deposit
-- (ctipocancelado 1, cidrelaciondep / cidrelaciondetalle = the deposit and its detail line) or
-- a balance left under the limit (ctipocancelado 0). A cheque may pay several documents.
CREATE TABLE TRELACCOBDD (
    cgroupcomp Int NOT NULL,
    ccompany VarChar(10) NOT NULL,
    cidrelacobro Int NOT NULL,
    ctipodocument VarChar(10) NOT NULL,
    cnumdocu VarChar(20) NOT NULL,
    ctipocancelado TinyInt NOT NULL,
    cidrelaciondep Int NOT NULL DEFAULT 0,
    cidrelaciondetalle Int NOT NULL DEFAULT 0,
    cmontodeefectivo Decimal(18,2)
);
GO
CREATE TABLE TRELACCOBDDEPD (
    cgroupcomp Int NOT NULL,
    ccompany VarChar(10) NOT NULL,
    cidrelacobro Int NOT NULL,
    ciddrelacobrodep Int NOT NULL,
    ciddrelacobro_depd Int NOT NULL,
    cnumdepo VarChar(20),
    cefectivocheq TinyInt,
    cnumcheque VarChar(20),
    cbancocheque VarChar(10),
    ccliente VarChar(10),
    cmontocheq Decimal(18,2),
    cvendedor VarChar(10),
    cdelete TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (cgroupcomp, ccompany, cidrelacobro, ciddrelacobrodep, ciddrelacobro_depd)
);
GO
CREATE TABLE TRELACCOBDDEPM (
    cgroupcomp Int NOT NULL,
    ccompany VarChar(10) NOT NULL,
    cidrelacobro Int NOT NULL,
    ciddrelacobro_dep Int NOT NULL,
    cnumdepo VarChar(20),
    cbancodepo VarChar(10),
    cmontodepo Decimal(18,2),
    PRIMARY KEY (cgroupcomp, ccompany, cidrelacobro, ciddrelacobro_dep)
);
GO
CREATE TABLE TRELACCOBM (
    cgroupcomp Int NOT NULL,
    ccompany VarChar(10) NOT NULL,
    cidrelacobro Int NOT NULL,
    cguiacobro Int,
    cdelete TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (cgroupcomp, ccompany, cidrelacobro)
);
GO
CREATE TABLE TREPOSICIONESD (
    cgroupcomp Int NOT NULL,
    ccompany NVarChar(10) NOT NULL,
    cidreposiciones Int NOT NULL,
    ciddreposiciones Int NOT NULL,
    cproveedor VarChar(10),
    ctipodocument VarChar(10),
    cnumdocu VarChar(50),
    cglobal TinyInt,
    ccatproveedor NVarChar(10),
    cnumdocuctrl VarChar(20),
    cfechaemision DateTime,
    cconcepto VarChar(100),
    cfactunolibcomp TinyInt,
    ccuentaexep VarChar(50),
    cmontototal Decimal(18,2),
    cmontosi Decimal(18,2),
    cmontoimp Decimal(18,2),
    cimpuesto Decimal(18,2),
    cmontoexento Decimal(18,2),
    canticipogasto TinyInt,
    cidordpagoanticipo Int,
    ctipodocumentodetalle TinyInt NOT NULL DEFAULT 0,
    cnumdocumafec VarChar(50),
    PRIMARY KEY (cgroupcomp, ccompany, cidreposiciones, ciddreposiciones)
);
GO
CREATE TABLE TREPOSICIONESM (
    cgroupcomp Int NOT NULL,
    ccompany NVarChar(10) NOT NULL,
    cidreposiciones Int NOT NULL,
    ctipreposicion VarChar(1),
    cfechaemision DateTime,
    cyearacco Int,
    cmontacco Int,
    cdescripcionrepo VarChar(100),
    cmontocancelar Decimal(18,2),
    cmontototal Decimal(18,2),
    cmontosi Decimal(18,2),
    cmontoimp Decimal(18,2),
    cmontoexento Decimal(18,2),
    cordenpaghecha TinyInt,
    cidordpago Int,
    cchequegenerado TinyInt,
    cestatusreposicion TinyInt,
    cestatusfirma TinyInt,
    cbeneficiario VarChar(255),
    cbanco VarChar(10),
    cnumcuenta VarChar(30),
    cfpago VarChar(10),
    cdateadd DateTime,
    cuseradd NVarChar(20),
    cdateupd DateTime,
    cuserupd NVarChar(20),
    cdatedel DateTime,
    cuserdel NVarChar(20),
    cdelete TinyInt NOT NULL,
    ctipoentidad TinyInt,
    centidad VarChar(20),
    crif VarChar(50),
    cidcomprob Int,
    cidbeneficiario Int,
    PRIMARY KEY (cgroupcomp, ccompany, cidreposiciones)
);
GO
-- The dispatch areas: a route covers the customers of each state and city of its detail.
CREATE TABLE TRUTDESPACHOD (
    cgroupcomp Int NOT NULL,
    cidrutdespacho Int NOT NULL,
    cestate VarChar(10) NOT NULL,
    ccity VarChar(10) NOT NULL,
    cpriodespacho Int,
    PRIMARY KEY (cgroupcomp, cidrutdespacho, cestate, ccity)
);
GO
CREATE TABLE TRUTDESPACHOM (
    cgroupcomp Int NOT NULL,
    cidrutdespacho Int NOT NULL,
    cdescripcion VarChar(100),
    cdistanciakm Decimal(18,2),
    PRIMARY KEY (cgroupcomp, cidrutdespacho)
);
GO
CREATE TABLE TSALDOCLIENTED (
    cgroupcomp Int NOT NULL,
    ccompany VarChar(10) NOT NULL,
    ccliente VarChar(10) NOT NULL,
    ctipodocument VarChar(10) NOT NULL,
    cnumdocu VarChar(20) NOT NULL,
    csaldofactura Decimal(18,2),
    PRIMARY KEY (cgroupcomp, ccompany, ccliente, ctipodocument, cnumdocu)
);
GO
CREATE TABLE TSICARUBROSD (
    ccodigorubro VarChar(10) NOT NULL,
    cproducto NVarChar(20) NOT NULL,
    cdelete TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (ccodigorubro, cproducto)
);
GO
CREATE TABLE TSICARUBROSM (
    ccodigorubro VarChar(10) NOT NULL PRIMARY KEY,
    cdelete TinyInt NOT NULL DEFAULT 0
);
GO
CREATE TABLE TSUBGRUPOD (
    ccodsubgrup VarChar(10) NOT NULL,
    ccodgrupop VarChar(10) NOT NULL,
    cproveedor VarChar(10) NOT NULL,
    cdelete TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (ccodsubgrup, ccodgrupop, cproveedor)
);
GO
CREATE TABLE TSUBGRUPOM (
    ccodsubgrup VarChar(10) NOT NULL PRIMARY KEY,
    cname VarChar(100),
    cdelete TinyInt NOT NULL DEFAULT 0
);
GO
CREATE TABLE TTABS (
    cgroup VarChar(10) NOT NULL,
    ctabs Int NOT NULL,
    PRIMARY KEY (cgroup, ctabs)
);
GO
-- The transport cost of a route: ten factors, each an amount and a percentage of the load's
-- amount, with its kind (0: variable, 1: fixed).
CREATE TABLE TTABULADESPACHO (
    cgroupcomp Int NOT NULL,
    cidrutdespacho Int NOT NULL,
    c_tipo_nfactor_1 TinyInt,
    c_fact_num_1 Decimal(18,2),
    c_tipo_pfactor_1 TinyInt,
    c_fact_porc_1 Decimal(18,2),
    c_tipo_nfactor_2 TinyInt,
    c_fact_num_2 Decimal(18,2),
    c_tipo_pfactor_2 TinyInt,
    c_fact_porc_2 Decimal(18,2),
    c_tipo_nfactor_3 TinyInt,
    c_fact_num_3 Decimal(18,2),
    c_tipo_pfactor_3 TinyInt,
    c_fact_porc_3 Decimal(18,2),
    c_tipo_nfactor_4 TinyInt,
    c_fact_num_4 Decimal(18,2),
    c_tipo_pfactor_4 TinyInt,
    c_fact_porc_4 Decimal(18,2),
    c_tipo_nfactor_5 TinyInt,
    c_fact_num_5 Decimal(18,2),
    c_tipo_pfactor_5 TinyInt,
    c_fact_porc_5 Decimal(18,2),
    c_tipo_nfactor_6 TinyInt,
    c_fact_num_6 Decimal(18,2),
    c_tipo_pfactor_6 TinyInt,
    c_fact_porc_6 Decimal(18,2),
    c_tipo_nfactor_7 TinyInt,
    c_fact_num_7 Decimal(18,2),
    c_tipo_pfactor_7 TinyInt,
    c_fact_porc_7 Decimal(18,2),
    c_tipo_nfactor_8 TinyInt,
    c_fact_num_8 Decimal(18,2),
    c_tipo_pfactor_8 TinyInt,
    c_fact_porc_8 Decimal(18,2),
    c_tipo_nfactor_9 TinyInt,
    c_fact_num_9 Decimal(18,2),
    c_tipo_pfactor_9 TinyInt,
    c_fact_porc_9 Decimal(18,2),
    c_tipo_nfactor_10 TinyInt,
    c_fact_num_10 Decimal(18,2),
    c_tipo_pfactor_10 TinyInt,
    c_fact_porc_10 Decimal(18,2),
    cdelete TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (cgroupcomp, cidrutdespacho)
);
GO
CREATE TABLE TTAX (
    ctax NVarChar(3) NOT NULL PRIMARY KEY,
    cpercent Decimal(18,2),
    cdelete TinyInt NOT NULL DEFAULT 0
);
GO
CREATE TABLE TTESTABLECIM (
    ctestablecim VarChar(10) NOT NULL PRIMARY KEY,
    cname VarChar(100)
);
GO
CREATE TABLE TTMOVIMIENTO (
    ctmovimiento VarChar(10) NOT NULL PRIMARY KEY,
    cname VarChar(100),
    cdelete TinyInt NOT NULL DEFAULT 0
);
GO
-- A vehicle: its measures (metres), load capacity (kg) and whether it waits for a load.
CREATE TABLE TTRANSPORTE (
    cplaca VarChar(10) NOT NULL PRIMARY KEY,
    cmodelo VarChar(50),
    ctttransporte VarChar(10),
    calto Decimal(18,2),
    cancho Decimal(18,2),
    cprofundidad Decimal(18,2),
    ccapcarg Decimal(18,2),
    cintext VarChar(1),
    cesperando TinyInt NOT NULL DEFAULT 0,
    cocupado TinyInt NOT NULL DEFAULT 0,
    cdateupd DateTime,
    cuserupd VarChar(20),
    cdelete TinyInt NOT NULL DEFAULT 0
);
GO
CREATE TABLE TTRANSPORTISTA (
    ccedula VarChar(20) NOT NULL PRIMARY KEY,
    cnombre VarChar(100),
    cplaca VarChar(10),
    cpropietario TinyInt NOT NULL DEFAULT 0,
    cdc_fec_liccondu DateTime,
    cdc_fec_certsalud DateTime,
    cdc_fec_permsanit DateTime,
    cdc_fec_rcv DateTime,
    cdelete TinyInt NOT NULL DEFAULT 0
);
GO
CREATE TABLE TTRCDOCUMENTO (
    ccompany VarChar(10) NOT NULL,
    cguia Int NOT NULL,
    cfactura Int NOT NULL,
    cmontodocumento Decimal(18,2),
    cmontonotacredito Decimal(18,2),
    cdelete TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (ccompany, cguia, cfactura)
);
GO
CREATE TABLE TTRCNOTACREDD (
    cidpago Int NOT NULL,
    cfactura Int NOT NULL,
    cnotacredito Int NOT NULL,
    PRIMARY KEY (cidpago, cfactura, cnotacredito)
);
GO
CREATE TABLE TTRCPAGOD (
    cidpago Int NOT NULL,
    cfactura Int NOT NULL,
    cmontoabono Decimal(18,2),
    cdelete TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (cidpago, cfactura)
);
GO
CREATE TABLE TTRCPAGOM (
    cidpago Int NOT NULL PRIMARY KEY,
    ccompany VarChar(10) NOT NULL,
    cguia Int,
    ccliente VarChar(10),
    ctipodoc VarChar(1),
    cnumerodoc VarChar(20),
    cbanco VarChar(10),
    cmontototal Decimal(18,2),
    cdelete TinyInt NOT NULL DEFAULT 0
);
GO
CREATE TABLE TTRCRETENCION (
    cidpago Int NOT NULL,
    cfactura Int NOT NULL,
    cnumretencion VarChar(20),
    cmonto Decimal(18,2),
    PRIMARY KEY (cidpago, cfactura)
);
GO
CREATE TABLE TTRCRETENCIONPAT (
    ccompany VarChar(10) NOT NULL,
    cguia Int NOT NULL,
    cidpago Int NOT NULL,
    cfactura Int NOT NULL,
    cnumretencion VarChar(14),
    cfecharetencion DateTime,
    cmontoretencion Decimal(18,2),
    cdelete TinyInt NOT NULL DEFAULT 0
);
GO
-- A vehicle type with its amount limit (Bs.).
CREATE TABLE TTTRANSPORTE (
    cttransporte VarChar(10) NOT NULL PRIMARY KEY,
    cname VarChar(50),
    climitekg Decimal(18,2),
    climitebs Decimal(18,2)
);
GO
CREATE TABLE TUNITRIBUTUPD (
    cbegindate DateTime NOT NULL PRIMARY KEY,
    cfinisdate DateTime,
    cvalor Decimal(18,2)
);
GO
CREATE TABLE TUSER (
    cuser VarChar(20) NOT NULL PRIMARY KEY,
    cname VarChar(100),
    cgroup VarChar(10) NOT NULL,
    cpassw VarChar(50) NOT NULL,
    cvendedor VarChar(10),
    cfirma TinyInt NOT NULL DEFAULT 0,
    cdelete TinyInt NOT NULL DEFAULT 0
);
GO
CREATE TABLE TUSERCOMP (
    cuser VarChar(20) NOT NULL,
    ccompany VarChar(10) NOT NULL,
    PRIMARY KEY (cuser, ccompany)
);
GO
CREATE TABLE TZONAVENTA (
    ccompany VarChar(10) NOT NULL,
    c_zona VarChar(10) NOT NULL,
    cname VarChar(100),
    cdelete TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (ccompany, c_zona)
);
GO
CREATE TABLE VST_CHEQUES_EMITIDOS (
    cgroupcomp Int NOT NULL,
    ccompany VarChar(10) NOT NULL,
    cidemisioncheq Int NOT NULL,
    cidordpago Int NOT NULL,
    cfechaemision DateTime,
    cbeneficiario NVarChar(255),
    cconcepto NVarChar(255),
    cname NVarChar(100),
    cnumcheqtransac Int,
    cmontototal Decimal(18,3),
    canulado TinyInt,
    antidescontado TinyInt,
    PRIMARY KEY (cgroupcomp, ccompany, cidemisioncheq)
);
GO
-- The purchases summary per supplier and reception date (the code reads it whole).
CREATE TABLE VST_COMPRASRESUMEN (
    ccompany VarChar(10) NOT NULL,
    cproveedor VarChar(10) NOT NULL,
    c_nomb_comer VarChar(255),
    cfechanotrecep DateTime NOT NULL,
    cempaquestotal Decimal(18,2),
    cunidadestotal Decimal(18,2),
    cmontosiTotal Decimal(18,2),
    cmontoimpTotal Decimal(18,2)
);
GO
CREATE TABLE VST_DOCSCXCENCOBRANZA (
    ccompany VarChar(10) NOT NULL,
    cidcobranzaic Int NOT NULL,
    ccliente VarChar(10) NOT NULL
);
GO
CREATE TABLE VST_DOCSCXCENORDENPAGO (
    ccompany VarChar(10) NOT NULL,
    cidordpago Int NOT NULL,
    ccliente VarChar(10) NOT NULL
);
GO
CREATE TABLE VST_FACTURAD (
    cgroupcomp Int NOT NULL,
    ccompany VarChar(10) NOT NULL,
    cfactura Int NOT NULL,
    cproducto NVarChar(20) NOT NULL,
    produc_descrip VarChar(255),
    produc_descrip_2 VarChar(100),
    cpresentaciondescrip VarChar(100),
    cempaques Int,
    cunidades Int,
    ccostoneto_u1_bs Decimal(18,2),
    cdesc1 Decimal(18,2),
    cdesc2 Decimal(18,2),
    c_monto_si_bs Decimal(18,2),
    ctasa Decimal(18,2),
    ccostodescuento Decimal(18,2),
    ccostosindescimp Decimal(18,2),
    ccostodescimp Decimal(18,2),
    ccostototalsindesc Decimal(18,2)
);
GO
-- The inventory movements of each company, one row per movement of a product: existence and
-- costs before, in and after the movement.
CREATE TABLE VST_MOVIMIENTOINVENTARIO (
    ccompany VarChar(10) NOT NULL,
    cmovinvtario Int NOT NULL,
    cdatemov DateTime,
    ctmovimiento VarChar(10),
    cname VarChar(100),
    cnumdocu VarChar(20),
    cproducto NVarChar(20),
    produc_descrip VarChar(255),
    cpresentaciondescrip VarChar(100),
    ccodfabrica NVarChar(20),
    cidproductod Int,
    cprecioventamax Decimal(18,2),
    cproveedor VarChar(10),
    c_nomb_comer VarChar(255),
    cconcesionado TinyInt,
    cgrupo VarChar(10),
    GrupoDes VarChar(100),
    csubgrupo VarChar(10),
    cmarca VarChar(10),
    cexisant_u1 Decimal(18,0),
    cexisant_u2 Decimal(18,0),
    ccostbrutomovant Decimal(18,2),
    ccostnetomovant Decimal(18,2),
    cexismov_u1 Decimal(18,0),
    cexismov_u2 Decimal(18,0),
    ccostbrutomov Decimal(18,2),
    ccostnetomov Decimal(18,2),
    cexisdes_u1 Decimal(18,0),
    cexisdes_u2 Decimal(18,0),
    ccostbrutomovdes Decimal(18,2),
    ccostnetomovdes Decimal(18,2),
    PRIMARY KEY (ccompany, cmovinvtario)
);
GO
-- Active products with their supplier's short name and company.
CREATE TABLE VST_PRODUCTOS_A (
    cproducto VarChar(20) NOT NULL,
    cproveedor VarChar(10) NOT NULL,
    c_nomb_abreviado VarChar(50),
    companyprov VarChar(10) NOT NULL,
    cdelete TinyInt NOT NULL DEFAULT 0
);
GO
CREATE TABLE VST_RC_COBROSCONTRACAMION_MONTOCOBRADO (
    cguiacobro Int NOT NULL,
    ccliente VarChar(10) NOT NULL,
    cmontocancelado Decimal(18,2),
    cmontoretencion Decimal(18,2),
    cmontodescuentos Decimal(18,2),
    cmontonotascredito Decimal(18,2),
    cmontoretencionpatente Decimal(18,2)
);
GO
-- The open collection items at the cash desk, one row per document of a collection relation.
CREATE TABLE VST_RELCOBRANZA_CAJ (
    cgroupcompany Int NOT NULL,
    ccompany VarChar(10) NOT NULL,
    ccliente VarChar(10) NOT NULL,
    cidrelacobro Int NOT NULL,
    ctipodocument VarChar(10),
    ctpodocdescrip VarChar(50),
    cnumdocu VarChar(20),
    ctpocanceldescrip VarChar(50),
    csaldofactura Decimal(18,2),
    cmontodeefectivo Decimal(18,2),
    cvendedor VarChar(10),
    ccerrada TinyInt NOT NULL DEFAULT 0
);
GO
CREATE TABLE VST_REPOS_ANTI_COUNT (
    cgroupcomp Int NOT NULL,
    ccompany VarChar(10) NOT NULL,
    cidordpago Int NOT NULL,
    ccount NVarChar(20),
    ctdocument NVarChar(10),
    cnumdocu NVarChar(30)
);
GO
CREATE TABLE VST_T3_BENEFICIARIOS (
    cbeneficiario Int NOT NULL PRIMARY KEY,
    crif VarChar(50),
    cnombre VarChar(100),
    capellido VarChar(100),
    cdescripcion VarChar(100),
    cnumcuenta VarChar(30),
    ctipobeneficiarioid Int,
    cnumcuentaaprob TinyInt,
    cdelete TinyInt NOT NULL DEFAULT 0
);
GO
CREATE TABLE VST_T3_PRECIOLISTA_COMP (
    cgroupcomp Int NOT NULL,
    ccompany VarChar(10) NOT NULL,
    ccliente Int NOT NULL,
    cproducto NVarChar(20) NOT NULL,
    cprecioventamax Decimal(18,2),
    ccostobruto_u1 Decimal(18,2),
    ccostoneto_u1 Decimal(18,2),
    ccostobruto_u2 Decimal(18,2),
    ccostoneto_u2 Decimal(18,2)
);
GO
CREATE TABLE VST_T3_PRECIOLISTA_PROD (
    cgroupcomp Int NOT NULL,
    ccompany VarChar(10) NOT NULL,
    ccliente Int NOT NULL,
    cproducto NVarChar(20) NOT NULL,
    cprecioventamax Decimal(18,2),
    ccostobruto_u1 Decimal(18,2),
    ccostoneto_u1 Decimal(18,2),
    ccostobruto_u2 Decimal(18,2),
    ccostoneto_u2 Decimal(18,2)
);
GO
-- The Colgate customer segments each establishment type can take, by company.
CREATE TABLE VST_T3_SUBTIPOESTABLECIMIENTOCOLGATE (
    ccompany VarChar(10) NOT NULL,
    ctestablecim VarChar(10) NOT NULL,
    ccustomersegment VarChar(10) NOT NULL,
    cdescripcion VarChar(100),
    PRIMARY KEY (ccompany, ctestablecim, ccustomersegment)
);
GO
-- The sales calendar's quotas of each zone and product group, by year and month.
CREATE TABLE VST_TCUOTACOBCAL (
    ccompany VarChar(10) NOT NULL,
    czona VarChar(10) NOT NULL,
    czonaname VarChar(100),
    cgrupo VarChar(10) NOT NULL,
    cgruponame VarChar(100),
    canocuota Int NOT NULL,
    cmescuota Int NOT NULL,
    cestatuscal TinyInt NOT NULL DEFAULT 0,
    ccuotacaja Decimal(18,2),
    cpromesant Decimal(18,2),
    proyecvent Decimal(18,2),
    PRIMARY KEY (ccompany, czona, cgrupo, canocuota, cmescuota)
);
GO
-- The users' log-in history: MINUTOS is 'CONECTADO' while the session is open.
CREATE TABLE VST_USERONLINELOG (
    cuser VarChar(20) NOT NULL,
    cname VarChar(100),
    cip VarChar(50),
    cfechaentrada DateTime NOT NULL,
    minutos VarChar(20)
);
GO

-- The withholding vouchers with the supplier's name.
CREATE VIEW VST_COMPROBANRETC AS
SELECT R.ccompany, R.cidcomprobret, R.cproveedor, P.c_nomb_comer, R.cfechaemiret, R.cporcretiene, R.cretenido, R.cidcomprob,
    R.cimpreso, CASE WHEN R.cimpreso = 1 THEN 'SI' ELSE 'NO' END AS cimpreso_descrip, R.cmanual, R.canulado
FROM TCOMPROBANRETC AS R
LEFT JOIN TPROVEEDOR AS P ON P.cproveedor = R.cproveedor AND (P.ccompany = R.ccompany OR P.cglobal = 1)
GO
-- The documents of each withholding voucher with their type's name.
CREATE VIEW VST_COMPROBANRET_FACT AS
SELECT D.ccompany, D.cidcomprobret, D.cproveedor, T.cname AS ctdocumentname, D.cnumdocu, D.cnumcontrolfact, D.cfechadocu,
    D.cretenido, D.ctdocument, D.ctotmontexcento, D.calicuotaporc, D.cbaseimponible, D.cimpuesto, D.ctotcaomp_iva
FROM TCOMPROBANRETD AS D
LEFT JOIN TDOCUMENT AS T ON T.ctdocument = D.ctdocument
GO
-- The same as the voucher prints them: a debit note's amounts (_doc) count against the voucher,
-- as Frm_CompRetencion shows and totals them.
CREATE VIEW VST_COMPROBANRET_REPORT AS
SELECT D.ccompany, D.cidcomprobret, D.cproveedor, D.ciddetalleret, T.cname AS ctdocumentname, D.cnumdocu, D.cnumcontrolfact,
    D.cfechadocu, D.ctdocument, D.ctotmontexcento, D.calicuotaporc,
    CASE WHEN D.ctdocument = C.ctipodocnd THEN -D.cretenido ELSE D.cretenido END AS cretenido_doc,
    CASE WHEN D.ctdocument = C.ctipodocnd THEN -D.cbaseimponible ELSE D.cbaseimponible END AS cbaseimponible_doc,
    CASE WHEN D.ctdocument = C.ctipodocnd THEN -D.cimpuesto ELSE D.cimpuesto END AS cimpuesto_doc,
    CASE WHEN D.ctdocument = C.ctipodocnd THEN -D.ctotcaomp_iva ELSE D.ctotcaomp_iva END AS ctotcaomp_iva_doc
FROM TCOMPROBANRETD AS D
LEFT JOIN TDOCUMENT AS T ON T.ctdocument = D.ctdocument
LEFT JOIN TCONFIGCXP AS C ON C.ccompany = D.ccompany
GO
-- The invoice header with the name and days of its payment form.
CREATE VIEW VST_FACTURAM AS
SELECT TFACTURAM.cgroupcomp, TFACTURAM.ccompany, TFACTURAM.cfactura, TFACTURAM.c_fecha_factura,
       TFACTURAM.cvendedor, TFPAGO.cname AS cfpagoname, TFPAGO.cdias
FROM TFACTURAM LEFT JOIN TFPAGO ON TFPAGO.cfpago = TFACTURAM.cfpago
GO
-- The detail lines of each incentive plan with the plan's company and incentive group. The
-- descriptions come from tables the incentive copy does not use, so they stay empty here.
CREATE VIEW VST_INC_DISTRIBU_D AS
SELECT d.cgroupcomp, d.ccompany, m.cidgrupincentivar, d.cidincdistribu, d.cidincdistribud, d.cproveedor, d.cgrupo,
       d.cano, d.cmes, CAST(NULL AS VarChar(30)) AS ccomision, CAST(NULL AS VarChar(100)) AS cname,
       CAST(NULL AS VarChar(50)) AS c_nomb_abreviado, c.cvendedor, c.cgercomer, c.cgventas, c.cgerarea
FROM TINCDISTRIBU m
INNER JOIN TINCDISTRIBUD d ON d.cgroupcomp = m.cgroupcomp AND d.ccompany = m.ccompany AND d.cidincdistribu = m.cidincdistribu
LEFT JOIN TGRUPOIV g ON g.cgroupcomp = m.cgroupcomp AND g.ccompany = m.ccompany AND g.cidgrupincentivar = m.cidgrupincentivar
LEFT JOIN TCARGOSNOM c ON c.cidcargonom = g.cidcargonom
GO
CREATE VIEW VST_INC_MARCF_D AS
SELECT m.cidgrupincentivar, d.cgroupcomp, d.ccompany, d.cidincmarcafoco, d.cidincmarcafocod, d.cano, d.cmes, d.ccanal,
       d.cestable, d.cproveedor, d.cgrupo, d.csubgrupo, d.cproducto, d.ctodos, d.cporcactivamin,
       CAST(NULL AS VarChar(255)) AS cdescripcion, CAST(NULL AS NVarChar(50)) AS cdesccanal,
       CAST(NULL AS NVarChar(50)) AS cdesctestable, CAST(NULL AS VarChar(9)) AS cdesctelemento,
       CAST(NULL AS VarChar(30)) AS ccodelemento
FROM TINCMARCAFOCO m
INNER JOIN TINCMARCAFOCOD d ON d.cgroupcomp = m.cgroupcomp AND d.ccompany = m.ccompany AND d.cidincmarcafoco = m.cidincmarcafoco
GO
CREATE VIEW VST_INC_SI_D AS
SELECT d.cidincsid, d.cidincsim, d.cano, d.ccuarto, d.ctestable, d.cproducto, d.ccanal,
       CAST(NULL AS VarChar(255)) AS cdescripcion, m.cidgrupincentivar, m.ccompany, p.cproveedor,
       CAST(NULL AS NVarChar(50)) AS cdesccanal, CAST(NULL AS NVarChar(50)) AS cdesctestable
FROM TINCSIM m
INNER JOIN TINCSID d ON d.cidincsim = m.cidincsim
INNER JOIN TPRODUCTO p ON p.cproducto = d.cproducto
GO
-- Each product line of a pre-invoice with its kilos (units: boxes x units per box plus loose
-- units, at cpesounid1 grams each) and cubic metres (boxes x the box's measures).
CREATE VIEW VST_KILOSDETALLEPREFACTURA AS
SELECT g.cgroupcomp, d.ccompany, d.cpfactura, d.cidproductod, d.cproducto, d.cempaques, d.cunidades,
       (d.cempaques * 1.0 * p.ccontenidoma1 / p.ccontenidoma2 + d.cunidades) * p.cpesounid1 / 1000 AS Kilos,
       d.cempaques * p.calturac * p.canchoc * p.cprofundidadc AS Metros
FROM TPREFACTURAD d
INNER JOIN TGROUPCOMPANYD g ON g.ccompany = d.ccompany
INNER JOIN TPRODUCTO p ON p.cproducto = d.cproducto
GO
-- The movements of lots only.
CREATE VIEW VST_MOVIMIENTOINVENTARIO_LOTES AS
SELECT ccompany, cmovinvtario, cdatemov, ctmovimiento, cname, cnumdocu, cproducto, produc_descrip,
    cpresentaciondescrip, cidproductod, cprecioventamax, cproveedor, c_nomb_comer, cconcesionado, cgrupo,
    GrupoDes, cexisant_u1, cexisant_u2, ccostbrutomovant, ccostnetomovant, cexismov_u1, cexismov_u2,
    ccostbrutomov, ccostnetomov, cexisdes_u1, cexisdes_u2, ccostbrutomovdes, ccostnetomovdes
FROM VST_MOVIMIENTOINVENTARIO
WHERE cidproductod IS NOT NULL
GO
-- The pre-loads with their vehicle and driver.
CREATE VIEW VST_PRECARGA AS
SELECT p.cgroupcomp, p.cprecarga, p.cfechaprecarga, t.cmodelo AS Transporte, s.cnombre, p.ctotalempaq, p.ctotalunidad,
       p.ctotalkg, p.cplaca, p.ccedula, p.cimprimeprecarga, p.cverificascanpalm, p.cimprimefactura, p.cimprimeguiadesp,
       CASE WHEN p.ctipocliente = '0' THEN 'CLIENTES REGULARES' WHEN p.ctipocliente IS NULL THEN 'PRECARGA REGULAR' ELSE e.cname END AS CTIPOCLIENTE
FROM TPRECARGAM p
INNER JOIN TTRANSPORTE t ON t.cplaca = p.cplaca
INNER JOIN TTRANSPORTISTA s ON s.ccedula = p.ccedula
LEFT JOIN TTESTABLECIM e ON e.ctestablecim = p.ctipocliente
GO
-- The pre-load list: its pre-invoices in dispatch order, with route and customer.
CREATE VIEW VST_PRECARGALISTADO AS
SELECT d.cgroupcomp, d.cprecarga, p.cfechaprecarga, d.cidrutdespacho, r.cdescripcion AS ruta, d.cordendespacho,
       m.ccompany, d.cpfactura, m.ccliente, c.c_nomb_comer, d.ctotalempaq, d.ctotalunidad, d.ctotalkg
FROM TPRECARGADPF d
INNER JOIN TPRECARGAM p ON p.cgroupcomp = d.cgroupcomp AND p.cprecarga = d.cprecarga
INNER JOIN TGROUPCOMPANYD g ON g.cgroupcomp = d.cgroupcomp
INNER JOIN TPREFACTURAM m ON m.ccompany = g.ccompany AND m.cpfactura = d.cpfactura AND m.cprecarga = d.cprecarga
LEFT JOIN TRUTDESPACHOM r ON r.cgroupcomp = d.cgroupcomp AND r.cidrutdespacho = d.cidrutdespacho
LEFT JOIN TCLIENTE c ON c.cgroupcomp = d.cgroupcomp AND c.ccliente = m.ccliente
GO
-- The pre-load list's products: what goes on the truck, summed over its pre-invoices.
CREATE VIEW VST_PRECARGALISTADO_2 AS
SELECT d.cgroupcomp, d.cprecarga, d.cproducto, p.cnamef, p.ccodfabrica,
       SUM(d.cpempaques) AS cpempaques, SUM(d.cpunidades) AS cpunidades, SUM(d.ctotalkg) AS ctotalkg
FROM TPRECARGADPFD d
INNER JOIN TPRODUCTO p ON p.cproducto = d.cproducto
GROUP BY d.cgroupcomp, d.cprecarga, d.cproducto, p.cnamef, p.ccodfabrica
GO
-- The products of each pre-invoice, as the pre-load's Excel export lists them.
CREATE VIEW VST_PRECARGA_EXCEL_V2 AS
SELECT k.cgroupcomp, k.ccompany, k.cpfactura, k.cproducto, p.cnamef, p.ccodfabrica,
       k.cempaques AS cpempaquesprod, k.cunidades AS cpunidadesprod, k.Kilos
FROM VST_KILOSDETALLEPREFACTURA k
INNER JOIN TPRODUCTO p ON p.cproducto = k.cproducto
GO
-- Each pre-invoice on each route that covers its customer's state and city, with its totals.
CREATE VIEW VST_PREFACTURASSEGUNRUTAS AS
SELECT g.cgroupcomp, m.ccompany, m.cpfactura, r.cidrutdespacho, rm.cdescripcion, rm.cdistanciakm,
       m.ccliente, c.c_nomb_comer, c.c_rif, c.c_estable, e.cname AS cnamecanal, c.ccity AS ciudad,
       m.ctipoalimento, m.clistofacturar, m.cprecarga, m.c_factdevuelta, m.canulada AS c_facturaanul,
       m.c_montotot_si AS c_monto_si, m.c_montotot_si AS Monto,
       (SELECT SUM(k.cempaques) FROM VST_KILOSDETALLEPREFACTURA k WHERE k.ccompany = m.ccompany AND k.cpfactura = m.cpfactura) AS cempaques,
       (SELECT SUM(k.cunidades) FROM VST_KILOSDETALLEPREFACTURA k WHERE k.ccompany = m.ccompany AND k.cpfactura = m.cpfactura) AS cunidades,
       (SELECT SUM(k.Kilos) FROM VST_KILOSDETALLEPREFACTURA k WHERE k.ccompany = m.ccompany AND k.cpfactura = m.cpfactura) AS Kilos,
       (SELECT SUM(k.Metros) FROM VST_KILOSDETALLEPREFACTURA k WHERE k.ccompany = m.ccompany AND k.cpfactura = m.cpfactura) AS Metros
FROM TPREFACTURAM m
INNER JOIN TGROUPCOMPANYD g ON g.ccompany = m.ccompany
INNER JOIN TCLIENTE c ON c.cgroupcomp = g.cgroupcomp AND c.ccliente = m.ccliente
INNER JOIN TRUTDESPACHOD r ON r.cgroupcomp = g.cgroupcomp AND r.cestate = c.cestate AND r.ccity = c.ccity
INNER JOIN TRUTDESPACHOM rm ON rm.cgroupcomp = r.cgroupcomp AND rm.cidrutdespacho = r.cidrutdespacho
LEFT JOIN TTESTABLECIM e ON e.ctestablecim = c.c_estable
WHERE m.cdelete = 0
GO
-- The pre-invoices with their order, customer, route and state, for the dispatch control.
CREATE VIEW VST_PREFACTURAS_CTRLDESP AS
SELECT m.ccompany, m.cpfactura, m.cpedido, o.c_fecha_pedido, m.ccliente, c.c_nomb_comer, e.cname, m.cvendedor,
       (SELECT SUM(d.cempaques) FROM TPREFACTURAD d WHERE d.ccompany = m.ccompany AND d.cpfactura = m.cpfactura) AS cempaques,
       (SELECT SUM(d.cunidades) FROM TPREFACTURAD d WHERE d.ccompany = m.ccompany AND d.cpfactura = m.cpfactura) AS cunidades, m.c_montotot_si,
       (SELECT MIN(rm.cdescripcion) FROM TRUTDESPACHOD r INNER JOIN TRUTDESPACHOM rm ON rm.cgroupcomp = r.cgroupcomp AND rm.cidrutdespacho = r.cidrutdespacho
        WHERE r.cgroupcomp = g.cgroupcomp AND r.cestate = c.cestate AND r.ccity = c.ccity) AS ruta_descrip,
       c.cestate AS NameEstado, c.ccity AS NameCiudad, m.cfacturado, m.clistofacturar, m.cprecarga, m.cbackorder,
       m.c_factdevuelta, CASE WHEN m.c_factdevuelta = 1 THEN 'FACTURA DEVUELTA' ELSE '' END AS c_factdevuelta_descrip,
       m.cfacturaaanular AS FacturaaAnular, m.canulada AS c_facturaanul, m.cdelete
FROM TPREFACTURAM m
INNER JOIN TCOTPEDFACM o ON o.ccompany = m.ccompany AND o.cpedido = m.cpedido
INNER JOIN TGROUPCOMPANYD g ON g.ccompany = m.ccompany
LEFT JOIN TCLIENTE c ON c.cgroupcomp = g.cgroupcomp AND c.ccliente = m.ccliente
LEFT JOIN TTESTABLECIM e ON e.ctestablecim = c.c_estable
GO
-- The pre-invoices a pre-load carries (TPRECARGADPF), with their customer and amounts.
CREATE VIEW VST_PREFAC_EN_PRECARGA AS
SELECT d.cgroupcomp, d.cprecarga, m.ccompany, d.cpfactura, d.cidrutdespacho, d.cordendespacho,
       d.ctotalempaq, d.ctotalunidad, d.ctotalkg, d.cpfacturasnuevas, d.cpfacturasnuevasfechora,
       m.ccliente, c.c_nomb_comer, c.c_rif, c.ccity AS ciudad,
       (SELECT SUM(k.Metros) FROM VST_KILOSDETALLEPREFACTURA k WHERE k.ccompany = m.ccompany AND k.cpfactura = m.cpfactura) AS Metros, m.c_montotot_si AS Monto,
       m.canulada AS facturaanulada, m.c_factdevuelta
FROM TPRECARGADPF d
INNER JOIN TGROUPCOMPANYD g ON g.cgroupcomp = d.cgroupcomp
INNER JOIN TPREFACTURAM m ON m.ccompany = g.ccompany AND m.cpfactura = d.cpfactura AND m.cprecarga = d.cprecarga
LEFT JOIN TCLIENTE c ON c.cgroupcomp = d.cgroupcomp AND c.ccliente = m.ccliente
GO
-- The lines of the reimbursements (TREPOSICIONESD) with the supplier's names and the account's.
CREATE VIEW VST_REPOSICIONES_DET AS
SELECT D.cgroupcomp, D.ccompany, D.cidreposiciones, D.ciddreposiciones, P.c_nomb_comer, P.c_nomb_abreviado,
    D.cnumdocu, D.cnumdocuctrl, D.cconcepto, D.cmontototal, D.ccuentaexep, C.cname, D.cfechaemision,
    D.ctipodocument, D.canticipogasto, D.cmontosi, D.cmontoexento, D.cmontoimp, D.cidordpagoanticipo,
    D.ctipodocumentodetalle, D.cnumdocumafec, D.cproveedor
FROM TREPOSICIONESD AS D
LEFT JOIN TPROVEEDOR AS P ON P.cproveedor = D.cproveedor AND P.ccompany = D.ccompany
LEFT JOIN TCOUNT AS C ON C.ccount = D.ccuentaexep AND C.ccompany = D.ccompany
GO
-- The accounting voucher as its reports print it (REPORTESS with T3.Report.rInfcomprobante and
-- rcomprobante): the header with each detail line, as Frm_AprobAnulComprobCont reads it.
CREATE VIEW VST_REPORTECOMPROBANTE AS
SELECT TCOMPROBANC.cidcomprob, TCOMPROBANC.ccompany, TCOMPROBANC.cname, TCOMPROBANC.cregdate,
    TCOMPROBAND.corder, TCOMPROBAND.ccount, TCOMPROBAND.cdescrip, TCOMPROBAND.ctotdebe, TCOMPROBAND.ctothaber,
    TCOMPROBAND.cnumdocu, TCOMPROBAND.ctdocument, TCOMPROBANC.ctotdebe AS TotalDebe, TCOMPROBANC.ctothaber AS TotalHaber,
    TCOMPROBANC.cyearacco, TCOMPROBANC.cmontacco, TCOMPROBANC.ctypcomp, TCOMPROBANC.cidcorrel
FROM TCOMPROBANC
INNER JOIN TCOMPROBAND ON TCOMPROBANC.ccompany = TCOMPROBAND.ccompany AND TCOMPROBANC.cidcomprob = TCOMPROBAND.cidcomprob
GO
-- The routes with pre-invoices ready to load and not on a pre-load, and how many.
CREATE VIEW VST_RUTASSEGUNPREFACTURAS AS
SELECT cgroupcomp, cidrutdespacho, cdescripcion, cdistanciakm, COUNT(*) AS Numero
FROM VST_PREFACTURASSEGUNRUTAS
WHERE cprecarga = 0 AND clistofacturar = 1
GROUP BY cgroupcomp, cidrutdespacho, cdescripcion, cdistanciakm
GO
-- The boxes and units of each pre-invoice as its detail holds them now.
CREATE VIEW VST_T3_PRODUCTOSPORPREFACTURA AS
SELECT ccompany, cpfactura, SUM(cempaques) AS cempaques, SUM(cunidades) AS cunidades
FROM TPREFACTURAD
GROUP BY ccompany, cpfactura
GO
-- The vehicles with their type and the last time one was assigned to a pre-load.
CREATE VIEW VST_TRANSPORTES_DISP AS
SELECT t.cplaca, t.cmodelo, tt.cname, t.ccapcarg, t.cesperando, t.cintext,
       (SELECT MAX(p.cfechaasigtransp) FROM TPRECARGAM p WHERE p.cplaca = t.cplaca) AS cultfechaasig
FROM TTRANSPORTE t
LEFT JOIN TTTRANSPORTE tt ON tt.cttransporte = t.ctttransporte
WHERE t.cdelete = 0
GO
-- Each deposit of a relation with the sum of its detail lines (cash and cheques).
CREATE VIEW VST_VERIFICARDEPOSITOSRELACION AS
SELECT TRELACCOBDDEPM.ccompany, TRELACCOBDDEPM.cidrelacobro, TRELACCOBDDEPM.cmontodepo,
       SUM(TRELACCOBDDEPD.cmontocheq) AS montodetalle
FROM TRELACCOBDDEPM INNER JOIN TRELACCOBDDEPD ON TRELACCOBDDEPD.cgroupcomp = TRELACCOBDDEPM.cgroupcomp
     AND TRELACCOBDDEPD.ccompany = TRELACCOBDDEPM.ccompany AND TRELACCOBDDEPD.cidrelacobro = TRELACCOBDDEPM.cidrelacobro
     AND TRELACCOBDDEPD.ciddrelacobrodep = TRELACCOBDDEPM.ciddrelacobro_dep
WHERE TRELACCOBDDEPD.cdelete = 0
GROUP BY TRELACCOBDDEPM.cgroupcomp, TRELACCOBDDEPM.ccompany, TRELACCOBDDEPM.cidrelacobro, TRELACCOBDDEPM.ciddrelacobro_dep,
         TRELACCOBDDEPM.cmontodepo
GO
-- Cheques in transit and deposits of a relation that pay no document line (TRELACCOBDD).
CREATE VIEW VST_VERIFYRELACOBM AS
SELECT TRELACCOBDCHEQ.ccompany, TRELACCOBDCHEQ.cidrelacobro
FROM TRELACCOBDCHEQ
WHERE TRELACCOBDCHEQ.cdelete = 0 AND NOT EXISTS (SELECT 1 FROM TRELACCOBDD
      WHERE TRELACCOBDD.cgroupcomp = TRELACCOBDCHEQ.cgroupcomp AND TRELACCOBDD.ccompany = TRELACCOBDCHEQ.ccompany
        AND TRELACCOBDD.cidrelacobro = TRELACCOBDCHEQ.cidrelacobro AND TRELACCOBDD.ctipocancelado = 2
        AND TRELACCOBDD.cidrelaciondep = 0 AND TRELACCOBDD.cidrelaciondetalle = TRELACCOBDCHEQ.ciddrelacobro_cheq)
UNION ALL
SELECT TRELACCOBDDEPM.ccompany, TRELACCOBDDEPM.cidrelacobro
FROM TRELACCOBDDEPM
WHERE NOT EXISTS (SELECT 1 FROM TRELACCOBDD
      WHERE TRELACCOBDD.cgroupcomp = TRELACCOBDDEPM.cgroupcomp AND TRELACCOBDD.ccompany = TRELACCOBDDEPM.ccompany
        AND TRELACCOBDD.cidrelacobro = TRELACCOBDDEPM.cidrelacobro AND TRELACCOBDD.ctipocancelado = 1
        AND TRELACCOBDD.cidrelaciondep = TRELACCOBDDEPM.ciddrelacobro_dep)
GO

-- A money amount as text, with the Venezuelan separators: 1234567.5 -> '1.234.567,50'.
CREATE FUNCTION dbo.Fnc_Formatear (@monto Decimal(18,2))
RETURNS VarChar(30)
AS
BEGIN
    RETURN REPLACE(REPLACE(REPLACE(CONVERT(VarChar(30), CONVERT(Money, @monto), 1), ',', '#'), '.', ','), '#', '.')
END
GO

-- Creates the next lot of a product (the product's highest lot number plus one) with its maximum
-- retail price and net and gross cost, and returns it.
CREATE PROCEDURE PA_CREARLOTE
    @cproducto NVarChar(20),
    @cprecioventamax Decimal(18,2),
    @ccostoneto Decimal(18,2),
    @ccostobruto Decimal(18,2)
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @cidproductod Int
    SELECT @cidproductod = ISNULL(MAX(cidproductod), 0) + 1 FROM TPRODUCTOD WHERE cproducto = @cproducto
    INSERT INTO TPRODUCTOD (cproducto, cidproductod, cprecioventamax, ccostoneto, ccostobruto)
    VALUES (@cproducto, @cidproductod, @cprecioventamax, @ccostoneto, @ccostobruto)
    SELECT cproducto, cidproductod, cprecioventamax, ccostoneto, ccostobruto FROM TPRODUCTOD
    WHERE cproducto = @cproducto AND cidproductod = @cidproductod
END
GO
-- Checks a collection relation: what its documents cancelled (TRELACCOBD.cmontocancel) must equal
-- what it received (cheques in transit plus deposits). One row: '' when it balances, else the
-- message to show.
CREATE PROCEDURE PA_VALIDAR_RELACION_COBRANZA
    @cidrelacobro VarChar(20),
    @ccompany VarChar(10),
    @cgroupcomp VarChar(10)
AS
BEGIN
    SELECT CASE WHEN ABS(
        ISNULL((SELECT SUM(cmontocancel) FROM TRELACCOBD WHERE cgroupcompany = @cgroupcomp AND ccompany = @ccompany
                AND cidrelacobro = @cidrelacobro AND cdelete = 0), 0)
      - ISNULL((SELECT SUM(cmontocheq) FROM TRELACCOBDCHEQ WHERE cgroupcomp = @cgroupcomp AND ccompany = @ccompany
                AND cidrelacobro = @cidrelacobro AND cdelete = 0), 0)
      - ISNULL((SELECT SUM(cmontodepo) FROM TRELACCOBDDEPM WHERE cgroupcomp = @cgroupcomp AND ccompany = @ccompany
                AND cidrelacobro = @cidrelacobro), 0)) < 0.01
    THEN ''
    ELSE 'El monto cancelado en los documentos de la relación de cobranza ' + @cidrelacobro + ' no cuadra con sus depósitos y cheques en tránsito. Verifique.'
    END AS cmensaje
END
GO
-- The expense documents (canticipogasto 0) of the reimbursements with this number and supplier,
-- with their amounts: the invoice a withholding line (cnumdocumafec, cproveedor) affects.
-- ctipodocumento is 2 for an invoice (the company's TCONFIGCXP.ctipdocfact), else 1.
CREATE PROCEDURE PRO_T3REPOSICIONESCXP_CONSULTA_X_NRO_DOCU
    @cnumdocu VarChar(50),
    @cproveedor VarChar(10)
AS
SELECT CASE WHEN D.ctipodocument = F.ctipdocfact THEN 2 ELSE 1 END AS ctipodocumento, D.cnumdocu,
    D.cfechaemision AS cfecdocu, D.cmontoimp AS civa, D.cimpuesto, D.cmontosi, D.cmontototal
FROM TREPOSICIONESD AS D
LEFT JOIN TCONFIGCXP AS F ON F.ccompany = D.ccompany
WHERE D.cnumdocu = @cnumdocu AND D.cproveedor = @cproveedor AND D.canticipogasto = 0
GO
-- Whether that invoice is in a reimbursement: its lines, without amounts.
CREATE PROCEDURE PRO_T3REPOSICIONESCXP_CONSULTA_X_NRO_DOCU_AFEC
    @cnumdocu VarChar(50),
    @cproveedor VarChar(10)
AS
SELECT D.cgroupcomp, D.ccompany, D.cidreposiciones, D.ciddreposiciones, D.cnumdocu, D.cproveedor
FROM TREPOSICIONESD AS D
WHERE D.cnumdocu = @cnumdocu AND D.cproveedor = @cproveedor AND D.canticipogasto = 0
GO

-- Catalog T3WEB_LOCAL, read through _mtd_conexion_T3WEB_Local.
USE T3WEB_LOCAL
GO
-- The collection items of the customers whose orders are held.
CREATE TABLE VST_RELCOBRANZA_CLIENTESCONPEDIDOSBLOQUEADOS (
    cgroupcompany Int NOT NULL,
    ccompany VarChar(10) NOT NULL,
    ccliente VarChar(10) NOT NULL,
    cidrelacobro Int NOT NULL,
    ctipodocument VarChar(10),
    ctpodocdescrip VarChar(50),
    cnumdocu VarChar(20),
    ctpocanceldescrip VarChar(50),
    csaldofactura Decimal(18,2),
    cmontodeefectivo Decimal(18,2),
    cvendedor VarChar(10),
    caprobado TinyInt NOT NULL DEFAULT 0,
    caprobadocredito TinyInt NOT NULL DEFAULT 0,
    crelalista TinyInt NOT NULL DEFAULT 0
);
GO

-- The external withholding database (Program._MyClsCnn._Mtd_ConexionExterna): the withholding
-- vouchers of the companies that keep them there, under their code in it.
USE RETENCIONES
GO
CREATE TABLE TCOMPROBANRETC (
    ccompany VarChar(10) NOT NULL,
    cidcomprobret Int NOT NULL,
    cimpreso TinyInt NOT NULL DEFAULT 0,
    canulado TinyInt NOT NULL DEFAULT 0,
    cidcomprobanul Decimal(10,0),
    cdateupd DateTime,
    cuserupd NVarChar(20),
    PRIMARY KEY (ccompany, cidcomprobret)
);
GO
