using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace TELMELIX
{
    /// <summary>
    /// Aviso de espera que se muestra como diálogo mientras un hilo de trabajo carga datos: cada
    /// _P_Int_Intervalo milisegundos mira si el hilo terminó y, cuando termina, se cierra. El
    /// temporizador corre en el hilo de la interfaz, y el diálogo sigue atendiendo los Invoke del
    /// hilo de trabajo.
    /// </summary>
    public class Frm_WaitForm : Form
    {
        private readonly Thread _Th_Hilo;
        private readonly System.Windows.Forms.Timer _Tm_Tiempo = new System.Windows.Forms.Timer();

        public Frm_WaitForm(int _P_Int_Intervalo, Thread _P_Th_Hilo, string _P_Str_Mensaje)
        {
            _Th_Hilo = _P_Th_Hilo;
            Name = "Frm_WaitForm";
            Text = "Espere";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(300, 80);
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                Font = new Font("Verdana", 9.75F, FontStyle.Bold),
                TextAlign = ContentAlignment.MiddleCenter,
                Text = _P_Str_Mensaje
            });
            _Tm_Tiempo.Interval = _P_Int_Intervalo;
            _Tm_Tiempo.Tick += _Tm_Tiempo_Tick;
            Shown += (s, e) => _Tm_Tiempo.Start();
        }

        private void _Tm_Tiempo_Tick(object sender, EventArgs e)
        {
            if (_Th_Hilo.IsAlive)
                return;
            _Tm_Tiempo.Stop();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _Tm_Tiempo.Dispose();
            base.Dispose(disposing);
        }
    }
}
