using System;
using System.Collections.Generic;
using System.Data;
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
            DataTable _Dt = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_P_Str_Sql).Tables[0];
            List<_Cls_ArrayList> _Lst = new List<_Cls_ArrayList>();
            foreach (DataRow _Dr in _Dt.Rows)
            {
                _Lst.Add(new _Cls_ArrayList(Convert.ToString(_Dr[_Dt.Columns.Count > 1 ? 1 : 0]), Convert.ToString(_Dr[0])));
            }
            _P_Chk_Lista.DataSource = null;
            _P_Chk_Lista.DisplayMember = "Display";
            _P_Chk_Lista.ValueMember = "Value";
            _P_Chk_Lista.DataSource = _Lst;
        }
    }
}
