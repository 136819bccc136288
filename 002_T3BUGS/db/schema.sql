-- 002_T3BUGS: the schema of the requests database (catalog T3WEB, connection _mtd_conexion2), in T-SQL.
USE T3WEB
GO

-- The header of each report or request; its number is the ticket.
CREATE TABLE T3TREPORTFALLA (
    cticket Int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ctipo VarChar(2) NOT NULL,
    ctitulo VarChar(100) NOT NULL,
    cdescripcion VarChar(1000),
    cemail VarChar(100),
    cuser VarChar(20) NOT NULL,
    cfecha DateTime NOT NULL
);
GO
-- One row per completed item of an e-mail request, inserted by position (no column list).
CREATE TABLE T3TREPORTFALLAACTIVARv1 (
    cticket Int NOT NULL,
    ccorrelativo Int NOT NULL,
    cusuario VarChar(50),
    cnombre VarChar(100),
    ccargo VarChar(100),
    cemail VarChar(100),
    caccion VarChar(20),
    cestatus VarChar(20),
    ctiporeseteo Int,
    cclavetemporal VarChar(50),
    PRIMARY KEY (cticket, ccorrelativo)
);
GO
-- The e-mail each user gets answers at.
CREATE TABLE T3TUSUARIOEMAIL (
    cuser VarChar(20) NOT NULL PRIMARY KEY,
    cemail VarChar(100) NOT NULL
);
GO
