/*
 * Loads the dispatch-control form's grids from SQL Server queries and builds warning text about a
 * carrier's expired documents and a vehicle's missing load limits. Each grid refresh builds a SQL
 * string, runs it through Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset, binds the first
 * returned table to a grid and shows a wait cursor while this runs. An integer status from 0 to 4
 * picks the WHERE filter for the pre-invoice and pre-load grids. The _Mtd_Imp_Selec helpers turn
 * the rows already placed in the added-routes and added-pre-invoice grids into " AND ... IN / NOT
 * IN" fragments meant to be appended to a WHERE clause. _Mtd_BuscarLimites also writes the vehicle
 * capacities into text boxes and progress-bar maximums as a side effect.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using TELMELIX.CLASES;

namespace TELMELIX
{
    public partial class Frm_ControlDespacho : Form
    {
        /// <summary>
        /// Rebinds _Dg_GridPreFacturas with pre-invoices joined to their order header
        /// (TCOTPEDFACM), filtered by company through _Mtd_SQL_Comp, by not deleted, by not
        /// annulled and by a status-dependent state test. It can also filter by a pre-invoice
        /// number prefix. Passing a negative status makes it reuse the form's current _Int_Estatus
        /// and the text in _Tool_Consulta, so callers can simply redo the last search. A status
        /// outside 0–4 adds no WHERE clause, so ORDER BY follows the join directly.
        /// </summary>
        public void _Mtd_Actualizar_Dg_GridPreFacturas(int _P_Int_Estatus, string _P_Str_Prefactura)
        {
            string sql = "";
            // A negative status is the "refresh with current form state" signal; both parameters
            // are overwritten, so the _P_Str_Prefactura passed in is ignored here.
            if (_P_Int_Estatus < 0)
            {
                _P_Int_Estatus = _Int_Estatus;
                _P_Str_Prefactura = _Tool_Consulta.Text;
            }

            sql = "SELECT TOP 100 PERCENT ";
            // c_pedidotieneobs is 'SI' when the order header has non-blank observations. A NULL
            // cobservaciones makes the comparison unknown, so it yields 'NO'.
            sql += " CASE WHEN RTRIM(TCOTPEDFACM.cobservaciones) <> '' THEN 'SI' ELSE 'NO' END AS c_pedidotieneobs, dbo.VST_PREFACTURAS_CTRLDESP.ccompany, ";
            sql += " CONVERT(varchar, dbo.VST_PREFACTURAS_CTRLDESP.c_fecha_pedido, 103) AS c_fecha_pedido, dbo.VST_PREFACTURAS_CTRLDESP.cpedido, ";
            sql += " dbo.VST_PREFACTURAS_CTRLDESP.cpfactura, ";
            sql += " RTRIM(dbo.VST_PREFACTURAS_CTRLDESP.c_nomb_comer) AS c_nomb_comer, ";
            sql += " dbo.VST_PREFACTURAS_CTRLDESP.cname, dbo.VST_PREFACTURAS_CTRLDESP.cempaques, ";
            sql += " dbo.VST_PREFACTURAS_CTRLDESP.cunidades, dbo.VST_PREFACTURAS_CTRLDESP.ruta_descrip, ";
            sql += " dbo.VST_PREFACTURAS_CTRLDESP.NameEstado, dbo.VST_PREFACTURAS_CTRLDESP.NameCiudad, ";
            sql += " dbo.Fnc_Formatear(dbo.VST_PREFACTURAS_CTRLDESP.c_montotot_si) AS c_montotot_si, ";
            sql += " dbo.VST_PREFACTURAS_CTRLDESP.ccliente, dbo.VST_PREFACTURAS_CTRLDESP.cfacturado, ";
            sql += " dbo.VST_PREFACTURAS_CTRLDESP.clistofacturar, dbo.VST_PREFACTURAS_CTRLDESP.cprecarga, ";
            sql += " dbo.VST_PREFACTURAS_CTRLDESP.cbackorder, dbo.VST_PREFACTURAS_CTRLDESP.cvendedor, ";
            sql += " dbo.VST_PREFACTURAS_CTRLDESP.c_factdevuelta, ";
            sql += " dbo.VST_PREFACTURAS_CTRLDESP.c_factdevuelta_descrip, ";
            // DiasT counts days from the credit approval date, or from the order date when there
            // is no approval yet. Example: an order placed 10 days ago and approved 3 days ago
            // gives 3; if it is not approved, it gives 10.
            sql += " CASE WHEN cfechaaprobcred IS NULL THEN DATEDIFF(d, CONVERT(datetime, VST_PREFACTURAS_CTRLDESP.c_fecha_pedido), GETDATE()) ELSE DATEDIFF(d, CONVERT(datetime, cfechaaprobcred), GETDATE()) END AS DiasT," +
                      "VST_PREFACTURAS_CTRLDESP.FacturaaAnular as FacturaaAnular ";
            sql += " FROM dbo.VST_PREFACTURAS_CTRLDESP INNER JOIN";
            sql += " dbo.TCOTPEDFACM ON dbo.VST_PREFACTURAS_CTRLDESP.cpedido = dbo.TCOTPEDFACM.cpedido AND";
            sql += " dbo.VST_PREFACTURAS_CTRLDESP.ccompany = dbo.TCOTPEDFACM.ccompany ";

            // A blank or whitespace-only prefix means no cpfactura filter. The value must not be
            // null, because Trim is called on it.
            if (_P_Str_Prefactura.Trim().Length == 0)
            {
                // With no prefix, statuses 0 and 1 produce the same filter. It matches rows ready
                // to invoice with no pre-load and not invoiced, plus returned invoices
                // (c_factdevuelta='1') that are not yet on a pre-load.
                if (_P_Int_Estatus == 0)
                {
                    sql += "where " + CLASES._Cls_Varios_Metodos._Mtd_SQL_Comp().Replace("ccompany", "VST_PREFACTURAS_CTRLDESP.ccompany") + " and VST_PREFACTURAS_CTRLDESP.cdelete='0' and VST_PREFACTURAS_CTRLDESP.c_facturaanul=0 and ((VST_PREFACTURAS_CTRLDESP.clistofacturar='1' and VST_PREFACTURAS_CTRLDESP.cprecarga='0' and VST_PREFACTURAS_CTRLDESP.cfacturado='0') or (VST_PREFACTURAS_CTRLDESP.c_factdevuelta='1' and VST_PREFACTURAS_CTRLDESP.cprecarga='0')) ";
                }
                else if (_P_Int_Estatus == 1)
                {
                    sql += "where " + CLASES._Cls_Varios_Metodos._Mtd_SQL_Comp().Replace("ccompany", "VST_PREFACTURAS_CTRLDESP.ccompany") + " and VST_PREFACTURAS_CTRLDESP.cdelete='0' and VST_PREFACTURAS_CTRLDESP.c_facturaanul=0 and ((VST_PREFACTURAS_CTRLDESP.clistofacturar='1' and VST_PREFACTURAS_CTRLDESP.cprecarga='0' and VST_PREFACTURAS_CTRLDESP.cfacturado='0') or (VST_PREFACTURAS_CTRLDESP.c_factdevuelta='1' and VST_PREFACTURAS_CTRLDESP.cprecarga='0')) ";
                }
                else if (_P_Int_Estatus == 2)
                {
                    // Status 2 matches rows ready to invoice that already sit on a pre-load
                    // (cprecarga>'0' compared as text) and are not invoiced yet.
                    sql += "where " + CLASES._Cls_Varios_Metodos._Mtd_SQL_Comp().Replace("ccompany", "VST_PREFACTURAS_CTRLDESP.ccompany") + " and VST_PREFACTURAS_CTRLDESP.cdelete='0' and VST_PREFACTURAS_CTRLDESP.c_facturaanul=0 and (VST_PREFACTURAS_CTRLDESP.clistofacturar='1' and VST_PREFACTURAS_CTRLDESP.cprecarga>'0' and VST_PREFACTURAS_CTRLDESP.cfacturado='0') ";
                }
                else if (_P_Int_Estatus == 3)
                {
                    // Status 3 matches invoiced rows that are not returned, plus
                    // invoiced-and-returned rows that have been put on a pre-load again.
                    sql += "where " + CLASES._Cls_Varios_Metodos._Mtd_SQL_Comp().Replace("ccompany", "VST_PREFACTURAS_CTRLDESP.ccompany") + " and VST_PREFACTURAS_CTRLDESP.cdelete='0' and VST_PREFACTURAS_CTRLDESP.c_facturaanul=0 and ((VST_PREFACTURAS_CTRLDESP.cfacturado='1' and VST_PREFACTURAS_CTRLDESP.c_factdevuelta='0') or (VST_PREFACTURAS_CTRLDESP.cfacturado='1' and VST_PREFACTURAS_CTRLDESP.c_factdevuelta='1' and VST_PREFACTURAS_CTRLDESP.cprecarga>'0')) ";
                }
                else if (_P_Int_Estatus == 4)
                {
                    // Status 4 is the union of the status 1 and status 2 conditions, that is,
                    // everything pending with or without a pre-load.
                    sql += "where " + CLASES._Cls_Varios_Metodos._Mtd_SQL_Comp().Replace("ccompany", "VST_PREFACTURAS_CTRLDESP.ccompany") + " and VST_PREFACTURAS_CTRLDESP.cdelete='0' and VST_PREFACTURAS_CTRLDESP.c_facturaanul=0 and ((VST_PREFACTURAS_CTRLDESP.clistofacturar='1' and VST_PREFACTURAS_CTRLDESP.cprecarga='0' and VST_PREFACTURAS_CTRLDESP.cfacturado='0') OR (VST_PREFACTURAS_CTRLDESP.clistofacturar='1' and VST_PREFACTURAS_CTRLDESP.cprecarga>'0' and VST_PREFACTURAS_CTRLDESP.cfacturado='0') or (VST_PREFACTURAS_CTRLDESP.c_factdevuelta='1' and VST_PREFACTURAS_CTRLDESP.cprecarga='0')) ";
                }
            }
            else
            {
                // Single quotes are doubled so the typed text stays inside the SQL literal. The
                // trailing % below makes it a prefix match. Example: typing PF'12 produces LIKE
                // 'PF''12%'.
                string _Str_PrefacturaSql = _P_Str_Prefactura.Replace("'", "''");
                if (_P_Int_Estatus == 0)
                {
                    // Unlike the no-prefix case, status 0 with a prefix is wider than status 1. It
                    // also admits rows on a pre-load and any row with cfacturado='1', so a search
                    // by number finds the document in most states.
                    sql += "where " + CLASES._Cls_Varios_Metodos._Mtd_SQL_Comp().Replace("ccompany", "VST_PREFACTURAS_CTRLDESP.ccompany") + " and VST_PREFACTURAS_CTRLDESP.cpfactura LIKE '" + _Str_PrefacturaSql + "%' and VST_PREFACTURAS_CTRLDESP.cdelete='0' and VST_PREFACTURAS_CTRLDESP.c_facturaanul=0 and ((VST_PREFACTURAS_CTRLDESP.clistofacturar='1' and VST_PREFACTURAS_CTRLDESP.cprecarga='0' and VST_PREFACTURAS_CTRLDESP.cfacturado='0') or (VST_PREFACTURAS_CTRLDESP.clistofacturar='1' and VST_PREFACTURAS_CTRLDESP.cprecarga>'0' and VST_PREFACTURAS_CTRLDESP.cfacturado='0') or (VST_PREFACTURAS_CTRLDESP.cfacturado='1') or (VST_PREFACTURAS_CTRLDESP.c_factdevuelta='1' and VST_PREFACTURAS_CTRLDESP.cprecarga='0')) ";
                }
                else if (_P_Int_Estatus == 1)
                {
                    sql += "where " + CLASES._Cls_Varios_Metodos._Mtd_SQL_Comp().Replace("ccompany", "VST_PREFACTURAS_CTRLDESP.ccompany") + " and VST_PREFACTURAS_CTRLDESP.cpfactura LIKE '" + _Str_PrefacturaSql + "%' and VST_PREFACTURAS_CTRLDESP.cdelete='0' and VST_PREFACTURAS_CTRLDESP.c_facturaanul=0 and ((VST_PREFACTURAS_CTRLDESP.clistofacturar='1' and VST_PREFACTURAS_CTRLDESP.cprecarga='0' and VST_PREFACTURAS_CTRLDESP.cfacturado='0') or (VST_PREFACTURAS_CTRLDESP.c_factdevuelta='1' and VST_PREFACTURAS_CTRLDESP.cprecarga='0')) ";
                }
                else if (_P_Int_Estatus == 2)
                {
                    sql += "where " + CLASES._Cls_Varios_Metodos._Mtd_SQL_Comp().Replace("ccompany", "VST_PREFACTURAS_CTRLDESP.ccompany") + " and VST_PREFACTURAS_CTRLDESP.cpfactura LIKE '" + _Str_PrefacturaSql + "%' and VST_PREFACTURAS_CTRLDESP.cdelete='0' and VST_PREFACTURAS_CTRLDESP.c_facturaanul=0 and (VST_PREFACTURAS_CTRLDESP.clistofacturar='1' and VST_PREFACTURAS_CTRLDESP.cprecarga>'0' and VST_PREFACTURAS_CTRLDESP.cfacturado='0') ";
                }
                else if (_P_Int_Estatus == 3)
                {
                    sql += "where " + CLASES._Cls_Varios_Metodos._Mtd_SQL_Comp().Replace("ccompany", "VST_PREFACTURAS_CTRLDESP.ccompany") + " and VST_PREFACTURAS_CTRLDESP.cpfactura LIKE '" + _Str_PrefacturaSql + "%' and VST_PREFACTURAS_CTRLDESP.cdelete='0' and VST_PREFACTURAS_CTRLDESP.c_facturaanul=0 and ((VST_PREFACTURAS_CTRLDESP.cfacturado='1' and VST_PREFACTURAS_CTRLDESP.c_factdevuelta='0') or (VST_PREFACTURAS_CTRLDESP.cfacturado='1' and VST_PREFACTURAS_CTRLDESP.c_factdevuelta='1' and VST_PREFACTURAS_CTRLDESP.cprecarga>'0')) ";
                }
                else if (_P_Int_Estatus == 4)
                {
                    sql += "where " + CLASES._Cls_Varios_Metodos._Mtd_SQL_Comp().Replace("ccompany", "VST_PREFACTURAS_CTRLDESP.ccompany") + " and VST_PREFACTURAS_CTRLDESP.cpfactura LIKE '" + _Str_PrefacturaSql + "%' and VST_PREFACTURAS_CTRLDESP.cdelete='0' and VST_PREFACTURAS_CTRLDESP.c_facturaanul=0 and ((VST_PREFACTURAS_CTRLDESP.clistofacturar='1' and VST_PREFACTURAS_CTRLDESP.cprecarga='0' and VST_PREFACTURAS_CTRLDESP.cfacturado='0') OR (VST_PREFACTURAS_CTRLDESP.clistofacturar='1' and VST_PREFACTURAS_CTRLDESP.cprecarga>'0' and VST_PREFACTURAS_CTRLDESP.cfacturado='0') or (VST_PREFACTURAS_CTRLDESP.c_factdevuelta='1' and VST_PREFACTURAS_CTRLDESP.cprecarga='0')) ";
                }
            }

            // The ORDER BY is appended after the WHERE branches, so each WHERE fragment must end
            // with a space, as they all do.
            sql += "ORDER BY VST_PREFACTURAS_CTRLDESP.cpfactura, VST_PREFACTURAS_CTRLDESP.c_fecha_pedido DESC ";

            this.Cursor = Cursors.WaitCursor;
            DataSet _LocalDS = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(sql);
            _Dg_GridPreFacturas.DataSource = _LocalDS.Tables[0];
            _Dg_GridPreFacturas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.Cursor = Cursors.Default;
            // Clearing the selection after binding keeps the first row from looking selected, so
            // no pre-invoice appears chosen until the user clicks one.
            _Dg_GridPreFacturas.ClearSelection();

            // Runs only after the new data source is bound, so it works against the refreshed grid
            // contents.
            _Mtd_Verificar_PrefacturasDev();
        }

        /// <summary>
        /// Rebinds _Dg_GridPrecarga with pre-loads of the current company group
        /// (Frm_Padre._Str_GroupComp) for a status from 0 to 4. Any other status leaves sql empty.
        /// </summary>
        private void _Mtd_Actualizar_Dg_GridPrecarga(int _P_Int_Estatus)
        {
            string sql = "";
            if (_P_Int_Estatus == 0)
            {
                // Status 0 combines three sets. The first is pre-loads that are printed,
                // scan-verified, not yet invoiced or given a dispatch guide, and have a plate and
                // carrier ID; this set comes from VST_PRECARGA with real transport and carrier
                // names.
                sql = "Select convert(varchar, cfechaprecarga,103) as cfechaprecarga,cprecarga,Transporte,cnombre,ctotalempaq,ctotalunidad,ctotalkg,cplaca,ccedula,cimprimeprecarga,cverificascanpalm,cimprimefactura,cimprimeguiadesp,CTIPOCLIENTE from VST_PRECARGA where cgroupcomp='" + Frm_Padre._Str_GroupComp + "' and (cimprimeprecarga='1' and cverificascanpalm='1' and cimprimefactura='0' and cimprimeguiadesp='0' AND cplaca<>'0' AND ccedula<>'0')";
                
                // UNION drops duplicate rows across the sets. Every branch must return the same 14
                // columns in the same order for the UNION to run.
                sql = sql + " UNION ";
                // The second set holds pre-loads not yet printed. They show placeholder transport
                // and carrier names. CTIPOCLIENTE maps '0' to CLIENTES REGULARES, NULL to PRECARGA
                // REGULAR, and any other code to the establishment name from the left join.
                sql = sql + "Select convert(varchar, cfechaprecarga,103) as cfechaprecarga,cprecarga,'SIN TRANSPORTE' as Transporte,'SIN TRANSPORTISTA' as cnombre,ctotalempaq,ctotalunidad,ctotalkg,cplaca,ccedula,cimprimeprecarga,cverificascanpalm,cimprimefactura,cimprimeguiadesp, CASE WHEN CTIPOCLIENTE = '0' THEN 'CLIENTES REGULARES' WHEN CTIPOCLIENTE IS NULL THEN 'PRECARGA REGULAR' ELSE TTESTABLECIM.CNAME END AS CTIPOCLIENTE from TPRECARGAM LEFT OUTER JOIN TTESTABLECIM ON TPRECARGAM.ctipocliente = TTESTABLECIM.ctestablecim where cgroupcomp='" + Frm_Padre._Str_GroupComp + "' and (cimprimeprecarga='0')";
                
                sql = sql + " UNION ";
                // The third set holds printed pre-loads that are still awaiting scan verification.
                // The single ORDER BY at the end sorts the whole union.
                sql = sql + "Select convert(varchar, cfechaprecarga,103) as cfechaprecarga,cprecarga,'SIN TRANSPORTE' as Transporte,'SIN TRANSPORTISTA' as cnombre,ctotalempaq,ctotalunidad,ctotalkg,cplaca,ccedula,cimprimeprecarga,cverificascanpalm,cimprimefactura,cimprimeguiadesp, CASE WHEN CTIPOCLIENTE = '0' THEN 'CLIENTES REGULARES' WHEN CTIPOCLIENTE IS NULL THEN 'PRECARGA REGULAR' ELSE TTESTABLECIM.CNAME END AS CTIPOCLIENTE from TPRECARGAM LEFT OUTER JOIN TTESTABLECIM ON TPRECARGAM.ctipocliente = TTESTABLECIM.ctestablecim  where cgroupcomp='" + Frm_Padre._Str_GroupComp + "' and (cimprimeprecarga='1') and (cverificascanpalm='0') order by cprecarga,cfechaprecarga DESC";
            }
            else if (_P_Int_Estatus == 1)
            {
                // Status 1 shows only the unprinted pre-loads (the second set of status 0).
                sql = "Select convert(varchar, cfechaprecarga,103) as cfechaprecarga,cprecarga,'SIN TRANSPORTE' as Transporte,'SIN TRANSPORTISTA' as cnombre,ctotalempaq,ctotalunidad,ctotalkg,cplaca,ccedula,cimprimeprecarga,cverificascanpalm,cimprimefactura,cimprimeguiadesp, CASE WHEN CTIPOCLIENTE = '0' THEN 'CLIENTES REGULARES' WHEN CTIPOCLIENTE IS NULL THEN 'PRECARGA REGULAR' ELSE TTESTABLECIM.CNAME END AS CTIPOCLIENTE from TPRECARGAM LEFT OUTER JOIN TTESTABLECIM ON TPRECARGAM.ctipocliente = TTESTABLECIM.ctestablecim  where cgroupcomp='" + Frm_Padre._Str_GroupComp + "' and (cimprimeprecarga='0') order by cprecarga,cfechaprecarga DESC";
            }
            else if (_P_Int_Estatus == 2)
            {
                // Status 2 shows printed pre-loads awaiting scan verification (the third set of
                // status 0).
                sql = "Select convert(varchar, cfechaprecarga,103) as cfechaprecarga,cprecarga,'SIN TRANSPORTE' as Transporte,'SIN TRANSPORTISTA' as cnombre,ctotalempaq,ctotalunidad,ctotalkg,cplaca,ccedula,cimprimeprecarga,cverificascanpalm,cimprimefactura,cimprimeguiadesp, CASE WHEN CTIPOCLIENTE = '0' THEN 'CLIENTES REGULARES' WHEN CTIPOCLIENTE IS NULL THEN 'PRECARGA REGULAR' ELSE TTESTABLECIM.CNAME END AS CTIPOCLIENTE from TPRECARGAM LEFT OUTER JOIN TTESTABLECIM ON TPRECARGAM.ctipocliente = TTESTABLECIM.ctestablecim  where cgroupcomp='" + Frm_Padre._Str_GroupComp + "' and (cimprimeprecarga='1') and (cverificascanpalm='0') order by cprecarga,cfechaprecarga DESC";
            }
            else if (_P_Int_Estatus == 3)
            {
                // Status 3 shows only pre-loads ready for invoicing and dispatch, with plate and
                // carrier ID assigned (the first set of status 0).
                sql = "Select convert(varchar, cfechaprecarga,103) as cfechaprecarga,cprecarga,Transporte,cnombre,ctotalempaq,ctotalunidad,ctotalkg,cplaca,ccedula,cimprimeprecarga,cverificascanpalm,cimprimefactura,cimprimeguiadesp,CTIPOCLIENTE from VST_PRECARGA where cgroupcomp='" + Frm_Padre._Str_GroupComp + "' and (cimprimeprecarga='1' and cverificascanpalm='1' and cimprimefactura='0' and cimprimeguiadesp='0' AND cplaca<>'0' AND ccedula<>'0') order by cprecarga,cfechaprecarga DESC";
            }
            else if (_P_Int_Estatus == 4)
            {
                // Status 4 shows pre-loads that are either unprinted or unverified, so it covers
                // statuses 1 and 2 together in one query. Here the flags are compared to the
                // number 0 rather than the text '0'.
                sql = "Select convert(varchar, cfechaprecarga,103) as cfechaprecarga,cprecarga,'SIN TRANSPORTE' as Transporte,'SIN TRANSPORTISTA' as cnombre,ctotalempaq,ctotalunidad,ctotalkg,cplaca,ccedula,cimprimeprecarga,cverificascanpalm,cimprimefactura,cimprimeguiadesp, CASE WHEN CTIPOCLIENTE = '0' THEN 'CLIENTES REGULARES' WHEN CTIPOCLIENTE IS NULL THEN 'PRECARGA REGULAR' ELSE TTESTABLECIM.CNAME END AS CTIPOCLIENTE from TPRECARGAM LEFT OUTER JOIN TTESTABLECIM ON TPRECARGAM.ctipocliente = TTESTABLECIM.ctestablecim  where cgroupcomp='" + Frm_Padre._Str_GroupComp + "' AND (cimprimeprecarga=0 OR cverificascanpalm=0) order by cprecarga,cfechaprecarga DESC";
            }
            this.Cursor = Cursors.WaitCursor;
            DataSet _LocalDS = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(sql);
            _Dg_GridPrecarga.DataSource = _LocalDS.Tables[0];
            _Dg_GridPrecarga.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.Cursor = Cursors.Default;
            _Dg_GridPrecarga.ClearSelection();
        }

        /// <summary>
        /// Fills _Dg_GridTrasportes with only the vehicles whose cesperando flag is '1', from
        /// VST_TRANSPORTES_DISP. It shares the grid with _Mtd_Actualizar_Dg_GridTrasportesAll, and
        /// whichever ran last decides what is shown.
        /// </summary>
        private void _Mtd_Actualizar_Dg_GridTrasportes()
        {
            this.Cursor = Cursors.WaitCursor;
            string sql = "SELECT RTRIM(cplaca) AS cplaca, RTRIM(cmodelo) AS cmodelo, RTRIM(cname) AS cname, ccapcarg, cesperando, cintext, cultfechaasig " +
                         "FROM VST_TRANSPORTES_DISP where cesperando = '1'";
            DataSet _LocalDS = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(sql);
            _Dg_GridTrasportes.DataSource = _LocalDS.Tables[0];
            _Dg_GridTrasportes.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Fills the same transport grid with every vehicle ordered by cesperando and paints the
        /// rows that are not waiting khaki. The colouring needs the rows to exist, so it runs after
        /// DataSource is set.
        /// </summary>
        private void _Mtd_Actualizar_Dg_GridTrasportesAll()
        {
            this.Cursor = Cursors.WaitCursor;
            string sql = "SELECT RTRIM(cplaca) AS cplaca, RTRIM(cmodelo) AS cmodelo, RTRIM(cname) AS cname, ccapcarg, cesperando, cintext, cultfechaasig " +
                         "FROM VST_TRANSPORTES_DISP ORDER BY cesperando";
            DataSet _LocalDS = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(sql);
            _Dg_GridTrasportes.DataSource = _LocalDS.Tables[0];
            _Dg_GridTrasportes.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            // Pintar de amarillo no disponibles
            foreach (DataGridViewRow _LocalRow in _Dg_GridTrasportes.Rows)
            {
                // Convert.ToString turns a null cell into "", so a row with no cesperando value is
                // also painted. The grid must have a column named _DgCol_cesperando bound to that
                // field.
                if (Convert.ToString(_LocalRow.Cells["_DgCol_cesperando"].Value).Trim() != "1")
                {
                    _LocalRow.DefaultCellStyle.BackColor = Color.Khaki;
                }
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows, for one pre-load, the products whose scanned packages or units differ from the
        /// pre-invoice quantities. Scan rows and pre-invoice detail rows are matched on company
        /// group, pre-load and product. A null pre-load number becomes '' and returns no rows.
        /// </summary>
        private void _Mtd_Actualizar_Dg_GridVerificacion(string _P_Str_Precarga)
        {
            this.Cursor = Cursors.WaitCursor;
            string sql = "SELECT TPRECARGASCANPAL.cproducto as Producto, TPRECARGADPFD.cpempaques as [Emp. Pre-Factura], TPRECARGADPFD.cpunidades as [Unid. Pre-Factura], TPRECARGASCANPAL.cgempaques as [Emp. Pre-Carga], TPRECARGASCANPAL.cgunidades as [Unid. Pre-Carga] " +
                         "FROM TPRECARGASCANPAL INNER JOIN TPRECARGADPFD ON TPRECARGASCANPAL.cgroupcomp = TPRECARGADPFD.cgroupcomp AND TPRECARGASCANPAL.cprecarga = TPRECARGADPFD.cprecarga AND TPRECARGASCANPAL.cproducto = TPRECARGADPFD.cproducto " +
                         "WHERE (TPRECARGASCANPAL.cgroupcomp = '" + Frm_Padre._Str_GroupComp + "') AND (TPRECARGASCANPAL.cprecarga = '" + (_P_Str_Precarga ?? "").Replace("'", "''") + "') AND (cdifempaques>0 or cdifereunidades>0)";
            DataSet _LocalDS = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(sql);
            _Dg_GridVerificacion.DataSource = _LocalDS.Tables[0];
            // Alignment is set by column position, so the four quantity columns must stay in
            // positions 1–4 of the SELECT for this to right-align the numbers.
            _Dg_GridVerificacion.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _Dg_GridVerificacion.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _Dg_GridVerificacion.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _Dg_GridVerificacion.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _Dg_GridVerificacion.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns a phrase listing the carrier documents whose expiry date is on or before the
        /// server date, for the carrier with this ID on the plate typed in _Txt_Placa. An empty
        /// result means no row matched or nothing has expired. Null dates are skipped. Example: an
        /// expired licence and civil liability give " la licencia para conducir, la responsabilidad
        /// civil,".
        /// </summary>
        private string _Mtd_verificarTransportista(string _P_Str_Cedula)
        {
            string sql = "select cdc_fec_liccondu,cdc_fec_certsalud,cdc_fec_permsanit,cdc_fec_rcv,cpropietario from TTRANSPORTISTA where cplaca='" + _Txt_Placa.Text.Replace("'", "''") + "' and ccedula='" + (_P_Str_Cedula ?? "").Replace("'", "''") + "'";
            DataSet _LocalDS = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(sql);
            string Mensaje = "";
            if (_LocalDS.Tables[0].Rows.Count > 0)
            {
                if (_LocalDS.Tables[0].Rows[0]["cdc_fec_liccondu"] != System.DBNull.Value)
                {
                    // The comparison uses the database server's date from _Mtd_SQLGetDate, not the
                    // client clock, so the expiry check does not depend on the workstation's time
                    // setting.
                    if (Convert.ToDateTime(_LocalDS.Tables[0].Rows[0]["cdc_fec_liccondu"].ToString()) <= _Cls_Varios_Metodos._Mtd_SQLGetDate())
                    {
                        Mensaje += " la licencia para conducir,";
                    }
                }
                if (_LocalDS.Tables[0].Rows[0]["cdc_fec_certsalud"] != System.DBNull.Value)
                {
                    if (Convert.ToDateTime(_LocalDS.Tables[0].Rows[0]["cdc_fec_certsalud"].ToString()) <= _Cls_Varios_Metodos._Mtd_SQLGetDate())
                    {
                        Mensaje += " el certificado de Salud,";
                    }
                }
                if (_LocalDS.Tables[0].Rows[0]["cdc_fec_permsanit"] != System.DBNull.Value)
                {
                    if (Convert.ToDateTime(_LocalDS.Tables[0].Rows[0]["cdc_fec_permsanit"].ToString()) <= _Cls_Varios_Metodos._Mtd_SQLGetDate())
                    {
                        Mensaje += " el permiso sanitario,";
                    }
                }

                if (_LocalDS.Tables[0].Rows[0]["cdc_fec_rcv"] != System.DBNull.Value)
                {
                    if (Convert.ToDateTime(_LocalDS.Tables[0].Rows[0]["cdc_fec_rcv"].ToString()) <= _Cls_Varios_Metodos._Mtd_SQLGetDate())
                    {
                        Mensaje += " la responsabilidad civil,";
                    }
                }

                // For an owner-driver (cpropietario '1'), the civil liability date is checked a
                // second time. If it has expired, a second phrase ending in a period is appended
                // after the one added above.
                if (Convert.ToString(_LocalDS.Tables[0].Rows[0]["cpropietario"]) == "1")
                {
                    // Convert.ToString of DBNull is "", so a null date skips the parse instead of
                    // throwing.
                    if (Convert.ToString(_LocalDS.Tables[0].Rows[0]["cdc_fec_rcv"]) != "")
                    {
                        if (Convert.ToDateTime(_LocalDS.Tables[0].Rows[0]["cdc_fec_rcv"].ToString()) <= _Cls_Varios_Metodos._Mtd_SQLGetDate())
                        {
                            Mensaje += " la fecha de vencimiento de responsabilidad civil.";
                        }
                    }
                }
            }
            return Mensaje;
        }

        /// <summary>
        /// Looks up a vehicle by plate and returns a phrase naming each limit that is zero or
        /// missing. An empty string means all three limits are known. It also shows volume, kg and
        /// Bs limits in the text boxes and uses them as progress-bar maximums.
        /// </summary>
        private string _Mtd_BuscarLimites(string _P_Str_Placa)
        {
            string sql = "Select calto,cancho,cprofundidad,ctttransporte,ccapcarg from TTRANSPORTE where cplaca='" + (_P_Str_Placa ?? "").Replace("'", "''") + "'";
            DataSet _LocalDS = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(sql);
            // All limits start at zero, so an unknown plate or a NULL column counts as missing and
            // is reported in the returned phrase.
            double _Dbl_Alto = 0, _Dbl_Ancho = 0, _Dbl_Profu = 0, _Dbl_Volumen = 0, _Dbl_Kg = 0, _Dbl_Bs = 0;

            if (_LocalDS.Tables[0].Rows.Count > 0)
            {
                if (_LocalDS.Tables[0].Rows[0][0] != System.DBNull.Value)
                {
                    _Dbl_Alto = Convert.ToDouble(_LocalDS.Tables[0].Rows[0][0].ToString());
                }
                if (_LocalDS.Tables[0].Rows[0][1] != System.DBNull.Value)
                {
                    _Dbl_Ancho = Convert.ToDouble(_LocalDS.Tables[0].Rows[0][1].ToString());
                }
                if (_LocalDS.Tables[0].Rows[0][2] != System.DBNull.Value)
                {
                    _Dbl_Profu = Convert.ToDouble(_LocalDS.Tables[0].Rows[0][2].ToString());
                }
                // The volume is height × width × depth. Example: 2 × 2.5 × 6 gives 30. Any missing
                // dimension makes the volume 0.
                _Dbl_Volumen = _Dbl_Alto * _Dbl_Ancho * _Dbl_Profu;

                // ccapcarg is tested through Convert.ToString, which maps DBNull to "", before
                // converting it to a double.
                if (Convert.ToString(_LocalDS.Tables[0].Rows[0][4]) != "")
                {
                    _Dbl_Kg = Convert.ToDouble(_LocalDS.Tables[0].Rows[0][4]);
                }

                // The Bs limit comes from the vehicle-type table. A blank type code skips that
                // lookup and leaves the Bs limit at 0.
                if (_LocalDS.Tables[0].Rows[0][3].ToString().Trim().Length > 0)
                {
                    sql = "Select climitekg,climitebs from TTTRANSPORTE where cttransporte='" + _LocalDS.Tables[0].Rows[0][3].ToString().Trim().Replace("'", "''") + "'";
                    // _LocalDS is replaced here, so the vehicle row read above is no longer
                    // reachable after this point.
                    _LocalDS = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(sql);
                    if (_LocalDS.Tables[0].Rows.Count > 0)
                    {
                        if (_LocalDS.Tables[0].Rows[0][1] != System.DBNull.Value)
                        {
                            _Dbl_Bs = Convert.ToDouble(_LocalDS.Tables[0].Rows[0][1].ToString());
                        }
                    }
                }
            }
            // sql is reused as the buffer for the returned message. Each later part is prefixed
            // with ", " only when an earlier part was already written.
            sql = "";
            if (_Dbl_Kg == 0)
            {
                sql = "La Capacidad de carga Kg.";
            }
            if (_Dbl_Volumen == 0)
            {
                if (_Dbl_Kg == 0)
                {
                    // Example: kg 0 and volume 0 with a Bs limit set give "La Capacidad de carga
                    // Kg., Capacidad de carga Mts".
                    sql += ", Capacidad de carga Mts";
                }
                else
                {
                    sql += "La Capacidad de carga Mts";
                }
            }
            if (_Dbl_Bs == 0)
            {
                // The non-short-circuit | evaluates both comparisons, which gives the same result
                // as ||. Either missing limit means text is already present, so a comma is needed.
                if ((_Dbl_Kg == 0) | (_Dbl_Volumen == 0))
                {
                    sql += ", Límite en  Bs. / Bs.F.";
                }
                else
                {
                    sql += "El Límite en  Bs. / Bs.F.";
                }
            }
            _Txt_Mt.Text = _Dbl_Volumen.ToString();
            _Txt_Kg.Text = _Dbl_Kg.ToString();
            _Txt_Bs.Text = _Dbl_Bs.ToString("#,##0.00");
            // Convert.ToInt32 rounds to the nearest integer, with halves going to the even number.
            // Example: a volume of 12.6 sets a maximum of 13. Values beyond Int32 range throw
            // OverflowException.
            _Prb_Kg.Maximum = Convert.ToInt32(_Dbl_Kg);
            _Prb_Mt.Maximum = Convert.ToInt32(_Dbl_Volumen);
            _Prb_Bs.Maximum = Convert.ToInt32(_Dbl_Bs);

            return sql;
        }

        /// <summary>
        /// Builds " AND cidrutdespacho NOT IN ('R1','R2')" from the first cell of each row in
        /// _Dg_GridRutasAgre, skipping null cells. It returns "" when no route was added, so the
        /// caller's query stays unrestricted.
        /// </summary>
        private string _Mtd_Imp_Selec1()
        {
            string LocalStr = " AND cidrutdespacho NOT IN (";
            bool _LocalBool = false;
            foreach (DataGridViewRow _LocalRow in _Dg_GridRutasAgre.Rows)
            {
                if (_LocalRow.Cells[0].Value != null)
                {
                    LocalStr += "'" + _LocalRow.Cells[0].Value.ToString().Trim().Replace("'", "''") + "',";
                    _LocalBool = true;
                }
            }
            // Substring drops the trailing comma after the last route. When no route was added, it
            // cuts the "(" instead, but that string is then discarded.
            LocalStr = LocalStr.Substring(0, LocalStr.Length - 1);
            if (_LocalBool)
            {
                return LocalStr + ")";
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Builds " AND cidrutdespacho IN ('-1','R1',...)" from the added routes. The list is
        /// seeded with '-1' and a comma, so Substring always has a comma to drop. With no routes,
        /// it returns "", which means no route restriction rather than an empty list.
        /// </summary>
        private string _Mtd_Imp_Selec2()
        {
            string LocalStr = " AND cidrutdespacho IN ('-1',";
            bool _LocalBool = false;
            foreach (DataGridViewRow _LocalRow in _Dg_GridRutasAgre.Rows)
            {
                if (_LocalRow.Cells[0].Value != null)
                {
                    LocalStr += "'" + _LocalRow.Cells[0].Value.ToString().Trim().Replace("'", "''") + "',";
                    _LocalBool = true;
                }
            }
            LocalStr = LocalStr.Substring(0, LocalStr.Length - 1);
            if (_LocalBool)
            {
                return LocalStr + ")";
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Excludes the pre-invoices already in _Dg_GridPreFacturasAgre, read from the cprefacagre
        /// column, and always appends the _Mtd_Imp_Selec2 route filter. Example: pre-invoice P1 and
        /// route R1 give " AND VST_PREFACTURASSEGUNRUTAS.cpfactura NOT IN ('P1') AND cidrutdespacho
        /// IN ('-1','R1')".
        /// </summary>
        private string _Mtd_Imp_Selec3()
        {
            string LocalStr = " AND VST_PREFACTURASSEGUNRUTAS.cpfactura NOT IN (";
            bool _LocalBool = false;
            foreach (DataGridViewRow _LocalRow in _Dg_GridPreFacturasAgre.Rows)
            {
                // The null test looks at the first cell, but the value read comes from the
                // cprefacagre column, so both must be filled for a row to be used.
                if (_LocalRow.Cells[0].Value != null)
                {
                    LocalStr += "'" + _LocalRow.Cells["cprefacagre"].Value.ToString().Trim().Replace("'", "''") + "',";
                    _LocalBool = true;
                }
            }
            LocalStr = LocalStr.Substring(0, LocalStr.Length - 1);
            if (_LocalBool)
            {
                return LocalStr + ")" + _Mtd_Imp_Selec2();
            }
            else
            {
                // With no added pre-invoices, only the route fragment is returned, which may
                // itself be "".
                return _Mtd_Imp_Selec2();
            }
        }
    }
}
