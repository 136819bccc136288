/*
 * Copies a brand-focus incentive from a source company and group to a destination company and
 * group, together with the detail rows of one source year and month, which are rewritten under a
 * destination year and month. The destination header is updated or created and saved first. Then
 * the source details are grouped by supplier or by set, and each group is copied only if it is
 * related to the destination group. Every copied row gets new consecutive numbers from
 * _Cls_Consecutivos, and rows that belong to a set also get their set members copied. All reads
 * and writes go through the shared Program._Dat_Tablas context.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TELMELIX.DataContext;
using TELMELIX.CLASES;
using System.Data.Linq;
using System.Data.SqlClient;

namespace TELMELIX
{
    public partial class Frm_IncCopiar : Form
    {
        private void _Mtd_CopiarIncentivoMarc()
        {
            // Source header, matched on source company and group; Single throws if no row or more
            // than one row matches.
            TINCMARCAFOCO _Var_TINCMARCAFOCO = (from c in Program._Dat_Tablas.TINCMARCAFOCO
                                                     where c.ccompany == Convert.ToString(_Cmb_CompDesde.SelectedValue).Trim() && c.cidgrupincentivar == Convert.ToInt32(_Cmb_GrupoDesde.SelectedValue)
                                                     select c).Single();

            // Destination header, which supplies the cidincmarcafoco that every copied detail row
            // is attached to.
            TINCMARCAFOCO _Var_Encabezado;
            /*CAPTURAMOS EL ENCABEZADO*/
            if (_Mtd_Existe(Convert.ToInt32(_Cmb_GrupoPara.SelectedValue)))
            {
                // An existing destination header only gets its update audit fields set, so its
                // commission and sales-objective values are kept and not overwritten from the
                // source.
                _Var_Encabezado = (from c in Program._Dat_Tablas.TINCMARCAFOCO
                                                 where c.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp) && 
                                                       c.ccompany == Convert.ToString(_Cmb_CompPara.SelectedValue).Trim() && 
                                                       c.cidgrupincentivar == Convert.ToInt32(_Cmb_GrupoPara.SelectedValue)
                                                 select c).Single();
                
                _Var_Encabezado.cdateupd = _Cls_Varios_Metodos._Mtd_SQLGetDateServ();
                _Var_Encabezado.cuserupd = Frm_Padre._Str_Use;
            }
            else
            {
                /*AGREGAMOS ENCABEZADO*/
                _Var_Encabezado = new TINCMARCAFOCO();
                _Var_Encabezado.cgroupcomp = Convert.ToInt32(Frm_Padre._Str_GroupComp);
                _Var_Encabezado.ccompany = Convert.ToString(_Cmb_CompPara.SelectedValue).Trim();
                _Var_Encabezado.cidgrupincentivar = Convert.ToInt32(_Cmb_GrupoPara.SelectedValue);
                // A new header takes its id from the consecutive generator, not from the source
                // header.
                _Var_Encabezado.cidincmarcafoco = new _Cls_Consecutivos()._Mtd_IncMar();
                _Var_Encabezado.casesorgerente = _Var_TINCMARCAFOCO.casesorgerente;
                _Var_Encabezado.ccomision1pag = _Var_TINCMARCAFOCO.ccomision1pag;
                _Var_Encabezado.ccomision2pag = _Var_TINCMARCAFOCO.ccomision2pag;
                _Var_Encabezado.ccomision3pag = _Var_TINCMARCAFOCO.ccomision3pag;
                _Var_Encabezado.ccomisiontotal = _Var_TINCMARCAFOCO.ccomisiontotal;
                _Var_Encabezado.ccompany = Convert.ToString(_Cmb_CompPara.SelectedValue).Trim();
                _Var_Encabezado.ccondicionobjvtas1 = _Var_TINCMARCAFOCO.ccondicionobjvtas1;
                _Var_Encabezado.ccondicionobjvtas2 = _Var_TINCMARCAFOCO.ccondicionobjvtas2;
                _Var_Encabezado.ccondicionobjvtas3 = _Var_TINCMARCAFOCO.ccondicionobjvtas3;
                _Var_Encabezado.cdateadd = _Cls_Varios_Metodos._Mtd_SQLGetDateServ();
                _Var_Encabezado.cuseradd = Frm_Padre._Str_Use;
                Program._Dat_Tablas.TINCMARCAFOCO.InsertOnSubmit(_Var_Encabezado);
            }
            // Saves the header insert or update before any detail row is written.
            Program._Dat_Tablas.SubmitChanges();

            // Set per group inside the loop to record whether the destination group is related to
            // that group's supplier or set.
            Boolean _Bool_Ok = false;
            /*CAPTURAMOS LOS DETALLES Y COPIAMOS LOS Q HACEN FALTA*/
            var _Var_AnosDistintos =
                (from Campos in Program._Dat_Tablas.TINCMARCAFOCOD
                 where Campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp) &&
                    Campos.ccompany == Convert.ToString(_Cmb_CompDesde.SelectedValue).Trim() &&
                    Campos.cidincmarcafoco == _Var_TINCMARCAFOCO.cidincmarcafoco &&
                    Campos.cano == Convert.ToInt32(_Cmb_AnoDesde.Text) &&
                    Campos.cmes == Convert.ToInt32(_Cmb_MesDesde.Text)
                 select new { Campos.cproveedor, Campos.cconjunto } into _Var_Grupo
                 select _Var_Grupo).OrderBy(c => c.cproveedor).Distinct();

            // Each item is a distinct (cproveedor, cconjunto) pair taken from the source details
            // of the source header, year and month.
            foreach (var _Var_Campo in _Var_AnosDistintos)
            {
                _Bool_Ok = false;
                // A null supplier means the group is a set, so the set number is checked against
                // the destination group instead; the cast requires cconjunto to have a value in
                // that case.
                if (_Var_Campo.cproveedor == null)
                {
                    if (_Mtd_EstaRelacionadoConjunto(Convert.ToString(_Cmb_CompPara.SelectedValue).Trim(), Convert.ToInt32(_Cmb_GrupoPara.SelectedValue), (int)_Var_Campo.cconjunto))
                    {
                        _Bool_Ok = true;
                    }
                }
                else
                {
                    if (_Mtd_EstaRelacionadoProveedor(Convert.ToString(_Cmb_CompPara.SelectedValue).Trim(), Convert.ToInt32(_Cmb_GrupoPara.SelectedValue), Convert.ToString(_Var_Campo.cproveedor).Trim()))
                    {
                        _Bool_Ok = true;
                    }
                }

                if (_Bool_Ok == true)
                {
                    // Reloads all source details for the same header, year and month, which are
                    // then narrowed to the current set or supplier.
                    var _Var_Detalle = from Campos in Program._Dat_Tablas.TINCMARCAFOCOD
                                       where Campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp) &&
                                            Campos.ccompany == Convert.ToString(_Cmb_CompDesde.SelectedValue).Trim() &&
                                            Campos.cidincmarcafoco == _Var_TINCMARCAFOCO.cidincmarcafoco &&
                                            Campos.cano == Convert.ToInt32(_Cmb_AnoDesde.Text) &&
                                            Campos.cmes == Convert.ToInt32(_Cmb_MesDesde.Text)
                                       select Campos;

                    if (_Var_Campo.cproveedor == null)
                    {
                        // Sorting by detail id makes the copies receive their new consecutive ids
                        // in the same order as the source rows.
                        _Var_Detalle = _Var_Detalle.Where(c => c.cconjunto == _Var_Campo.cconjunto).OrderBy(c => c.cidincmarcafocod);
                    }
                    else
                    {
                        _Var_Detalle = _Var_Detalle.Where(c => c.cproveedor == _Var_Campo.cproveedor).OrderBy(c => c.cidincmarcafocod);
                    }

                    foreach (TINCMARCAFOCOD _Mk in _Var_Detalle)
                    {
                        TINCMARCAFOCOD _Var_Detalle_Campo = new TINCMARCAFOCOD();
                        _Var_Detalle_Campo.cgroupcomp = Convert.ToInt32(Frm_Padre._Str_GroupComp);
                        _Var_Detalle_Campo.ccompany = Convert.ToString(_Cmb_CompPara.SelectedValue).Trim();
                        _Var_Detalle_Campo.cidincmarcafoco = _Var_Encabezado.cidincmarcafoco;
                        // The detail id is numbered within the destination header's id.
                        _Var_Detalle_Campo.cidincmarcafocod = new _Cls_Consecutivos()._Mtd_IncMarDetalle(_Var_Encabezado.cidincmarcafoco);
                        // Year and month are parsed from the combo text, so non-numeric text
                        // throws a FormatException here.
                        _Var_Detalle_Campo.cano = Convert.ToInt32(_Cmb_AnoPara.Text);
                        _Var_Detalle_Campo.cmes = Convert.ToInt32(_Cmb_MesPara.Text);
                        _Var_Detalle_Campo.ccanal = _Mk.ccanal;
                        _Var_Detalle_Campo.cestable = _Mk.cestable;
                        _Var_Detalle_Campo.cgrupo = _Mk.cgrupo;
                        _Var_Detalle_Campo.cmarca = _Mk.cmarca;
                        _Var_Detalle_Campo.cporcactivamin = _Mk.cporcactivamin;
                        _Var_Detalle_Campo.cproducto = _Mk.cproducto;
                        _Var_Detalle_Campo.cproveedor = _Mk.cproveedor;
                        _Var_Detalle_Campo.csubgrupo = _Mk.csubgrupo;
                        // Only rows with a positive set number are treated as set rows; null or
                        // zero fails this test, and cconjunto and cconjuntodesc then keep their
                        // defaults on the new row.
                        if (_Mk.cconjunto > 0)
                        {
                            // A set row gets a fresh set number rather than the source one, so the
                            // destination has its own copy of the set.
                            _Var_Detalle_Campo.cconjunto = new _Cls_Consecutivos()._Mtd_IncConjunto();
                            _Var_Detalle_Campo.cconjuntodesc = _Mk.cconjuntodesc;
                        }
                        _Var_Detalle_Campo.ctodos = _Mk.ctodos;
                        _Var_Detalle_Campo.cdateadd = _Cls_Varios_Metodos._Mtd_SQLGetDateServ();
                        _Var_Detalle_Campo.cuseradd = Frm_Padre._Str_Use;
                        Program._Dat_Tablas.TINCMARCAFOCOD.InsertOnSubmit(_Var_Detalle_Campo);
                        // Submitted one row at a time, so a failure partway leaves the rows
                        // already copied, and the header, saved in the database.
                        Program._Dat_Tablas.SubmitChanges();

                        if (_Mk.cconjunto > 0)
                        {
                            // Copies the members of the source set into the new set. For example,
                            // if a source row has set 7 and the generator returns 12, this call
                            // receives 7 and 12.
                            _Mtd_InsertarConjuntoDetalle(Convert.ToString(_Cmb_CompPara.SelectedValue).Trim(), Convert.ToInt32(_Cmb_GrupoPara.SelectedValue), (int)_Mk.cconjunto, (int)_Var_Detalle_Campo.cconjunto);
                        }
                    }
                }
            }

        }
    }
    }
