-- 004_TELMELIX: the schema of the main database (catalog TELMELIX), in T-SQL.
-- Only the tables, views and columns the code uses. Tables first, ordered by name; then views,
-- functions and procedures, each ordered by name.
USE TELMELIX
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
    cdelete TinyInt NOT NULL DEFAULT 0,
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
CREATE TABLE TCOMPROBANRETPAT (
    ccompany VarChar(10) NOT NULL,
    cidcomprobret Int NOT NULL,
    cproveedor VarChar(10) NOT NULL,
    cnumcomprobante VarChar(20),
    cfechaemiret DateTime,
    cfechaemidoc DateTime,
    ctdocumento VarChar(10),
    cnumdocumafec VarChar(20),
    cnumctrldocumafec VarChar(20),
    ctotcaomp_siva Decimal(18,2),
    ctotmontexcento Decimal(18,2),
    cporcnreten Decimal(18,2),
    cretenido Decimal(18,2),
    canulado TinyInt NOT NULL DEFAULT 0,
    caprobado TinyInt NOT NULL DEFAULT 0,
    cimpreso TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (ccompany, cidcomprobret)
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
CREATE TABLE TGUIADESPACHOM (
    cgroupcomp Int NOT NULL,
    cguiadesp Int NOT NULL,
    cplaca VarChar(10),
    cliqguidespacho TinyInt NOT NULL DEFAULT 0,
    PRIMARY KEY (cgroupcomp, cguiadesp)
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
    ccompany VarChar(10) NOT NULL,
    cglobal TinyInt,
    cnumpatente VarChar(30),
    ccodactividadecono VarChar(20),
    cnumruc VarChar(20),
    PRIMARY KEY (cproveedor, c_rif, ccompany)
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
CREATE TABLE TRUTDESPACHOM (
    cgroupcomp Int NOT NULL,
    cidrutdespacho Int NOT NULL,
    cdescripcion VarChar(100),
    PRIMARY KEY (cgroupcomp, cidrutdespacho)
);
GO
CREATE TABLE TTABS (
    cgroup VarChar(10) NOT NULL,
    ctabs Int NOT NULL,
    PRIMARY KEY (cgroup, ctabs)
);
GO
CREATE TABLE TTRANSPORTISTA (
    ccedula VarChar(20) NOT NULL PRIMARY KEY,
    cnombre VarChar(100),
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
-- Active products with their supplier's short name and company.
CREATE TABLE VST_PRODUCTOS_A (
    cproducto VarChar(20) NOT NULL,
    cproveedor VarChar(10) NOT NULL,
    c_nomb_abreviado VarChar(50),
    companyprov VarChar(10) NOT NULL,
    cdelete TinyInt NOT NULL DEFAULT 0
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

-- A money amount as text, with the Venezuelan separators: 1234567.5 -> '1.234.567,50'.
CREATE FUNCTION dbo.Fnc_Formatear (@monto Decimal(18,2))
RETURNS VarChar(30)
AS
BEGIN
    RETURN REPLACE(REPLACE(REPLACE(CONVERT(VarChar(30), CONVERT(Money, @monto), 1), ',', '#'), '.', ','), '#', '.')
END
GO
