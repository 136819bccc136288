using System.Drawing;
using System.Windows.Forms;

namespace TELMELIX
{
    /// <summary>
    /// Cubre la pantalla mientras se cierra la caja, para que no se trabaje en las ventanas de
    /// caja hasta que termine el cierre.
    /// </summary>
    public class Frm_BloqueoPorCierreC : Form
    {
        public Frm_BloqueoPorCierreC()
        {
            Name = "Frm_BloqueoPorCierreC";
            Text = "Cierre de caja";
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            Location = new Point(0, 0);
            TopMost = true;
            ShowInTaskbar = false;
            BackColor = Color.Navy;
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                ForeColor = Color.White,
                Font = new Font("Verdana", 16F, FontStyle.Bold),
                TextAlign = ContentAlignment.MiddleCenter,
                Text = "Se está realizando el cierre de caja. Espere a que termine para continuar."
            });
        }
    }
}
