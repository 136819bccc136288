/*
 * Builds its controls in code, then in the constructor loads one accounting voucher of the current
 * company. The header goes into the label and the voucher lines into the grid. If the id is not a
 * number or no header row exists, the label says so and the grid stays empty. Both queries use the
 * company code from Frm_Padre and the parsed id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using TELMELIX.CLASES;

namespace TELMELIX
{
    /// <summary>
    /// Muestra un comprobante contable de la compañía actual: su cabecera (TCOMPROBANC) y sus
    /// líneas con la cuenta, el documento, el debe y el haber (TCOMPROBAND).
    /// </summary>
    public class Frm_VerComprobante : Form
    {
        private readonly Label _Lbl_Cabecera = new Label { Name = "_Lbl_Cabecera", Dock = DockStyle.Top, Height = 40, Padding = new Padding(4) };
        private readonly DataGridView _Dg_Detalle = new DataGridView
        {
            Name = "_Dg_Detalle",
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
        };

        public Frm_VerComprobante(string _P_Str_IdComprob)
        {
            Name = "Frm_VerComprobante";
            Text = "Comprobante contable";
            ClientSize = new Size(640, 320);
            Font = new Font("Verdana", 6.75F);
            // The grid is added before the label so that the top-docked label takes its strip
            // first and the fill-docked grid gets the rest.
            Controls.Add(_Dg_Detalle);
            Controls.Add(_Lbl_Cabecera);
            decimal _Dec_Id;
            // A null or non-numeric id fails TryParse, and loading stops before any query runs.
            if (!decimal.TryParse(_P_Str_IdComprob, out _Dec_Id))
            {
                _Lbl_Cabecera.Text = "El documento no tiene comprobante contable.";
                return;
            }
            // The local function builds a fresh parameter array for each query, so the two queries
            // never share a SqlParameter object.
            SqlParameter[] _Parametros()
            {
                return new[] { new SqlParameter("@comp", Frm_Padre._Str_Comp), new SqlParameter("@id", _Dec_Id) };
            }
            DataTable _Dt = _Cls_Varios_Metodos._Mtd_Consulta("SELECT cidcomprob, cname, cregdate, ctotdebe, ctothaber FROM TCOMPROBANC WHERE ccompany = @comp AND cidcomprob = @id", _Parametros());
            if (_Dt.Rows.Count == 0)
            {
                _Lbl_Cabecera.Text = "No existe el comprobante contable " + _P_Str_IdComprob + ".";
                return;
            }
            DataRow _Dr = _Dt.Rows[0];
            // The label's first line shows the number, the short date and the trimmed name. The
            // second line shows the totals, for example "Debe: 1.234,50" for 1234.5 under the
            // es-VE culture.
            _Lbl_Cabecera.Text = string.Format("Comprobante {0} del {1:d}: {2}{3}Debe: {4:#,##0.00}   Haber: {5:#,##0.00}",
                _Dr["cidcomprob"], _Dr["cregdate"], Convert.ToString(_Dr["cname"]).Trim(), Environment.NewLine, _Dr["ctotdebe"], _Dr["ctothaber"]);
            _Dg_Detalle.DataSource = _Cls_Varios_Metodos._Mtd_Consulta("SELECT ccount AS Cuenta, cdescrip AS Descripción, ctdocument AS Tipo, cnumdocu AS Documento, " +
                "ctotdebe AS Debe, ctothaber AS Haber FROM TCOMPROBAND WHERE ccompany = @comp AND cidcomprob = @id ORDER BY corder", _Parametros());
        }
    }
}
