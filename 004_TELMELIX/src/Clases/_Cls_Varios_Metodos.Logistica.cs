using System.Collections.Generic;
using System.Windows.Forms;
using TELMELIX.Clases;

namespace TELMELIX.CLASES
{
    public partial class _Cls_Varios_Metodos
    {
        /// <summary>
        /// Llena la lista con el resultado de la consulta: la primera columna es el valor y la
        /// segunda el texto. Cada elemento es un _Cls_ArrayList; quitar el DataSource vacía la lista.
        /// </summary>
        public void _Mtd_CargarCheckList(CheckedListBox _P_Chk_Lista, string _P_Str_Sql)
        {
            List<_Cls_ArrayList> _Lst = _Mtd_Elementos(_P_Str_Sql);
            _P_Chk_Lista.DataSource = null;
            _P_Chk_Lista.DisplayMember = "Display";
            _P_Chk_Lista.ValueMember = "Value";
            _P_Chk_Lista.DataSource = _Lst;
        }
    }
}
