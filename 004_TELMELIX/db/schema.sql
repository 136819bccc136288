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

-- A money amount as text, with the Venezuelan separators: 1234567.5 -> '1.234.567,50'.
CREATE FUNCTION dbo.Fnc_Formatear (@monto Decimal(18,2))
RETURNS VarChar(30)
AS
BEGIN
    RETURN REPLACE(REPLACE(REPLACE(CONVERT(VarChar(30), CONVERT(Money, @monto), 1), ',', '#'), '.', ','), '#', '.')
END
GO
