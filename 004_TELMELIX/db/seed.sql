-- 004_TELMELIX: what a first start needs. User ADMIN, password "admin" (TUSER.cpassw holds the
-- MD5 of the password's UTF-16 bytes, in upper-case hex), in group ADMIN, working in company S01.
USE TELMELIX
GO
INSERT INTO TCOMPANY (ccompany, cname, cabreviado, crif, caddressl, cphone1, cemail, cpatente, cversiont3, cpausacambio, cdelete)
VALUES ('S01', 'COMPAÑÍA DEMOSTRACIÓN', 'DEMO', 'J-00000000-0', 'CARACAS', '0212-0000000', 'demo@example.com', 'P-0001', '1.0', 0, 0);
GO
INSERT INTO TGROUPCOMPANYD (cgroupcomp, ccompany) VALUES (1, 'S01');
GO
INSERT INTO TGROUP (cgroup, cname, cdelete) VALUES ('ADMIN', 'ADMINISTRADORES', 0);
GO
INSERT INTO TUSER (cuser, cname, cgroup, cpassw, cvendedor, cfirma, cdelete)
VALUES ('ADMIN', 'ADMINISTRADOR', 'ADMIN', '19A2854144B63A8F7617A6F225019B12', NULL, 1, 0);
GO
-- The pending-work tiles the group sees on the home screen.
INSERT INTO TTABS (cgroup, ctabs) VALUES ('ADMIN', 0);
INSERT INTO TTABS (cgroup, ctabs) VALUES ('ADMIN', 1);
INSERT INTO TTABS (cgroup, ctabs) VALUES ('ADMIN', 2);
INSERT INTO TTABS (cgroup, ctabs) VALUES ('ADMIN', 3);
GO
-- Expense and petty-cash reimbursements (Frm_ReposicionCxP): load them (N1), approve or reject them (N2).
INSERT INTO TGROUPPROC (cgroup, cproceso) VALUES ('ADMIN', 'F_N1_REPOSICIONES');
INSERT INTO TGROUPPROC (cgroup, cproceso) VALUES ('ADMIN', 'F_N2_REPOSICIONES');
-- Collection quotas (Frm_CuotaCobranza): change the current month's quota of a zone.
INSERT INTO TGROUPPROC (cgroup, cproceso) VALUES ('ADMIN', 'F_CUOTA_COBRO_MODI');
GO
-- Dispatch control (Frm_ControlDespacho): the establishment types of the customers that go on
-- their own pre-loads, and the group's rights to print and edit pre-loads and to free vehicles.
INSERT INTO TTESTABLECIM (ctestablecim, cname) VALUES ('01', 'ACCIONISTAS');
INSERT INTO TTESTABLECIM (ctestablecim, cname) VALUES ('02', 'COMPAÑIAS RELACIONADAS');
INSERT INTO TTESTABLECIM (ctestablecim, cname) VALUES ('03', 'EMPLEADOS');
INSERT INTO TTESTABLECIM (ctestablecim, cname) VALUES ('04', 'TRANSPORTISTAS');
INSERT INTO TTESTABLECIM (ctestablecim, cname) VALUES ('10', 'BODEGAS');
GO
INSERT INTO TCONFIGVENT (ctipoestempleado, ctipoestaccionista, ctipoestcomprela, ctipoesttransport) VALUES ('03', '01', '02', '04');
GO
INSERT INTO TGROUPPROC (cgroup, cproceso) VALUES ('ADMIN', 'F_IMP_PRECARGA');
INSERT INTO TGROUPPROC (cgroup, cproceso) VALUES ('ADMIN', 'F_EDITA_PRECARGA');
INSERT INTO TGROUPPROC (cgroup, cproceso) VALUES ('ADMIN', 'F_TRANS_LIBRE');
GO
-- IVA withholding vouchers (Frm_CompRetencion): annul them.
INSERT INTO TGROUPPROC (cgroup, cproceso) VALUES ('ADMIN', 'F_ANULAR_RETENCIONES');
GO
