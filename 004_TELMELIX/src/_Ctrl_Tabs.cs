using System;
using System.Drawing;
using System.Windows.Forms;

namespace TELMELIX
{
    /// <summary>
    /// Un aviso de la pantalla de inicio. Al pulsarlo abre el formulario cuyo nombre de tipo
    /// guarda _Formulario ("T3.X" es TELMELIX.X), con los parámetros de _Parametros, como hijo
    /// de _FormularioMdi.
    /// </summary>
    public class _Ctrl_Tabs : UserControl
    {
        private readonly LinkLabel _Lnk_Descripcion = new LinkLabel();

        public string _Formulario { get; set; }
        public Form _FormularioMdi { get; set; }
        public object[] _Parametros { get; set; }

        public string _Descripcion
        {
            get { return _Lnk_Descripcion.Text; }
            set { _Lnk_Descripcion.Text = value; }
        }

        public _Ctrl_Tabs()
        {
            _Lnk_Descripcion.Dock = DockStyle.Fill;
            _Lnk_Descripcion.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            _Lnk_Descripcion.TextAlign = ContentAlignment.MiddleLeft;
            _Lnk_Descripcion.LinkClicked += (s, e) => _Mtd_AbrirFormulario();
            Controls.Add(_Lnk_Descripcion);
            Height = 28;
        }

        /// <summary>El tipo del formulario, o null si no existe en el programa.</summary>
        public Type _Mtd_TipoFormulario()
        {
            string _Str_Tipo = _Formulario ?? "";
            if (_Str_Tipo.StartsWith("T3."))
                _Str_Tipo = "TELMELIX." + _Str_Tipo.Substring(3);
            Type _Typ = typeof(_Ctrl_Tabs).Assembly.GetType(_Str_Tipo);
            return _Typ != null && typeof(Form).IsAssignableFrom(_Typ) ? _Typ : null;
        }

        public void _Mtd_AbrirFormulario()
        {
            Type _Typ = _Mtd_TipoFormulario();
            if (_Typ == null)
            {
                MessageBox.Show("El formulario " + _Formulario + " no está disponible.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Form _Frm = (Form)Activator.CreateInstance(_Typ, _Parametros);
            if (_FormularioMdi != null)
                _Frm.MdiParent = _FormularioMdi;
            _Frm.Show();
        }
    }
}
