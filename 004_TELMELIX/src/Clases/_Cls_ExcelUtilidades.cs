using System;
using System.Data;
using System.Globalization;
using System.Text;
using System.Xml;

namespace TELMELIX.Clases
{
    /// <summary>
    /// Exporta tablas a un libro de Excel en formato XML 2003 (SpreadsheetML), que Excel abre
    /// con el nombre que se le dé al archivo.
    /// </summary>
    public partial class _Cls_ExcelUtilidades
    {
        private const string _Str_Ns = "urn:schemas-microsoft-com:office:spreadsheet";

        /// <summary>
        /// Escribe la tabla en el archivo como un libro de una hoja con el nombre dado: la primera
        /// fila lleva los nombres de las columnas y cada fila de la tabla va en una fila de la hoja.
        /// </summary>
        public void _Mtd_DatasetToExcel(DataTable _P_Dt_Tabla, string _P_Str_Archivo, string _P_Str_Hoja)
        {
            XmlWriterSettings _Xws = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using (XmlWriter _Xw = XmlWriter.Create(_P_Str_Archivo, _Xws))
            {
                _Xw.WriteStartDocument();
                _Xw.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                _Xw.WriteStartElement("", "Workbook", _Str_Ns);
                _Xw.WriteAttributeString("xmlns", "ss", null, _Str_Ns);
                _Xw.WriteStartElement("", "Worksheet", _Str_Ns);
                _Xw.WriteAttributeString("ss", "Name", _Str_Ns, _P_Str_Hoja);
                _Xw.WriteStartElement("", "Table", _Str_Ns);
                _Xw.WriteStartElement("", "Row", _Str_Ns);
                foreach (DataColumn _Col in _P_Dt_Tabla.Columns)
                {
                    _Mtd_Celda(_Xw, _Col.ColumnName);
                }
                _Xw.WriteEndElement();
                foreach (DataRow _Dr in _P_Dt_Tabla.Rows)
                {
                    _Xw.WriteStartElement("", "Row", _Str_Ns);
                    foreach (DataColumn _Col in _P_Dt_Tabla.Columns)
                    {
                        _Mtd_Celda(_Xw, _Dr[_Col]);
                    }
                    _Xw.WriteEndElement();
                }
                _Xw.WriteEndElement();
                _Xw.WriteEndElement();
                _Xw.WriteEndElement();
                _Xw.WriteEndDocument();
            }
        }

        /// <summary>Una celda: los valores numéricos como número y lo demás como texto.</summary>
        private static void _Mtd_Celda(XmlWriter _P_Xw, object _P_Obj_Valor)
        {
            bool _Bol_Numero = _P_Obj_Valor is sbyte || _P_Obj_Valor is byte || _P_Obj_Valor is short || _P_Obj_Valor is ushort
                || _P_Obj_Valor is int || _P_Obj_Valor is uint || _P_Obj_Valor is long || _P_Obj_Valor is ulong
                || _P_Obj_Valor is float || _P_Obj_Valor is double || _P_Obj_Valor is decimal;
            _P_Xw.WriteStartElement("", "Cell", _Str_Ns);
            _P_Xw.WriteStartElement("", "Data", _Str_Ns);
            _P_Xw.WriteAttributeString("ss", "Type", _Str_Ns, _Bol_Numero ? "Number" : "String");
            _P_Xw.WriteString(_Bol_Numero ? Convert.ToString(_P_Obj_Valor, CultureInfo.InvariantCulture) : Convert.ToString(_P_Obj_Valor));
            _P_Xw.WriteEndElement();
            _P_Xw.WriteEndElement();
        }
    }
}
