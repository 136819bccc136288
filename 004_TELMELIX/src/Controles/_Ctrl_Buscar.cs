using System;
using System.Reflection;
using System.Windows.Forms;

namespace TELMELIX.CONTROLES
{
    /// <summary>
    /// La barra de herramientas de Frm_Padre. Su estado es estático: el formulario activo se
    /// anota en _frm_Formulario y escribe "Abierto" o "Cerrado" en _txt_ExistForm al activarse o
    /// cerrarse. Cada botón llama al método público del formulario: Nuevo → _Mtd_Nuevo,
    /// Editar → _Mtd_Habilitar, Guardar → _Mtd_Editar (si se está modificando, _Bl_Modifi) o
    /// _Mtd_Guardar, Borrar → _Mtd_Eliminar, Cancelar → _Mtd_Cancelar o _Mtd_Ini.
    /// Con _Bl_Especial el formulario decide qué botones se habilitan; si no, la barra lo hace.
    /// </summary>
    public partial class _Ctrl_Buscar : UserControl
    {
        public static TextBox _txt_ExistForm = new TextBox();
        public static TextBox _txt_text = new TextBox();
        public static TextBox _Txt_BotonCtrl = new TextBox();
        public static TextBox _Txt_TpoFind = new TextBox();
        public static bool _Bl_Especial;
        public static bool _Bol_SoloNuevo;
        public static bool _Bl_Modifi;
        public static Form _frm_Formulario;
        public static TabControl _Tb_Tab;
        public static Control[] _Ctrl_Controles;

        public _Ctrl_Buscar()
        {
            InitializeComponent();
            _txt_ExistForm.TextChanged += _txt_ExistForm_TextChanged;
            _Mtd_Botones(false, false, false, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _txt_ExistForm.TextChanged -= _txt_ExistForm_TextChanged;
            base.Dispose(disposing);
        }

        private void _Mtd_Botones(bool _P_Bol_Nuevo, bool _P_Bol_Editar, bool _P_Bol_Guardar, bool _P_Bol_Cancelar)
        {
            _Bt_nuevo2.Enabled = _P_Bol_Nuevo;
            _Bt_editar2.Enabled = _P_Bol_Editar;
            _Bt_borrar2.Enabled = _P_Bol_Editar;
            _Bt_guardar2.Enabled = _P_Bol_Guardar;
            _Bt_cancelar.Enabled = _P_Bol_Cancelar;
            _Bt_cancelar2.Enabled = _P_Bol_Cancelar;
        }

        private void _txt_ExistForm_TextChanged(object sender, EventArgs e)
        {
            if (_txt_ExistForm.Text == "Cerrado")
            {
                _frm_Formulario = null;
                _Bl_Modifi = false;
                _Mtd_Botones(false, false, false, false);
            }
            else if (_txt_ExistForm.Text == "Abierto" && !_Bl_Especial)
            {
                _Mtd_Botones(true, !_Bol_SoloNuevo, false, false);
            }
        }

        /// <summary>
        /// Llama al primer método público sin parámetros que el formulario activo tenga con uno de
        /// los nombres dados. Devuelve su resultado, o null si no tiene ninguno.
        /// </summary>
        private static object _Mtd_Llamar(params string[] _P_Str_Metodos)
        {
            if (_frm_Formulario == null || _frm_Formulario.IsDisposed)
                return null;
            foreach (string _Str_Metodo in _P_Str_Metodos)
            {
                MethodInfo _Mi = _frm_Formulario.GetType().GetMethod(_Str_Metodo, BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null);
                if (_Mi != null)
                    return _Mi.Invoke(_frm_Formulario, null) ?? true;
            }
            return null;
        }

        private void _Bt_nuevo2_Click(object sender, EventArgs e)
        {
            _Bl_Modifi = false;
            if (_Mtd_Llamar("_Mtd_Nuevo") != null && !_Bl_Especial)
                _Mtd_Botones(false, false, true, true);
        }

        private void _Bt_editar2_Click(object sender, EventArgs e)
        {
            _Bl_Modifi = true;
            if (_Mtd_Llamar("_Mtd_Habilitar") != null && !_Bl_Especial)
                _Mtd_Botones(false, false, true, true);
        }

        private void _Bt_guardar2_Click(object sender, EventArgs e)
        {
            object _Obj_Resultado = _Bl_Modifi ? _Mtd_Llamar("_Mtd_Editar", "_Mtd_Guardar") : _Mtd_Llamar("_Mtd_Guardar");
            if (_Obj_Resultado is bool && (bool)_Obj_Resultado)
            {
                _Bl_Modifi = false;
                if (!_Bl_Especial)
                    _Mtd_Botones(true, !_Bol_SoloNuevo, false, false);
            }
        }

        private void _Bt_borrar2_Click(object sender, EventArgs e)
        {
            _Mtd_Llamar("_Mtd_Eliminar");
        }

        private void _Bt_cancelar_Click(object sender, EventArgs e)
        {
            _Bl_Modifi = false;
            if (_Mtd_Llamar("_Mtd_Cancelar", "_Mtd_Ini") != null && !_Bl_Especial)
                _Mtd_Botones(true, !_Bol_SoloNuevo, false, false);
        }
    }
}
