/*
 * Builds a Crystal report picked by number, fills it from a SQL query, writes its header texts and
 * shows it in the viewer, with a button to print it. The constructor picks the query and hands the
 * table to the report, _Mtd_Cabecera then writes the company header into the report definition,
 * and only after that is the report bound to the viewer. The form owns the report object and
 * disposes it with itself.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using TELMELIX.CLASES;

namespace TELMELIX
{
    /// <summary>
    /// Informes varios, por número. 1: las pre-facturas de una pre-carga (el parámetro es el número
    /// de la pre-carga) en el orden de despacho, para imprimirlas.
    /// </summary>
    public partial class Frm_Inf_Varios : Form
    {
        /// <summary>
        /// One report object for the form's whole life: the print button prints the same data and
        /// header the constructor set.
        /// </summary>
        private readonly ReportClass _Rpt_Informe = new ReportClass();

        public Frm_Inf_Varios(int _P_Int_Informe, string _P_Str_Parametro)
        {
            InitializeComponent();
            // Only report 1 is handled. Any other number throws ArgumentException before the
            // viewer gets a source, so the form is never built.
            switch (_P_Int_Informe)
            {
                case 1:
                    Text = "Pre-Facturas de la pre-carga " + _P_Str_Parametro;
                    DataTable _Dt = _Cls_Varios_Metodos._Mtd_Consulta(
                        "SELECT cordendespacho AS Orden, cidrutdespacho AS Ruta, ccompany AS Compañía, cpfactura AS [Pre-Factura], ccliente AS Cliente, " +
                        "c_nomb_comer AS Nombre, c_rif AS RIF, ciudad AS Ciudad, ctotalempaq AS Cajas, ctotalunidad AS Unidades, ctotalkg AS Kilos, Monto " +
                        "FROM VST_PREFAC_EN_PRECARGA WHERE cgroupcomp = @groupcomp AND cprecarga = @precarga ORDER BY cordendespacho",
                        new SqlParameter("@groupcomp", Frm_Padre._Str_GroupComp), new SqlParameter("@precarga", _P_Str_Parametro));
                    // The table is named after the view so that the report's table of that name
                    // takes these rows. The rows are filtered to the session's company group and
                    // the given pre-load, and sorted by dispatch order.
                    _Dt.TableName = "VST_PREFAC_EN_PRECARGA";
                    _Rpt_Informe.SetDataSource(_Dt);
                    _Mtd_Cabecera("PRE-FACTURAS DE LA PRE-CARGA N° " + _P_Str_Parametro);
                    break;
                default:
                    throw new ArgumentException("Informe desconocido: " + _P_Int_Informe);
            }
            _Rpv_Informe.ReportSource = _Rpt_Informe;
        }

        /// <summary>El nombre y el RIF de la compañía y el título del informe.</summary>
        private void _Mtd_Cabecera(string _P_Str_Titulo)
        {
            DataTable _Dt = _Cls_Varios_Metodos._Mtd_Consulta("SELECT cname, crif FROM TCOMPANY WHERE ccompany = @comp", new SqlParameter("@comp", Frm_Padre._Str_Comp));
            // Section1 of the report must hold text objects named cabecera, rif and titulo for the
            // casts below.
            Section _Sec = _Rpt_Informe.ReportDefinition.Sections["Section1"];
            // With no company row, the name and RIF keep the report design's text. The title is
            // set either way.
            if (_Dt.Rows.Count > 0)
            {
                ((TextObject)_Sec.ReportObjects["cabecera"]).Text = Convert.ToString(_Dt.Rows[0]["cname"]).Trim();
                ((TextObject)_Sec.ReportObjects["rif"]).Text = "RIF: " + Convert.ToString(_Dt.Rows[0]["crif"]).Trim();
            }
            ((TextObject)_Sec.ReportObjects["titulo"]).Text = _P_Str_Titulo;
        }

        private void _Bt_Imprimir_Click(object sender, EventArgs e)
        {
            using (PrintDialog _Pd_Impresora = new PrintDialog())
            {
                // Cancelling the dialog prints nothing. On OK the report goes to the chosen
                // printer with that printer's default page settings.
                if (_Pd_Impresora.ShowDialog(this) == DialogResult.OK)
                {
                    _Rpt_Informe.PrintToPrinter(_Pd_Impresora.PrinterSettings, _Pd_Impresora.PrinterSettings.DefaultPageSettings, false);
                }
            }
        }
    }
}
