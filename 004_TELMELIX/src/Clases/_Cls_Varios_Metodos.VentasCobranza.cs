using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TELMELIX.Clases;

namespace TELMELIX.CLASES
{
    /// <summary>
    /// Métodos de ventas, cobranza y transferencias a proveedores y beneficiarios.
    /// </summary>
    public partial class _Cls_Varios_Metodos
    {
        /// <summary>
        /// Los datos de una transferencia bancaria a un proveedor o a un beneficiario: quién
        /// recibe (Tipo "proveedor" o "beneficiario", su código, RIF, nombre y correo), el monto y
        /// sus tres cuentas (banco y número de cuenta de cada una).
        /// </summary>
        public class DATOS_TRANSFERENCIA
        {
            public string Tipo { get; set; }
            public string Id { get; set; }
            public string Rif { get; set; }
            public string Benef { get; set; }
            public string Monto { get; set; }
            public string Email { get; set; }
            public string Banco1 { get; set; }
            public string Banco2 { get; set; }
            public string Banco3 { get; set; }
            public string BancoCN1 { get; set; }
            public string BancoCN2 { get; set; }
            public string BancoCN3 { get; set; }
        }

        /// <summary>
        /// La carpeta donde se escriben los archivos de transferencia: la clave "RutaTransferencias"
        /// de App.config; si no está, la carpeta "Transferencias" junto al programa.
        /// </summary>
        public static string _Str_RutaTransferencias = ConfigurationManager.AppSettings["RutaTransferencias"];

        private static readonly string[] _Str_Meses = { "Enero", "Febrero", "Marzo", "Abril", "Mayo", "Junio", "Julio", "Agosto", "Septiembre", "Octubre", "Noviembre", "Diciembre" };

        /// <summary>
        /// Llena el combo con los meses del año: primero "..." (valor "nulo") y luego cada mes con
        /// su número como valor (1 = Enero).
        /// </summary>
        public void _Mtd_CargarMesesCombo(ComboBox _P_Cmb_Combo)
        {
            List<_Cls_ArrayList> _Lst = new List<_Cls_ArrayList>();
            _Lst.Add(new _Cls_ArrayList("...", "nulo"));
            for (int _Int_Mes = 1; _Int_Mes <= 12; _Int_Mes++)
            {
                _Lst.Add(new _Cls_ArrayList(_Str_Meses[_Int_Mes - 1], _Int_Mes.ToString()));
            }
            _P_Cmb_Combo.DataSource = null;
            _P_Cmb_Combo.DisplayMember = "Display";
            _P_Cmb_Combo.ValueMember = "Value";
            _P_Cmb_Combo.DataSource = _Lst;
        }

        /// <summary>
        /// Llena el combo con los bancos (TBANCO): el código es el valor y el nombre el texto.
        /// </summary>
        public void _Cb_Prov_Ben(ComboBox _P_Cmb_Combo)
        {
            _P_Cmb_Combo.DataSource = null;
            _P_Cmb_Combo.DisplayMember = "cname";
            _P_Cmb_Combo.ValueMember = "cbanco";
            _P_Cmb_Combo.DataSource = _Mtd_Consulta("SELECT cbanco, RTRIM(cname) AS cname FROM TBANCO ORDER BY cname");
        }

        /// <summary>
        /// Escribe el archivo de la transferencia: una línea con la cuenta, el RIF, el monto, el
        /// nombre y el correo de quien recibe, separados por tabuladores, en un archivo nuevo de la
        /// carpeta de transferencias, y avisa dónde quedó.
        /// </summary>
        public void Trans_file(string _P_Str_Cuenta, string _P_Str_Rif, string _P_Str_Monto, string _P_Str_Benef, string _P_Str_Email)
        {
            string _Str_Carpeta = string.IsNullOrEmpty(_Str_RutaTransferencias)
                ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Transferencias")
                : _Str_RutaTransferencias;
            Directory.CreateDirectory(_Str_Carpeta);
            string _Str_Archivo = Path.Combine(_Str_Carpeta, "TRANSF_" + (_P_Str_Rif ?? "").Trim().Replace("-", "") + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt");
            string _Str_Linea = string.Join("\t", new[] { _P_Str_Cuenta, _P_Str_Rif, _P_Str_Monto, _P_Str_Benef, _P_Str_Email }
                .Select(_Str => (_Str ?? "").Trim()).ToArray());
            File.WriteAllText(_Str_Archivo, _Str_Linea + Environment.NewLine, new UTF8Encoding(false));
            MessageBox.Show("Archivo de transferencia generado:\n" + _Str_Archivo, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
