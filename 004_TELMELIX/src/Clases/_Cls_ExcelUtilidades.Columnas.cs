using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace TELMELIX.Clases
{
    /// <summary>
    /// Exporta una tabla a un libro de Excel (XML de hoja de cálculo de Excel 2003, que Excel abre
    /// con la extensión .xls que dan los diálogos de guardar): una hoja con el nombre dado, una
    /// fila de títulos y una fila por registro.
    /// </summary>
    public partial class _Cls_ExcelUtilidades
    {
        /// <summary>
        /// Exporta la tabla con las columnas de la grilla que la muestra: las visibles, en el orden
        /// en que se ven, cada una con su título (HeaderText) y los datos de su campo
        /// (DataPropertyName).
        /// </summary>
        public void _Mtd_DatasetToExcel(DataTable _P_Dt_Tabla, string _P_Str_Archivo, string _P_Str_Hoja, DataGridViewColumnCollection _P_Col_Columnas)
        {
            var _Lst_Columnas = _P_Col_Columnas.Cast<DataGridViewColumn>()
                .Where(c => c.Visible && _P_Dt_Tabla.Columns.Contains(c.DataPropertyName))
                .OrderBy(c => c.DisplayIndex)
                .Select(c => new KeyValuePair<string, string>(c.DataPropertyName, c.HeaderText))
                .ToList();
            _Mtd_EscribirLibro(_P_Dt_Tabla, _P_Str_Archivo, _P_Str_Hoja, _Lst_Columnas);
        }

        /// <summary>
        /// Exporta todas las columnas de la tabla, con su nombre como título.
        /// </summary>
        public void _Mtd_DatasetToExcel(DataTable _P_Dt_Tabla, string _P_Str_Archivo, string _P_Str_Hoja)
        {
            var _Lst_Columnas = _P_Dt_Tabla.Columns.Cast<DataColumn>()
                .Select(c => new KeyValuePair<string, string>(c.ColumnName, c.ColumnName))
                .ToList();
            _Mtd_EscribirLibro(_P_Dt_Tabla, _P_Str_Archivo, _P_Str_Hoja, _Lst_Columnas);
        }

        private static void _Mtd_EscribirLibro(DataTable _P_Dt_Tabla, string _P_Str_Archivo, string _P_Str_Hoja, List<KeyValuePair<string, string>> _P_Lst_Columnas)
        {
            const string _Str_Ns = "urn:schemas-microsoft-com:office:spreadsheet";
            var _Xws = new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true };
            using (XmlWriter _Xw = XmlWriter.Create(_P_Str_Archivo, _Xws))
            {
                _Xw.WriteStartDocument();
                _Xw.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                _Xw.WriteStartElement("", "Workbook", _Str_Ns);
                _Xw.WriteAttributeString("xmlns", "ss", null, _Str_Ns);
                _Xw.WriteStartElement("", "Styles", _Str_Ns);
                _Mtd_Estilo(_Xw, _Str_Ns, "Titulo", "Font", "Bold", "1");
                _Mtd_Estilo(_Xw, _Str_Ns, "Fecha", "NumberFormat", "Format", "Short Date");
                _Xw.WriteEndElement();
                _Xw.WriteStartElement("", "Worksheet", _Str_Ns);
                _Xw.WriteAttributeString("ss", "Name", _Str_Ns, _P_Str_Hoja);
                _Xw.WriteStartElement("", "Table", _Str_Ns);
                _Xw.WriteStartElement("", "Row", _Str_Ns);
                foreach (var _Col in _P_Lst_Columnas)
                    _Mtd_Celda(_Xw, _Str_Ns, _Col.Value, "Titulo");
                _Xw.WriteEndElement();
                foreach (DataRow _Dr in _P_Dt_Tabla.Rows)
                {
                    _Xw.WriteStartElement("", "Row", _Str_Ns);
                    foreach (var _Col in _P_Lst_Columnas)
                        _Mtd_Celda(_Xw, _Str_Ns, _Dr[_Col.Key], null);
                    _Xw.WriteEndElement();
                }
                _Xw.WriteEndElement();
                _Xw.WriteEndElement();
                _Xw.WriteEndElement();
                _Xw.WriteEndDocument();
            }
        }

        private static void _Mtd_Estilo(XmlWriter _P_Xw, string _P_Str_Ns, string _P_Str_Id, string _P_Str_Elemento, string _P_Str_Atributo, string _P_Str_Valor)
        {
            _P_Xw.WriteStartElement("", "Style", _P_Str_Ns);
            _P_Xw.WriteAttributeString("ss", "ID", _P_Str_Ns, _P_Str_Id);
            _P_Xw.WriteStartElement("", _P_Str_Elemento, _P_Str_Ns);
            _P_Xw.WriteAttributeString("ss", _P_Str_Atributo, _P_Str_Ns, _P_Str_Valor);
            _P_Xw.WriteEndElement();
            _P_Xw.WriteEndElement();
        }

        /// <summary>Una celda: número, fecha o texto según el valor; vacía si es nulo.</summary>
        private static void _Mtd_Celda(XmlWriter _P_Xw, string _P_Str_Ns, object _P_Obj_Valor, string _P_Str_Estilo)
        {
            _P_Xw.WriteStartElement("", "Cell", _P_Str_Ns);
            if (_P_Obj_Valor is DateTime)
                _P_Str_Estilo = "Fecha";
            if (_P_Str_Estilo != null)
                _P_Xw.WriteAttributeString("ss", "StyleID", _P_Str_Ns, _P_Str_Estilo);
            if (_P_Obj_Valor != null && _P_Obj_Valor != DBNull.Value)
            {
                string _Str_Tipo, _Str_Texto;
                if (_P_Obj_Valor is DateTime)
                {
                    _Str_Tipo = "DateTime";
                    _Str_Texto = ((DateTime)_P_Obj_Valor).ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture);
                }
                else if (_P_Obj_Valor is byte || _P_Obj_Valor is short || _P_Obj_Valor is int || _P_Obj_Valor is long
                    || _P_Obj_Valor is decimal || _P_Obj_Valor is double || _P_Obj_Valor is float)
                {
                    _Str_Tipo = "Number";
                    _Str_Texto = Convert.ToString(_P_Obj_Valor, CultureInfo.InvariantCulture);
                }
                else
                {
                    _Str_Tipo = "String";
                    _Str_Texto = Convert.ToString(_P_Obj_Valor);
                }
                _P_Xw.WriteStartElement("", "Data", _P_Str_Ns);
                _P_Xw.WriteAttributeString("ss", "Type", _P_Str_Ns, _Str_Tipo);
                _P_Xw.WriteString(_Str_Texto);
                _P_Xw.WriteEndElement();
            }
            _P_Xw.WriteEndElement();
        }
    }
}
