using System.Drawing;
using System.Windows.Forms;

namespace TELMELIX
{
    /// <summary>
    /// Un favorito de la pantalla de inicio: al pulsarlo hace clic en su opción del menú.
    /// </summary>
    public class _Ctrl_LinkForm : UserControl
    {
        private readonly LinkLabel _Lnk_Descripcion = new LinkLabel();

        public ToolStripItem _Menu { get; set; }

        public string _Descripcion
        {
            get { return _Lnk_Descripcion.Text; }
            set { _Lnk_Descripcion.Text = value; }
        }

        public _Ctrl_LinkForm()
        {
            _Lnk_Descripcion.Dock = DockStyle.Fill;
            _Lnk_Descripcion.Font = new Font("Verdana", 8.25F);
            _Lnk_Descripcion.TextAlign = ContentAlignment.MiddleLeft;
            _Lnk_Descripcion.LinkClicked += (s, e) => { if (_Menu != null) _Menu.PerformClick(); };
            Controls.Add(_Lnk_Descripcion);
            Height = 24;
        }
    }
}
