using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TELMELIX
{
    public partial class Frm_Contenedor : Form
    {
        /// <summary>
        /// Carga los avisos de trabajo pendiente que el grupo del usuario puede ver (los códigos de
        /// TTABS, que _Mtd_DsTabs deja en _Ds_FrmTabs). Cada código tiene su contador _Int_N con la
        /// cantidad de la carga anterior: un aviso se agrega cuando hay pendientes, cambia su texto
        /// cuando la cantidad cambia y se quita cuando ya no hay. Corre en un hilo del pool, así que
        /// los controles se tocan por Invoke.
        /// </summary>
        private void _Mtd_Cargar_Tabs(object param)
        {
            DataSet _Ds_Tabs = _Ds_FrmTabs;
            if (_Ds_Tabs == null || !this.IsHandleCreated)
                return;
            this.Invoke(new MyDelegate_Ctrl_Habilitar(DelegateMethod_Ctrl_Habilitar), button1, false);
            try
            {
                foreach (DataRow _Dr in _Ds_Tabs.Tables[0].Rows)
                {
                    switch (Convert.ToInt32(_Dr["ctabs"]))
                    {
                        case 0:
                            _Int_0 = _Mtd_Tab(0, _Int_0, "Reposiciones incompletas", "T3.Frm_ReposicionCxP", new object[] { 1 },
                                "SELECT COUNT(*) FROM TREPOSICIONESM WHERE cgroupcomp = @groupcomp AND ccompany = @comp AND cestatusreposicion = 0");
                            break;
                        case 1:
                            _Int_1 = _Mtd_Tab(1, _Int_1, "Reposiciones por aprobar", "T3.Frm_ReposicionCxP", new object[] { 0 },
                                "SELECT COUNT(*) FROM TREPOSICIONESM WHERE cgroupcomp = @groupcomp AND ccompany = @comp AND cestatusreposicion = 1 AND cestatusfirma = 0");
                            break;
                        case 2:
                            _Int_2 = _Mtd_Tab(2, _Int_2, "Pre-cargas sin culminar", "T3.Frm_ControlDespacho", new object[] { "PS" },
                                "SELECT COUNT(*) FROM TPRECARGAM WHERE cgroupcomp = @groupcomp AND (cimprimeprecarga = 0 OR cverificascanpalm = 0)");
                            break;
                        case 3:
                            _Int_3 = _Mtd_Tab(3, _Int_3, "Solicitudes de anulación de comprobantes", "T3.Frm_AprobAnulComprobCont", null,
                                "SELECT COUNT(*) FROM TCOMPROBANC WHERE ccompany = @comp AND canulado = '2'");
                            break;
                    }
                }
            }
            catch (Exception)
            {
                // A failed load leaves the tiles as they were; the next tick reports the connection.
            }
            finally
            {
                if (this.IsHandleCreated)
                    this.Invoke(new MyDelegate_Ctrl_Habilitar(DelegateMethod_Ctrl_Habilitar), button1, true);
            }
        }

        /// <summary>
        /// Cuenta los pendientes de un aviso y pone, cambia o quita su control. Devuelve la
        /// cantidad, que el llamador guarda en el contador del aviso.
        /// </summary>
        private int _Mtd_Tab(int _P_Int_Codigo, int _P_Int_Anterior, string _P_Str_Descripcion, string _P_Str_Formulario, object[] _P_Obj_Parametros, string _P_Str_Sql)
        {
            int _Int_Cantidad = Convert.ToInt32(TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_Consulta(_P_Str_Sql,
                new SqlParameter("@groupcomp", Frm_Padre._Str_GroupComp), new SqlParameter("@comp", Frm_Padre._Str_Comp)).Rows[0][0]);
            string _Str_Nombre = "_Ctrl_Tab" + _P_Int_Codigo;
            string _Str_Texto = _P_Str_Descripcion + " (" + _Int_Cantidad + ")";
            Control[] _Ctrl_Existe = _Pnl_Contenedor.Controls.Find(_Str_Nombre, false);
            if (_Int_Cantidad == 0)
            {
                if (_Ctrl_Existe.Length > 0)
                    this.Invoke(new MyDelegate_Ctrl_Tabs_Del(DelegateMethod_Ctrl_Tabs_Del), _Ctrl_Existe[0]);
            }
            else if (_Ctrl_Existe.Length == 0)
            {
                _Ctrl_Tabs _Ctrl_Tab = new _Ctrl_Tabs()
                {
                    Name = _Str_Nombre,
                    _Descripcion = _Str_Texto,
                    _Formulario = _P_Str_Formulario,
                    _FormularioMdi = _Frm_MdiParent,
                    _Parametros = _P_Obj_Parametros,
                    Dock = DockStyle.Top,
                };
                this.Invoke(new MyDelegate_Ctrl_Tabs(DelegateMethod_Ctrl_Tabs), _Ctrl_Tab);
            }
            else if (_Int_Cantidad != _P_Int_Anterior)
            {
                this.Invoke(new MyDelegate_Ctrl_Tabs_Change(DelegateMethod_Ctrl_Tabs_Change), _Ctrl_Existe[0], _Str_Texto);
            }
            return _Int_Cantidad;
        }
    }
}
