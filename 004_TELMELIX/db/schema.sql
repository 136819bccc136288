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
CREATE TABLE TCLIENTE (
    cgroupcomp Int NOT NULL,
    ccliente VarChar(10) NOT NULL,
    c_nomb_comer VarChar(255),
    c_tip_contribuy VarChar(10),
    cporcretpatente Decimal(18,2),
    ctestablecim VarChar(10),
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
CREATE TABLE TCONFIGCXC (
    ccompany VarChar(10) NOT NULL PRIMARY KEY,
    climitefaltante Decimal(18,2)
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
CREATE TABLE TFACTURAM (
    ccompany VarChar(10) NOT NULL,
    cfactura Int NOT NULL,
    ccliente VarChar(10),
    c_numerocontrol VarChar(20),
    c_montotot_si_bs Decimal(18,2),
    cmontosaldo Decimal(18,2),
    PRIMARY KEY (ccompany, cfactura)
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
    ccompany VarChar(10),
    ccodlimite VarChar(10) NOT NULL,
    cusereditor VarChar(20),
    cuseraprobador VarChar(20),
    cdateadd DateTime,
    cuseradd VarChar(20),
    cdateupd DateTime,
    cuserupd VarChar(20),
    cdelete TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (cgroupcomp, ccodlimite)
);
GO
CREATE TABLE TMENUGROUP (
    cgroup VarChar(10) NOT NULL,
    c_menuId VarChar(100) NOT NULL,
    c_favorito Char(1) NOT NULL DEFAULT '0',
    PRIMARY KEY (cgroup, c_menuId)
);
GO
CREATE TABLE TMONEDA (
    cid Int NOT NULL PRIMARY KEY,
    cdescripcion VarChar(50),
    ccoddivisa VarChar(10)
);
GO
CREATE TABLE TPAGOSCXPM (
    cgroupcomp Int NOT NULL,
    ccompany VarChar(10) NOT NULL,
    cidordpago Int NOT NULL,
    cproveedor VarChar(10) NOT NULL,
    ctippago VarChar(10),
    cfpago VarChar(10),
    cfecha DateTime,
    cuserfirmante VarChar(20),
    cmontototal Decimal(18,3),
    cdescpppago Decimal(18,3),
    cbanco VarChar(10),
    ccaja VarChar(20),
    cnumcuentad VarChar(30),
    ccancelado TinyInt,
    canulado TinyInt,
    cidemisioncheq Int,
    cidemisioncaja Int,
    cmontototaltext Text,
    cidcomprob Int,
    cotrospago TinyInt,
    cconcepto NVarChar(255),
    cbeneficiario NVarChar(255),
    ctipotrospago Decimal(18,0),
    antidescontado TinyInt,
    cidordpagodesc Int,
    crif VarChar(50),
    cidbeneficiario Int,
    PRIMARY KEY (cgroupcomp, ccompany, cidordpago, cproveedor)
);
GO
CREATE TABLE TPRECARGAM (
    cgroupcomp Int NOT NULL,
    cprecarga Int NOT NULL,
    cimprimeprecarga TinyInt NOT NULL DEFAULT 0,
    cverificascanpalm TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (cgroupcomp, cprecarga)
);
GO
CREATE TABLE TPROVEEDOR (
    cproveedor VarChar(10) NOT NULL,
    c_rif VarChar(20) NOT NULL,
    c_nit VarChar(20),
    clinea VarChar(1),
    c_nomb_comer VarChar(255),
    c_nomb_fiscal VarChar(255),
    c_nomb_abreviado VarChar(50),
    c_direcc_comer VarChar(255),
    c_direcc_fiscal VarChar(255),
    c_telefono VarChar(100),
    c_fax VarChar(100),
    c_email VarChar(100),
    c_www VarChar(100),
    c_inf_replegal VarChar(255),
    c_fech_inicio DateTime,
    c_tip_contribuy VarChar(10),
    c_saldo Int,
    c_dia_credito Int,
    c_des_ppago Int,
    c_lun_visita VarChar(50),
    c_mar_visita VarChar(50),
    c_mie_visita VarChar(50),
    c_jue_visita VarChar(50),
    c_vie_visita VarChar(50),
    c_sab_visita VarChar(50),
    c_dom_visita VarChar(50),
    c_lun_despa VarChar(50),
    c_mar_despa VarChar(50),
    c_mie_despa VarChar(50),
    c_juev_despa VarChar(50),
    c_vie_despa VarChar(50),
    c_sab_despa VarChar(50),
    c_dom_despa VarChar(50),
    c_activo TinyInt,
    c_info_cont_1 VarChar(255),
    c_info_cont_2 VarChar(255),
    c_info_cont_3 VarChar(255),
    ctcount VarChar(50),
    cauxiliar VarChar(50),
    c_banco_1 VarChar(30),
    c_banco_2 VarChar(30),
    c_banco_3 VarChar(30),
    c_cuenta_1 VarChar(50),
    c_cuenta_2 VarChar(50),
    c_cuenta_3 VarChar(50),
    c_notas NVarChar(255),
    c_nuevo_web TinyInt,
    c_nuevo_win TinyInt,
    cdelete TinyInt,
    cuserdel NVarChar(50),
    cdatedel DateTime,
    cdateupd DateTime,
    cuserupd NVarChar(50),
    cdateadd DateTime,
    cuseradd NVarChar(50),
    c_num_pedi Int,
    c_edit_2 TinyInt,
    c_limt_credit Int,
    c_edit_1 TinyInt,
    cporcinvendible Decimal(18,2),
    cporincvolcomp Decimal(18,2),
    c_tipvisita Int,
    c_inventminp Int,
    cdiasdespa Decimal(18,0),
    cfrecuenciatmpo Decimal(18,0),
    c_fech_ultimo DateTime,
    ccompany VarChar(10) NOT NULL,
    cgrupovta VarChar(10),
    cglobal TinyInt,
    ccliente Decimal(18,0),
    ccatproveedor NVarChar(10),
    cpjuridica TinyInt,
    cdomiciliada TinyInt,
    ctcountcxc VarChar(20),
    cporcenreteniva Decimal(18,0),
    casignado TinyInt,
    cpordevmalestado Decimal(18,2),
    cnotarecojo TinyInt,
    cporcmalsodica Decimal(10,2),
    cidauxiliarcont Decimal(18,0),
    cfactorinvmin Decimal(18,0),
    cfactorinvmax Decimal(18,0),
    c_interfaz_nestle TinyInt NOT NULL,
    c_interfaz_nestle_usuario TinyInt NOT NULL,
    PRIMARY KEY (cproveedor, c_rif, ccompany)
);
GO
CREATE TABLE TRELACCOBDD (
    ccompany VarChar(10) NOT NULL,
    cidrelacobro Int NOT NULL,
    cidrelaciondetalle Int NOT NULL,
    cnumdocu VarChar(20),
    ctipodocument VarChar(10),
    ctipocancelado TinyInt,
    cmontodeefectivo Decimal(18,2),
    PRIMARY KEY (ccompany, cidrelacobro, cidrelaciondetalle)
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
CREATE TABLE TTABS (
    cgroup VarChar(10) NOT NULL,
    ctabs Int NOT NULL,
    PRIMARY KEY (cgroup, ctabs)
);
GO
CREATE TABLE TTESTABLECIM (
    ctestablecim VarChar(10) NOT NULL PRIMARY KEY,
    cname VarChar(100)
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

-- A money amount as text, with the Venezuelan separators: 1234567.5 -> '1.234.567,50'.
CREATE FUNCTION dbo.Fnc_Formatear (@monto Decimal(18,2))
RETURNS VarChar(30)
AS
BEGIN
    RETURN REPLACE(REPLACE(REPLACE(CONVERT(VarChar(30), CONVERT(Money, @monto), 1), ',', '#'), '.', ','), '#', '.')
END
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
