using System.Windows.Forms;

namespace TELMELIX
{
    /// <summary>
    /// El conteo de inventario, que avanza con el reloj de la pantalla de inicio.
    /// </summary>
    public class Frm_ConteoInventario : Form
    {
        private readonly ProgressBar _Pgb_Conteo = new ProgressBar { Dock = DockStyle.Top };

        public Frm_ConteoInventario()
        {
            Name = "Frm_ConteoInventario";
            Text = "Conteo de inventario";
            Controls.Add(_Pgb_Conteo);
        }

        /// <summary>Avanza la barra de progreso del conteo.</summary>
        public void _Mtd_Progress()
        {
            _Pgb_Conteo.Value = _Pgb_Conteo.Value < _Pgb_Conteo.Maximum ? _Pgb_Conteo.Value + 1 : _Pgb_Conteo.Minimum;
        }
    }
}
