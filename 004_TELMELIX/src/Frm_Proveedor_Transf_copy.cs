/*
 * Shows a supplier's or beneficiary's transfer data and then hands the account number, rif,
 * amount, name and email to `Trans_file`. The constructor stores the passed record in a static
 * field and calls `Mostrar_Datos`, which opens one of two tabs based on the stored account-number
 * lengths. On the selection tab, three mutually exclusive checkboxes put the chosen account into
 * `_BancoCN` for `Print_Selec_Click`. On the edit tab, the user picks a bank and types an account;
 * `Upd_Cuenta_Banc` validates it and writes it to the database before the file is produced. The
 * static fields are shared by every open instance of this form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TELMELIX.CLASES;


namespace TELMELIX
{
    public partial class Frm_Proveedor_Transf : Form
    {
        /*Metodos*/
        _Cls_Varios_Metodos _Cls_VariosMetodos = new _Cls_Varios_Metodos(true);

        public class _DATOS
        {
            #region Models

            public string cid { get; set; }
            public string crif { get; set; }
            public string cnombre { get; set; }
            public string cbanco1 { get; set; }
            public string cbancoCN1 { get; set; }
            public string cbanco2 { get; set; }
            public string cbancoCN2 { get; set; }
            public string cbanco3 { get; set; }
            public string cbancoCN3 { get; set; }
                
            #endregion

        }


        /*Objetos*/
        private static int _orden_pag;
        /// <summary>
        /// Set only when a checkbox becomes checked, so unchecking a box does not clear it.
        /// </summary>
        private static string _BancoCN;
        /// <summary>
        /// Static, so each new form replaces the record seen by every instance.
        /// </summary>
        private static _Cls_Varios_Metodos.DATOS_TRANSFERENCIA _Res;

        /*Constructor*/
        public Frm_Proveedor_Transf(_Cls_Varios_Metodos.DATOS_TRANSFERENCIA Res, int orden)
        {
            InitializeComponent();
            _Res = null;
            _Res = Res;
            // For example, a `Tipo` of "proveedor" gives the title "Datos proveedor
            // Transferencia".
            Text = "Datos " + _Res.Tipo + " Transferencia";
            _orden_pag = orden;
            Mostrar_Datos();
        }

        /*Metodos*/
        #region 

        /// <summary>
        /// Instanciar Datos
        /// </summary>
        /// 
        private void Mostrar_Datos()
        {
            // Selection needs account 1 to have at least 20 characters and account 2 or 3 to have
            // at least 20 too; otherwise editing is chosen when any account has length exactly 1.
            // Lengths 20, 20, 1 select, because that branch is tested first; lengths 20, 1, 1
            // edit; lengths 20, 0, 0 match neither branch and leave every input disabled.
            if (_Res.BancoCN1.Length >= 20 && (_Res.BancoCN2.Length >= 20 || _Res.BancoCN3.Length >= 20))
            {
                //SELECCIONAR OP
                Tab_Selec_Gen("seleccionar");
            }
            else if (_Res.BancoCN1.Length == 1 || _Res.BancoCN2.Length == 1 || _Res.BancoCN3.Length == 1)
            {
                Tab_Selec_Gen("editar");
            }
        }

        private string Banc_Name(string cbanco)
        {
            string dcname = "";
            // Returns an empty string when no bank row matches the code.
            System.Data.DataTable _Dt = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset("SELECT cname FROM TBANCO WHERE cbanco = '" + Sql_Texto(cbanco) + "'").Tables[0];
            if (_Dt.Rows.Count > 0)
                dcname = _Dt.Rows[0][0].ToString().Trim().ToUpper();
            return dcname;
        }

        private static string Sql_Texto(string valor)
        {
            // Doubles single quotes so the value fits inside a quoted SQL literal, for example
            // O'Neil becomes O''Neil; null passes through unchanged.
            return valor == null ? null : valor.Replace("'", "''");
        }
        
        #endregion

        /*Data Input*/
        #region 

        /// <summary>
        /// CheckBox Bancos
        /// </summary>
        private void Chk_Banc1_CheckedChanged(object sender, EventArgs e)
        {

            // Unchecking the other boxes raises their handlers, but those act only when checked,
            // so at most one box stays checked.
            if (((CheckBox)sender).Checked)
            {
                _BancoCN = _Res.BancoCN1;
                Chk_Banc2.Checked = false;
                Chk_Banc3.Checked = false;
            }
        }

        private void Chk_Banc2_CheckedChanged(object sender, EventArgs e)
        {

            if (((CheckBox)sender).Checked)
            {
                _BancoCN = _Res.BancoCN2;
                Chk_Banc1.Checked = false;
                Chk_Banc3.Checked = false;
            }
        }

        private void Chk_Banc3_CheckedChanged(object sender, EventArgs e)
        {

            if (((CheckBox)sender).Checked)
            {
                _BancoCN = _Res.BancoCN3;
                Chk_Banc1.Checked = false;
                Chk_Banc2.Checked = false;
            }
        }

        /// <summary>
        /// Seleccion a Tab
        /// </summary>
        private void Tab_Selec_Gen(string op)
        {
            // Any value other than "editar" or "seleccionar" changes nothing.
            if (op == "editar")
            {
                _Tab_Ctrl.SelectTab("Tab_Editar");
                Lbl_Info_Banc2.Text = "Información Bancaria del " + _Res.Tipo;
                Lbl_Info_Head2.Text = "Información del " + _Res.Tipo;
                Lbl_IDcod2.Text = "Codigo: " + _Res.Id.ToString();
                Lbl_Ri2.Text = "Rif: " + _Res.Rif.ToString();
                Lbl_Name2.Text = "Nombre: " + _Res.Benef.ToString();

                _Cb_Banc1.Enabled = true;
                _Txt_Banc1.Enabled = true;

                //Metodos
                _Cls_VariosMetodos._Cb_Prov_Ben(_Cb_Banc1);

                Print_Edit.Enabled = true;

            }
            else if (op == "seleccionar")
            {
                _Tab_Ctrl.SelectTab("Tab_Selec");
                Lbl_Info_Banc.Text = "Información Bancaria del " + _Res.Tipo;
                Lbl_Info_Head.Text = "Información del " + _Res.Tipo;
                Lbl_IDcod.Text = "Codigo: " + _Res.Id.ToString();
                Lbl_Ri.Text = "Rif: " + _Res.Rif.ToString();
                Lbl_Name.Text = "Nombre: " + _Res.Benef;

                // Runs one bank-name query per box, three in total.
                Chk_Banc1.Text = "Banco: " + Banc_Name(_Res.Banco1) + " N° Cuenta: " + _Res.BancoCN1;
                Chk_Banc2.Text = "Banco: " + Banc_Name(_Res.Banco2) + " N° Cuenta: " + _Res.BancoCN2;
                Chk_Banc3.Text = "Banco: " + Banc_Name(_Res.Banco3) + " N° Cuenta: " + _Res.BancoCN3;

                Chk_Banc1.Enabled = true;
                Chk_Banc2.Enabled = true;
                Chk_Banc3.Enabled = true;

                Print_Selec.Enabled = true;
            }
        }

        /// <summary>
        /// Print
        /// </summary>

        private void Print_Edit_Click(object sender, EventArgs e)
        {
            // The file is produced only after the database update succeeds; on failure the form
            // stays open for correction.
            if (Upd_Cuenta_Banc())
            {
                // Passes the trimmed text including any dashes or dots, which validation removed
                // only for counting.
                _Cls_VariosMetodos.Trans_file(_Txt_Banc1.Text.ToString().Trim(), _Res.Rif, _Res.Monto.ToString(), _Res.Benef, _Res.Email);
                Close();
            }
        }

        private void Print_Selec_Click(object sender, EventArgs e)
        {
            // The check guards against `_BancoCN` holding a value left by an earlier instance.
            if (Chk_Banc1.Checked || Chk_Banc2.Checked || Chk_Banc3.Checked)
            {
                _Cls_VariosMetodos.Trans_file(_BancoCN, _Res.Rif, _Res.Monto.ToString(), _Res.Benef, _Res.Email);
                Close();
            }
            else
            {
                MessageBox.Show("Debe Seleccionar Una Cuenta Bancaria");
            }
        }

        /// <summary>
        /// Registrar Datos
        /// </summary>
        private bool Upd_Cuenta_Banc()
        {
            // After trimming and removing "-" and ".", exactly 20 characters must remain and none
            // may be a letter. For example, "0102-0000-00-0000000000" has 4+4+2+10=20 digits and
            // passes; other symbols still count toward the 20.
            if (_Txt_Banc1.Text.ToString().Trim().Replace("-","").Replace(".", "").Length == 20 && !_Txt_Banc1.Text.ToString().Trim().Any(x => Char.IsLetter(x)))
            {
                try
                {
                    string dcon = "";

                    // Tipo comparisons are case-sensitive and exact.
                    if (_Res.Tipo == "beneficiario")
                    {
                        // An exception from `SelectedValue` or the database is caught below and
                        // shown, and the method returns false.
                        dcon = "UPDATE TBENEFICIARIO SET cbanco = '" + Sql_Texto(_Cb_Banc1.SelectedValue.ToString()) + "', cnumcuenta = '" + Sql_Texto(_Txt_Banc1.Text.ToString().Trim()) + "' WHERE cbeneficiario = '" + Sql_Texto(_Res.Id) + "'";
                    }
                    else if(_Res.Tipo == "proveedor")
                    {
                        // For a supplier, only the first bank and account columns are written.
                        dcon = "UPDATE TPROVEEDOR SET c_banco_1 = '" + Sql_Texto(_Cb_Banc1.SelectedValue.ToString()) + "', c_cuenta_1 = '" + Sql_Texto(_Txt_Banc1.Text.ToString().Trim()) + "' WHERE cproveedor = '" + Sql_Texto(_Res.Id) + "'";
                    }

                    Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(dcon);
                    return true;
                }
                catch (Exception e)
                {
                    MessageBox.Show("Error al actualizar la cuenta bancaria.\n Error:" + e.Message.ToString());
                    return false;
                }
            }
            else
            {
                MessageBox.Show("Error en la cuenta bancaria, verifique e intente nuevamente");
                return false;
            }
        }
    
        #endregion
    }
}
