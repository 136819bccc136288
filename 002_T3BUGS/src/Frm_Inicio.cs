using System;
using System.Drawing;
using System.Windows.Forms;

namespace T3BUGS
{
    /// <summary>
    /// Ventana de inicio: el usuario que llama al programa (primer parámetro) abre desde aquí sus
    /// reportes de fallas y solicitudes.
    /// </summary>
    public class Frm_Inicio : Form
    {
        /// <summary>
        /// Set once in the constructor and passed unchanged to every report dialog.
        /// </summary>
        private readonly string _Str_Usuario;
        private readonly Label _Lbl_Usuario = new Label();
        private readonly Button _Bt_Reportar = new Button();
        private readonly Button _Bt_Salir = new Button();

        public Frm_Inicio(string _P_Str_Usuario)
        {
            _Str_Usuario = _P_Str_Usuario;
            Name = "Frm_Inicio";
            Text = "T3BUGS - Reportes y solicitudes";
            ClientSize = new Size(420, 120);
            // The fixed border and missing maximize box keep the laid-out size of 420 by 120.
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            _Lbl_Usuario.Location = new Point(12, 15);
            _Lbl_Usuario.Size = new Size(396, 20);
            // The user is shown as given; a null user concatenates as empty text.
            _Lbl_Usuario.Text = "Usuario: " + _Str_Usuario;
            _Bt_Reportar.Name = "_Bt_Reportar";
            _Bt_Reportar.Location = new Point(12, 60);
            _Bt_Reportar.Size = new Size(200, 34);
            _Bt_Reportar.Text = "Nuevo reporte...";
            _Bt_Reportar.Click += _Bt_Reportar_Click;
            _Bt_Salir.Location = new Point(308, 60);
            _Bt_Salir.Size = new Size(100, 34);
            _Bt_Salir.Text = "Salir";
            _Bt_Salir.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { _Lbl_Usuario, _Bt_Reportar, _Bt_Salir });
        }

        private void _Bt_Reportar_Click(object sender, EventArgs e)
        {
            // Each click builds a new dialog. A modal form is not disposed on close, so using
            // releases it.
            using (Frm_Bugs _Frm = new Frm_Bugs(_Str_Usuario))
            {
                // Blocks until the dialog closes, with this form as its owner.
                _Frm.ShowDialog(this);
            }
        }
    }
}
