/*
 * Loads each credit limit with the editor and validator users assigned to it for the current group
 * and company, lets the user pick those users, and writes them back. The constructor fills the
 * grid once: it reads TLIMITCREDITO, then queries TLIMITCREDITOP for each limit. Clicks on the two
 * button columns open a search dialog and put the chosen user into the cell beside the button.
 * _Mtd_Guardar walks the grid rows and inserts or updates one TLIMITCREDITOP record per limit.
 * Activation and closing set shared state on CONTROLES._Ctrl_Buscar and the parent's toolbar.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TELMELIX
{
    public partial class Frm_LimiteCreditoAutoriza : Form
    {
        public Frm_LimiteCreditoAutoriza()
        {
            InitializeComponent();
            // The grid is filled here, before the form is shown, so the empty Load handler has
            // nothing left to do.
            _Mtd_Actualizar();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, for example a'b
        /// becomes a''b. A null value becomes an empty string through Convert.ToString.
        /// </summary>
        private static string _Mtd_Escapar(object _Valor)
        {
            return Convert.ToString(_Valor).Replace("'", "''");
        }

        void _Mtd_Actualizar()
        {
            DataSet _Ds_General = new DataSet();

            string _Sentencia = "Select ccodlimite,dbo.Fnc_Formatear(climtehasta) as climtehasta" +
                                " from TLIMITCREDITO";
            _Ds_General = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Sentencia);
            // One buffer is reused for every limit. Its six slots follow the grid's column order:
            // Id, Hasta, editor button, editor user, validator button and validator user. Each
            // slot is reassigned before Rows.Add.
            object[] _Fila = new object[6];
            foreach (DataRow _Row in _Ds_General.Tables[0].Rows)
            {
                _Fila[0] = _Row[0].ToString();
                _Fila[1] = _Row[1].ToString();
                _Fila[2] = "";

                // This lookup is scoped to the group and company held by Frm_Padre. A limit with
                // no record gets empty user cells.
                _Sentencia = "Select cusereditor,cuseraprobador from TLIMITCREDITOP" +
                             " where cgroupcomp='" + _Mtd_Escapar(Frm_Padre._Str_GroupComp) + "' and ccompany='" + _Mtd_Escapar(Frm_Padre._Str_Comp) + "'" +
                             " and ccodlimite='" + _Mtd_Escapar(_Row[0].ToString()) + "'";
                _Ds_General = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Sentencia);
                if (_Ds_General.Tables[0].Rows.Count>0)
                {
                    _Fila[3] = _Ds_General.Tables[0].Rows[0][0].ToString();
                    _Fila[5] = _Ds_General.Tables[0].Rows[0][1].ToString();                  
                }
                else
                {
                    _Fila[3] = "";
                    _Fila[5] = "";
                }

               // The button columns get empty text.
               _Fila[4] = "";
                _Dg_Grid.Rows.Add(_Fila);
            }
        }

        /// <summary>
        /// For each grid row, checks whether TLIMITCREDITOP already has a record for the limit in
        /// the current group and company. If it has none, the method inserts one when either user
        /// cell differs from "0". If it has one, the method updates both users, stamps the update
        /// date and user, and resets cdelete to '0'. It then shows a confirmation and returns false
        /// on every path.
        /// </summary>
        public bool _Mtd_Guardar()
        {
            string _Sentencia = "";
            DataSet _Ds_General = new DataSet();
            foreach (DataGridViewRow _Row in _Dg_Grid.Rows)
            {
                _Sentencia = "Select * from TLIMITCREDITOP where cgroupcomp='" + _Mtd_Escapar(Frm_Padre._Str_GroupComp) + "' and ccompany='" + _Mtd_Escapar(Frm_Padre._Str_Comp) + "'" +
                             " AND ccodlimite='" + _Mtd_Escapar(_Row.Cells[0].Value) + "'";
                _Ds_General = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Sentencia);
                if (_Ds_General.Tables[0].Rows.Count == 0)
                {
                    if (_Row.Cells["cuser_Editor"].Value.ToString() != "0" | _Row.Cells["cuser_Aprobador"].Value.ToString() != "0")
                    {
                        _Sentencia = "Insert into TLIMITCREDITOP (cgroupcomp,ccompany,ccodlimite,cusereditor,cuseraprobador,cdateadd,cuseradd,cdelete)" +
                            " values ('" + _Mtd_Escapar(Frm_Padre._Str_GroupComp) + "','" + _Mtd_Escapar(Frm_Padre._Str_Comp) + "','" + _Mtd_Escapar(_Row.Cells[0].Value) + "','" + _Mtd_Escapar(_Row.Cells["cuser_Editor"].Value) + "'," +
                                          "'" + _Mtd_Escapar(_Row.Cells["cuser_Aprobador"].Value) + "',GETDATE(),'" + _Mtd_Escapar(Frm_Padre._Str_Use) + "','0')";
                    }
                }
                else
                {
                    _Sentencia = "Update TLIMITCREDITOP set cusereditor='" + _Mtd_Escapar(_Row.Cells["cuser_Editor"].Value) + "',cuseraprobador='" + _Mtd_Escapar(_Row.Cells["cuser_Aprobador"].Value) + "'," +
                                 "cdateupd=GETDATE(),cuserupd='" + _Mtd_Escapar(Frm_Padre._Str_Use) + "',cdelete='0'" +
                                 " where cgroupcomp='" + _Mtd_Escapar(Frm_Padre._Str_GroupComp) + "' and ccompany='" + _Mtd_Escapar(Frm_Padre._Str_Comp) + "' AND ccodlimite='" + _Mtd_Escapar(_Row.Cells[0].Value) + "'";
                }

                Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Sentencia);            
            }

            MessageBox.Show("La operación fue realizada correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        private void Frm_LimiteCreditoAutoriza_Load(object sender, EventArgs e)
        {

        }

        private void _Dg_Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (_Dg_Grid.CurrentCell != null)
            {
                // Column 2 is the editor button and column 4 is the validator button. Each writes
                // into the text column to its right, 3 and 5 respectively.
                if (e.ColumnIndex == 2)
                {
                    // Frm_Busqueda2 fills these throwaway text boxes, and only the first one's
                    // trimmed text is read. An empty result leaves the cell as it was.
                    TextBox _Txt = new TextBox();
                    TextBox _Txt2 = new TextBox();
                    Frm_Busqueda2 _frm = new Frm_Busqueda2(12, _Txt, _Txt2, 0, 1, "", true);
                    _frm.ShowDialog(this);

                    if (_Txt.Text.Trim().Length > 0)
                    {
                        _Dg_Grid.Rows[e.RowIndex].Cells[3].Value = _Txt.Text.Trim();
                    }
                }
                else if (e.ColumnIndex == 4)
                {
                    TextBox _Txt = new TextBox();
                    TextBox _Txt2 = new TextBox();
                    Frm_Busqueda2 _frm = new Frm_Busqueda2(12, _Txt, _Txt2, 0, 1, "", true);
                    _frm.ShowDialog(this);

                    if (_Txt.Text.Trim().Length > 0)
                    {
                        _Dg_Grid.Rows[e.RowIndex].Cells[5].Value = _Txt.Text.Trim();
                    }

                }
            }
        }

        /// <summary>
        /// Registers this form as the target of the shared search control and leaves only the save
        /// button enabled on the parent's toolbar.
        /// </summary>
        private void Frm_LimiteCreditoAutoriza_Activated(object sender, EventArgs e)
        {
            CONTROLES._Ctrl_Buscar._Txt_TpoFind.Text = "PA";
            CONTROLES._Ctrl_Buscar._Bl_Modifi = false;
            CONTROLES._Ctrl_Buscar._Bl_Especial = true;
            CONTROLES._Ctrl_Buscar._Bol_SoloNuevo = false;
            // Clearing the text first guarantees that it changes, so TextChanged fires on every
            // activation even when the box already reads "Abierto".
            CONTROLES._Ctrl_Buscar._txt_ExistForm.Text = "";
            CONTROLES._Ctrl_Buscar._txt_ExistForm.Text = "Abierto";
            CONTROLES._Ctrl_Buscar._frm_Formulario = this;

            ((Frm_Padre)this.MdiParent)._Ctrl_Buscar1._Bt_guardar2.Enabled = true;
            ((Frm_Padre)this.MdiParent)._Ctrl_Buscar1._Bt_borrar2.Enabled = false;
            ((Frm_Padre)this.MdiParent)._Ctrl_Buscar1._Bt_editar2.Enabled = false;
            ((Frm_Padre)this.MdiParent)._Ctrl_Buscar1._Bt_nuevo2.Enabled = false;
            ((Frm_Padre)this.MdiParent)._Ctrl_Buscar1._Bt_cancelar2.Enabled = false;
        }

        /// <summary>
        /// Turns the special mode off and marks the form "Cerrado", using the same clear-then-set
        /// step as activation.
        /// </summary>
        private void Frm_LimiteCreditoAutoriza_FormClosing(object sender, FormClosingEventArgs e)
        {
            CONTROLES._Ctrl_Buscar._Bl_Especial = false;
            CONTROLES._Ctrl_Buscar._Bol_SoloNuevo = false;
            CONTROLES._Ctrl_Buscar._txt_ExistForm.Text = "";
            CONTROLES._Ctrl_Buscar._txt_ExistForm.Text = "Cerrado";
        }



    }
}
