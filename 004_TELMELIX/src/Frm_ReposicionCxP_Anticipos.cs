/*
 * Lists the company's issued cheques that are not voided or discounted, and returns the one picked
 * through Tag. The Aceptar button and a double click on a row both go through _Mtd_Aceptar, which
 * stores the emission number and closes the dialog. Cancelar, also reached with the Escape key,
 * only closes it.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using TELMELIX.CLASES;

namespace TELMELIX
{
    /// <summary>
    /// Diálogo de Frm_ReposicionCxP: lista los cheques emitidos de la compañía (anticipos) que no
    /// están anulados ni descontados. Al elegir uno deja su número de emisión en Tag; si se
    /// cierra sin elegir, Tag queda vacío.
    /// </summary>
    public partial class Frm_ReposicionCxP_Anticipos : Form
    {
        public Frm_ReposicionCxP_Anticipos()
        {
            InitializeComponent();
            // The aliases become the grid's column names. The code below looks up Monto and
            // Emisión by these names, so renaming an alias breaks those lines.
            _Dg_Grid.DataSource = _Cls_Varios_Metodos._Mtd_Consulta(
                "SELECT cidemisioncheq AS Emisión, cidordpago AS [Orden de pago], cfechaemision AS Fecha, cbeneficiario AS Beneficiario, " +
                "cconcepto AS Concepto, cname AS Banco, cnumcheqtransac AS [Nº cheque], cmontototal AS Monto " +
                "FROM VST_CHEQUES_EMITIDOS WHERE cgroupcomp = @groupcomp AND ccompany = @comp AND ISNULL(canulado,0) = 0 AND ISNULL(antidescontado,0) = 0 " +
                "ORDER BY cfechaemision, cidemisioncheq",
                new SqlParameter("@groupcomp", Convert.ToInt32(Frm_Padre._Str_GroupComp)),
                new SqlParameter("@comp", Frm_Padre._Str_Comp));
            _Dg_Grid.Columns["Monto"].DefaultCellStyle.Format = "#,##0.00";
            _Dg_Grid.Columns["Monto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _Dg_Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }

        private void _Mtd_Aceptar()
        {
            // When the list is empty there is no current row, so nothing is stored and the dialog
            // stays open.
            if (_Dg_Grid.CurrentRow == null)
                return;
            Tag = Convert.ToInt32(_Dg_Grid.CurrentRow.Cells["Emisión"].Value);
            Close();
        }

        private void _Bt_Aceptar_Click(object sender, EventArgs e)
        {
            _Mtd_Aceptar();
        }

        private void _Dg_Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on a column header gives RowIndex -1 and is ignored.
            if (e.RowIndex >= 0)
                _Mtd_Aceptar();
        }

        private void _Bt_Cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
