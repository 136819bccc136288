/*
 * Gathers filters (route, carrier, client, guide, plate, month, liquidated flag) and runs a server
 * report in summary or detailed form with them. Each filter text box keeps its selected key in
 * Tag, where "0" means no filter. Lookup buttons pass a text box to Frm_Busqueda2, and the code
 * reads that box's Tag afterwards. The summary and detailed radio buttons swap the report path and
 * turn the client filter on or off. _Bt_Consultar_Click checks the month selector and then calls
 * _Mtd_Busqueda, which turns the Tags into report parameters and refreshes the viewer.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace TELMELIX
{
    public partial class Frm_Inf_EfectEntrega : Form
    {
        public Frm_Inf_EfectEntrega()
        {
            InitializeComponent();

            // Every Tag must be set before the first query, because _Mtd_Busqueda converts each
            // Tag to a trimmed string parameter. The clear handlers restore "0".
            _Txt_Ruta.Tag = "0";
            _Txt_Transportista.Tag = "0";
            _Txt_Cliente.Tag = "0";
            _Txt_Guia.Tag = "0";
            _Txt_Placa.Tag = "0";
            
            // This replaces the empty relative URI set by the designer. The summary report is
            // loaded first because _Rb_Resumido starts checked.
            reportViewer1.ServerReport.ReportServerUrl = new Uri(CLASES._Cls_Conexion._Str_ReportServerUrl);

            reportViewer1.ServerReport.ReportPath = CLASES._Cls_Conexion._Str_ReportPath + "Rpt_EfectEntregaResumido";

        }

        /// <summary>
        /// Builds the CNOMBCOMP parameter. It reads the name of company Frm_Padre._Str_Comp from
        /// non-deleted rows, upper-cased, and returns an empty string when no row matches. Single
        /// quotes in the code are doubled before it goes into the SQL text.
        /// </summary>
        private string _Mtd_NombComp()
        {
            string _Str_Sql = "Select cname from dbo.TCOMPANY WHERE ccompany='" + Convert.ToString(Frm_Padre._Str_Comp).Replace("'", "''") + "' AND cdelete='0'";
            DataSet _Dts_Dato = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);
            if (_Dts_Dato.Tables[0].Rows.Count > 0)
            {
                return _Dts_Dato.Tables[0].Rows[0][0].ToString().ToUpper();
            }
            else
                return "";
        }

        private void _Mtd_Busqueda()
        {
            reportViewer1.ServerReport.ReportServerUrl = new Uri(CLASES._Cls_Conexion._Str_ReportServerUrl);
            ReportParameter[] parameters;

            // The detailed report takes ten parameters, including CCLIENTE. The summary report
            // takes nine. Slots 0 to 6 are the same for both.
            if( _Rb_Detallado.Checked )
            {
                parameters = new ReportParameter[10];
            }
            else
            {
                parameters = new ReportParameter[9];
            }

            parameters[0] = new ReportParameter("CNOMBCOMP", this._Mtd_NombComp());
            // The checkbox becomes "1" when checked and "0" when unchecked.
            parameters[1] = new ReportParameter("CLIQUIDADA", Convert.ToInt32(this._Chk_Liq.Checked).ToString());
            parameters[2] = new ReportParameter("CFECHAINI", _Ctrl_ConsultaMes1._Str_FechaInicio );
            parameters[3] = new ReportParameter("CFECHAFIN", _Ctrl_ConsultaMes1._Str_FechaFinal );
            parameters[4] = new ReportParameter("CIDRUTDESPACHO", Convert.ToString(this._Txt_Ruta.Tag).Trim());
            parameters[5] = new ReportParameter("CCEDULA", Convert.ToString(this._Txt_Transportista.Tag).Trim());
            parameters[6] = new ReportParameter("CCOMPANY", Frm_Padre._Str_Comp );

            if( _Rb_Detallado.Checked )
            {
                parameters[7] = new ReportParameter("CCLIENTE", Convert.ToString(this._Txt_Cliente.Tag).Trim());
                parameters[8] = new ReportParameter("CGUIA", Convert.ToString(this._Txt_Guia.Tag).Trim());
                parameters[9] = new ReportParameter("CPLACA", Convert.ToString(this._Txt_Placa.Tag).Trim());
            }
            else
            {
                // The summary report has no CCLIENTE, so CGUIA and CPLACA move down to slots 7 and
                // 8. This fills the nine-slot array exactly.
                parameters[7] = new ReportParameter("CGUIA", Convert.ToString(this._Txt_Guia.Tag).Trim());
                parameters[8] = new ReportParameter("CPLACA", Convert.ToString(this._Txt_Placa.Tag).Trim());
            }

            // Parameters are set on the server report before both refreshes, so the new run uses
            // the current filters.
            this.reportViewer1.ServerReport.SetParameters(parameters);
            this.reportViewer1.ServerReport.Refresh();
            this.reportViewer1.RefreshReport();
        }
        private void _Bt_Consultar_Click(object sender, EventArgs e)
        {
            _Er_Error.Dispose();
            // _Bol_Listo false means no year or month has been chosen. No query runs in that case;
            // only the message is shown.
            if( _Ctrl_ConsultaMes1._Bol_Listo == true )
            {
                this.Cursor = Cursors.WaitCursor;
                this._Mtd_Busqueda();
                this.Cursor = Cursors.Default;
            }
            else
            {
                MessageBox.Show("Debe seleccionar un año y un mes para realizar la consulta", "Requerimiento",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void _Bt_Ruta_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The dialog gets the text box it fills. The cursor is reset before ShowDialog, so the
            // wait cursor covers only building the dialog.
            Frm_Busqueda2 _Frm_Buscar = new Frm_Busqueda2(65, _Txt_Ruta, 0, "");
            this.Cursor = Cursors.Default;
            _Frm_Buscar.ShowDialog();
        }

        private void _Bt_Transportista_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Frm_Busqueda2 _Frm_Buscar = new Frm_Busqueda2(66, _Txt_Transportista, 0, "");
            this.Cursor = Cursors.Default;
            _Frm_Buscar.ShowDialog();
        }

        private void _Bt_Cliente_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Frm_Busqueda2 _Frm_Buscar = new Frm_Busqueda2(64, _Txt_Cliente, 0, "");
            this.Cursor = Cursors.Default;
            _Frm_Buscar.ShowDialog();
        }

        private void _Bt_Limpiar_R_Click(object sender, EventArgs e)
        {
            _Txt_Ruta.Tag = "0";
            _Txt_Ruta.Text = "";
        }

        private void _Bt_Limpiar_T_Click(object sender, EventArgs e)
        {
            _Txt_Transportista.Tag = "0";
            _Txt_Transportista.Text = "";
        }

        private void _Bt_Limpiar_C_Click(object sender, EventArgs e)
        {
            _Txt_Cliente.Tag = "0";
            _Txt_Cliente.Text = "";
        }

        /// <summary>
        /// The summary report takes no client parameter, so the client filter is cleared and its
        /// buttons are disabled.
        /// </summary>
        private void _Rb_Resumido_CheckedChanged(object sender, EventArgs e)
        {
            reportViewer1.ServerReport.ReportPath = CLASES._Cls_Conexion._Str_ReportPath + "Rpt_EfectEntregaResumido";
            _Txt_Cliente.Tag = "0";
            _Txt_Cliente.Text = "";
            _Bt_Cliente.Enabled = false;
            _Bt_Limpiar_C.Enabled = false;
        }

        /// <summary>
        /// Switching to the detailed report also resets the client filter to "0" and enables its
        /// lookup and clear buttons.
        /// </summary>
        private void _Rb_Detallado_CheckedChanged(object sender, EventArgs e)
        {
            reportViewer1.ServerReport.ReportPath = CLASES._Cls_Conexion._Str_ReportPath + "Rpt_EfectEntregaDetallado";
            _Txt_Cliente.Tag = "0";
            _Txt_Cliente.Text = "";
            _Bt_Cliente.Enabled = true;
            _Bt_Limpiar_C.Enabled = true;
        }

        /// <summary>
        /// The month selector is set up on load, before any query reads its _Bol_Listo and date
        /// strings.
        /// </summary>
        private void Frm_Inf_EfectEntrega_Load(object sender, EventArgs e)
        {
            _Ctrl_ConsultaMes1._Mtd_ConfigurarConsultaFecha();
        }

        private void _Bt_Guia_Click(object sender, EventArgs e)
        {
            // The previous guide key is saved so the plate is replaced only when the dialog picked
            // a different guide.
            string _Str_GuiaTemp = _Txt_Guia.Tag.ToString();

            // The guide lookup follows the checkbox: checked lists guides with cliqguidespacho =
            // 1, unchecked lists those with 0.
            string _Str_Condicion = " AND (cliqguidespacho = 0) ";

            if( _Chk_Liq.Checked )
                _Str_Condicion = " AND (cliqguidespacho = 1) ";

            this.Cursor = Cursors.WaitCursor;
            Frm_Busqueda2 _Frm_Buscar = new Frm_Busqueda2(71, _Txt_Guia, 0, _Str_Condicion);
            this.Cursor = Cursors.Default;
            _Frm_Buscar.ShowDialog();

            if (_Str_GuiaTemp != _Txt_Guia.Tag.ToString())
            {
                // The plate of the new guide fills both Tag and Text. When the guide has no row,
                // both become "" rather than "0".
                string _Str_Placa = this._Mtd_PlacaSegunGuia(_Txt_Guia.Tag.ToString());
                _Txt_Placa.Tag = _Str_Placa;
                _Txt_Placa.Text = _Str_Placa;
            }
        }

        /// <summary>
        /// A guide chosen under the other liquidated condition might not match the new one, so the
        /// guide filter is cleared. The plate is left unchanged.
        /// </summary>
        private void _Chk_Liq_CheckedChanged(object sender, EventArgs e)
        {
            _Txt_Guia.Text = "";
            _Txt_Guia.Tag = "0";
        }

        /// <summary>
        /// Returns cplaca from the first TGUIADESPACHOM row for this guide inside group
        /// Frm_Padre._Str_GroupComp, or "" when there is none. Both values go into the SQL without
        /// quotes.
        /// </summary>
        private string _Mtd_PlacaSegunGuia(string _Str_CodigoGuia)
        {
            string _Str_Sql = "";
            _Str_Sql += "SELECT cplaca ";
            _Str_Sql += "FROM TGUIADESPACHOM ";

            DataSet _Dts_TablaReg;
            _Str_Sql += "WHERE cgroupcomp = " + Frm_Padre._Str_GroupComp + " AND cguiadesp = " + _Str_CodigoGuia + " ";
            _Dts_TablaReg = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);
            if (_Dts_TablaReg.Tables[0].Rows.Count != 0)
            {
                return _Dts_TablaReg.Tables[0].Rows[0][0].ToString();  

            }
            else
                return "";
        }

        private void _Bt_Placa_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string Condicion = "";
            // When a guide is selected, the plate lookup is limited to that guide, for example "
            // AND cguiadesp = 15". With Tag "0", no limit is added.
            if( _Txt_Guia.Tag.ToString() != "0" )   Condicion = " AND cguiadesp = " + _Txt_Guia.Tag.ToString();  

            Frm_Busqueda2 _Frm_Buscar = new Frm_Busqueda2(72, _Txt_Placa, 0, Condicion);
            this.Cursor = Cursors.Default;
            _Frm_Buscar.ShowDialog();    

        }

        /// <summary>
        /// Clearing the guide leaves any plate that was filled from it.
        /// </summary>
        private void _Bt_Limpiar_G_Click(object sender, EventArgs e)
        {
            _Txt_Guia.Text = "";
            _Txt_Guia.Tag = "0";
        }

        private void _Bt_Limpiar_P_Click(object sender, EventArgs e)
        {
            _Txt_Placa.Text = "";
            _Txt_Placa.Tag = "0";
        }
    }
}
