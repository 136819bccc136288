/*
 * Shows one dispatch route given its code. The caption names the route, and a label adds its
 * description and kilometres from the header table. The grid lists the route's states and cities
 * from the detail table, sorted by dispatch priority. Both queries filter by the company group
 * held in Frm_Padre, so that value must be set before the form is built.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TELMELIX.CLASES;

namespace TELMELIX
{
    /// <summary>
    /// Una ruta de despacho: su descripción y distancia, y los estados y ciudades que cubre en
    /// su orden de despacho.
    /// </summary>
    public partial class Frm_RutaDespacho : Form
    {
        public Frm_RutaDespacho(string _P_Str_Ruta)
        {
            InitializeComponent();
            Text = "Ruta de despacho " + _P_Str_Ruta;
            DataTable _Dt = _Cls_Varios_Metodos._Mtd_Consulta("SELECT cdescripcion, cdistanciakm FROM TRUTDESPACHOM WHERE cgroupcomp = @groupcomp AND cidrutdespacho = @ruta",
                new SqlParameter("@groupcomp", Frm_Padre._Str_GroupComp), new SqlParameter("@ruta", _P_Str_Ruta));
            // When no header row matches the route, the label keeps its designer text, but the
            // detail grid is still queried.
            if (_Dt.Rows.Count > 0)
            {
                // For route R01 with description "Centro " and 120 km this gives "R01 - Centro
                // Km: 120"; only the description is trimmed.
                _Lbl_Ruta.Text = _P_Str_Ruta + " - " + Convert.ToString(_Dt.Rows[0]["cdescripcion"]).Trim() + "    Km: " + Convert.ToString(_Dt.Rows[0]["cdistanciakm"]);
            }
            _Dg_Ciudades.DataSource = _Cls_Varios_Metodos._Mtd_Consulta(
                "SELECT cpriodespacho AS Prioridad, cestate AS Estado, ccity AS Ciudad FROM TRUTDESPACHOD WHERE cgroupcomp = @groupcomp AND cidrutdespacho = @ruta ORDER BY cpriodespacho",
                new SqlParameter("@groupcomp", Frm_Padre._Str_GroupComp), new SqlParameter("@ruta", _P_Str_Ruta));
        }

        private void _Bt_Cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
