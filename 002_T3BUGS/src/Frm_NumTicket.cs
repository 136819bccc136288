using System.Drawing;
using System.Windows.Forms;

namespace T3BUGS
{
    /// <summary>
    /// Muestra el número de ticket con el que quedó registrado el reporte.
    /// </summary>
    public class Frm_NumTicket : Form
    {
        public Frm_NumTicket(string _P_Str_Ticket)
        {
            Name = "Frm_NumTicket";
            Text = "Reporte registrado";
            ClientSize = new Size(320, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            // Centers on the owner only when shown modally with one.
            StartPosition = FormStartPosition.CenterParent;
            Label _Lbl_Ticket = new Label
            {
                Name = "_Lbl_Ticket",
                Location = new Point(12, 15),
                Size = new Size(296, 40),
                Font = new Font("Verdana", 11F, FontStyle.Bold),
                TextAlign = ContentAlignment.MiddleCenter,
                Text = "Su número de ticket es: " + _P_Str_Ticket
            };
            // Setting DialogResult closes the modal dialog on click without a handler.
            Button _Bt_Aceptar = new Button { Text = "Aceptar", DialogResult = DialogResult.OK, Location = new Point(120, 68), Size = new Size(80, 28) };
            // Enter presses Aceptar.
            AcceptButton = _Bt_Aceptar;
            Controls.AddRange(new Control[] { _Lbl_Ticket, _Bt_Aceptar });
        }
    }
}
