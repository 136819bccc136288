using System;
using System.Windows.Forms;
using TELMELIX.CLASES;

namespace TELMELIX.Controles
{
    /// <summary>
    /// Elección de un mes de consulta: año y mes. Listo cuando ambos están elegidos; da el primer
    /// y el último día del mes como texto dd/MM/yyyy.
    /// </summary>
    public partial class _Ctrl_ConsultaMes : UserControl
    {
        private static readonly string[] _Str_Meses = { "Enero", "Febrero", "Marzo", "Abril", "Mayo", "Junio", "Julio", "Agosto", "Septiembre", "Octubre", "Noviembre", "Diciembre" };

        public _Ctrl_ConsultaMes()
        {
            InitializeComponent();
        }

        /// <summary>True cuando el usuario eligió un año y un mes.</summary>
        public bool _Bol_Listo
        {
            get { return _Cmb_Ano.SelectedIndex >= 0 && _Cmb_Mes.SelectedIndex >= 0; }
        }

        /// <summary>El primer día del mes elegido (dd/MM/yyyy).</summary>
        public string _Str_FechaInicio
        {
            get { return _Mtd_PrimerDia().ToString("dd/MM/yyyy"); }
        }

        /// <summary>El último día del mes elegido (dd/MM/yyyy).</summary>
        public string _Str_FechaFinal
        {
            get { return _Mtd_PrimerDia().AddMonths(1).AddDays(-1).ToString("dd/MM/yyyy"); }
        }

        /// <summary>
        /// Llena los años (los diez últimos, hasta el de la fecha del servidor) y los meses, sin
        /// elegir ninguno.
        /// </summary>
        public void _Mtd_ConfigurarConsultaFecha()
        {
            int _Int_Ano = _Cls_Varios_Metodos._Mtd_SQLGetDate().Year;
            _Cmb_Ano.Items.Clear();
            for (int _Int_I = _Int_Ano; _Int_I > _Int_Ano - 10; _Int_I--)
                _Cmb_Ano.Items.Add(_Int_I);
            _Cmb_Mes.Items.Clear();
            _Cmb_Mes.Items.AddRange(_Str_Meses);
        }

        private DateTime _Mtd_PrimerDia()
        {
            return new DateTime(Convert.ToInt32(_Cmb_Ano.SelectedItem), _Cmb_Mes.SelectedIndex + 1, 1);
        }
    }
}
