using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TELMELIX.Clases
{
    public partial class _Cls_ExcelUtilidades
    {
        /// <summary>
        /// Exporta la tabla como la muestra la grilla: sólo las columnas visibles, en el orden en que
        /// se ven, cada una con su título (HeaderText) y los datos de su campo (DataPropertyName).
        /// </summary>
        public void _Mtd_DatasetToExcel(DataTable _P_Dt_Tabla, string _P_Str_Archivo, string _P_Str_Hoja, DataGridViewColumnCollection _P_Col_Columnas)
        {
            DataGridViewColumn[] _Col_Visibles = _P_Col_Columnas.Cast<DataGridViewColumn>()
                .Where(c => c.Visible && _P_Dt_Tabla.Columns.Contains(c.DataPropertyName))
                .OrderBy(c => c.DisplayIndex).ToArray();
            DataTable _Dt_Hoja = new DataTable(_P_Dt_Tabla.TableName);
            foreach (DataGridViewColumn _Col in _Col_Visibles)
                _Dt_Hoja.Columns.Add(_Col.HeaderText, _P_Dt_Tabla.Columns[_Col.DataPropertyName].DataType);
            foreach (DataRow _Dr in _P_Dt_Tabla.Rows)
                _Dt_Hoja.Rows.Add(_Col_Visibles.Select(c => _Dr[c.DataPropertyName]).ToArray());
            _Mtd_DatasetToExcel(_Dt_Hoja, _P_Str_Archivo, _P_Str_Hoja);
        }
    }
}
