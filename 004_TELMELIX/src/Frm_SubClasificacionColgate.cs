/*
 * Lets the user choose a sub-classification (customer segment) for one client and saves it in
 * TCLIENTECUSTOMERSEGITT. The argument constructor stores the client and establishment-type
 * values, builds the controls, fills the combo from VST_T3_SUBTIPOESTABLECIMIENTOCOLGATE for the
 * current company and establishment type, and then preselects the segment already saved for the
 * client. On Actualizar, the handler updates the client's row or inserts one, taking caccounttype
 * from TITTCUSTOMERSEGMENT for the chosen segment. Each query reuses the _G_Str_SentenciaSQL and
 * _G_Ds_DataSet fields, so their contents only last until the next query.
 */
namespace TELMELIX
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using TELMELIX.CLASES;

    public class Frm_SubClasificacionColgate : Form
    {
        private Button _Btn_Actualizar;
        private Button _Btn_Cancelar;
        private ComboBox _Cmb_SubClasificacion;
        private IContainer components = null;
        private DataSet _G_Ds_DataSet = new DataSet();
        private string _G_Str_Cliente;
        private string _G_Str_NombreCliente;
        private string _G_Str_NombreTipoEstablecimiento;
        private string _G_Str_SentenciaSQL;
        private string _G_Str_TipoEstablecimiento;
        private _Cls_Varios_Metodos _myUtilidad = new _Cls_Varios_Metodos(true);
        private ErrorProvider _Er_Error;
        private TextBox _Txt_CodCliente;
        private TextBox _Txt_NombreCliente;
        private TextBox _Txt_TipoEstablecimiento;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;

        /// <summary>
        /// Only builds the controls, so the client fields stay null and the combo stays empty.
        /// </summary>
        public Frm_SubClasificacionColgate()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run first because both loaders touch controls. The combo must
        /// be filled before _Mtd_MostrarDatos, or there would be no items for its SelectedValue to
        /// match.
        /// </summary>
        public Frm_SubClasificacionColgate(string _P_Str_Cliente, string _P_Str_TipoEstablecimiento, string _P_Str_NombreTipoEstablecimiento, string _P_Str_NombreCliente)
        {
            this._G_Str_Cliente = _P_Str_Cliente;
            this._G_Str_TipoEstablecimiento = _P_Str_TipoEstablecimiento;
            this._G_Str_NombreTipoEstablecimiento = _P_Str_NombreTipoEstablecimiento;
            this._G_Str_NombreCliente = _P_Str_NombreCliente;
            this.InitializeComponent();
            this._Mtd_CargarSubclasificacionesColgate();
            this._Mtd_MostrarDatos();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL literal, for
        /// example O'Hara becomes O''Hara. Null stays null, and concatenating null into the query
        /// string adds nothing.
        /// </summary>
        private static string _Mtd_EscaparSQL(string _P_Str_Valor)
        {
            return _P_Str_Valor == null ? null : _P_Str_Valor.Replace("'", "''");
        }

        /// <summary>
        /// A null selection or the value "nulo" counts as no choice and sets the error on the
        /// combo. Otherwise the client's existing row decides between an UPDATE and an INSERT.
        /// </summary>
        private void _Btn_Actualizar_Click(object sender, EventArgs e)
        {
            this._Er_Error.Dispose();
            if (this._Cmb_SubClasificacion.SelectedValue == null)
            {
                this._Er_Error.SetError(this._Cmb_SubClasificacion, "Campo requerido!!!");
            }
            else if (this._Cmb_SubClasificacion.SelectedValue.ToString() != "nulo")
            {
                // Checks whether this client already has a segment row for the current group
                // company; any row sends the code down the UPDATE path.
                this._G_Str_SentenciaSQL = "SELECT ccustomersegment FROM TCLIENTECUSTOMERSEGITT WHERE CGROUPCOMP='" + _Mtd_EscaparSQL(Frm_Padre._Str_GroupComp) + "' AND ccliente='" + _Mtd_EscaparSQL(this._G_Str_Cliente) + "'";
                this._G_Ds_DataSet = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(this._G_Str_SentenciaSQL);
                if (this._G_Ds_DataSet.Tables[0].Rows.Count > 0)
                {
                    string str = "";
                    // The account type is not held by the combo, so it is read from
                    // TITTCUSTOMERSEGMENT for the chosen segment. Only the first row's first
                    // column is used.
                    this._G_Str_SentenciaSQL = "SELECT caccounttype FROM TITTCUSTOMERSEGMENT WHERE ccustomersegment='" + _Mtd_EscaparSQL(this._Cmb_SubClasificacion.SelectedValue.ToString()) + "'";
                    this._G_Ds_DataSet = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(this._G_Str_SentenciaSQL);
                    if (this._G_Ds_DataSet.Tables[0].Rows.Count > 0)
                    {
                        str = this._G_Ds_DataSet.Tables[0].Rows[0][0].ToString();
                        this._G_Str_SentenciaSQL = "UPDATE TCLIENTECUSTOMERSEGITT SET caccounttype='" + _Mtd_EscaparSQL(str) + "',ccustomersegment='" + _Mtd_EscaparSQL(this._Cmb_SubClasificacion.SelectedValue.ToString()) + "' WHERE CGROUPCOMP='" + _Mtd_EscaparSQL(Frm_Padre._Str_GroupComp) + "' AND ccliente='" + _Mtd_EscaparSQL(this._G_Str_Cliente) + "'";
                    }
                    else
                    {
                        // An empty statement makes the check below skip execution, so with no
                        // segment row the form neither saves nor closes.
                        this._G_Str_SentenciaSQL = "";
                    }
                }
                else
                {
                    this._G_Str_SentenciaSQL = "INSERT INTO TCLIENTECUSTOMERSEGITT(cgroupcomp,ccliente,caccounttype,ccustomersegment) ";
                    // INSERT ... SELECT takes caccounttype and ccustomersegment straight from
                    // TITTCUSTOMERSEGMENT, so the row count inserted equals the number of segment
                    // rows that match.
                    object[] objArray1 = new object[] { this._G_Str_SentenciaSQL, " SELECT '", _Mtd_EscaparSQL(Frm_Padre._Str_GroupComp), "','", _Mtd_EscaparSQL(this._G_Str_Cliente), "',caccounttype,ccustomersegment FROM TITTCUSTOMERSEGMENT WHERE ccustomersegment='", _Mtd_EscaparSQL(this._Cmb_SubClasificacion.SelectedValue.ToString()), "'" };
                    this._G_Str_SentenciaSQL = string.Concat(objArray1);
                }
                if (this._G_Str_SentenciaSQL != "")
                {
                    Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(this._G_Str_SentenciaSQL);
                    MessageBox.Show("La operación ha sido realizada correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Yes tells the caller that a save ran; cancel returns No.
                    base.DialogResult = System.Windows.Forms.DialogResult.Yes;
                    base.Close();
                }
            }
            else
            {
                this._Er_Error.SetError(this._Cmb_SubClasificacion, "Campo requerido!!!");
            }
        }

        private void _Btn_Cancelar_Click(object sender, EventArgs e)
        {
            base.DialogResult = System.Windows.Forms.DialogResult.No;
            base.Close();
        }

        private void _Mtd_CargarSubclasificacionesColgate()
        {
            // The query must return the value column and then the description column, in the form
            // that _Mtd_CargarCombo expects for this combo.
            this._G_Str_SentenciaSQL = "SELECT ccustomersegment,cdescripcion from VST_T3_SUBTIPOESTABLECIMIENTOCOLGATE WHERE CCOMPANY='" + _Mtd_EscaparSQL(Frm_Padre._Str_Comp) + "' AND ctestablecim='" + _Mtd_EscaparSQL(this._G_Str_TipoEstablecimiento) + "'";
            this._myUtilidad._Mtd_CargarCombo(this._Cmb_SubClasificacion, this._G_Str_SentenciaSQL);
        }

        private void _Mtd_MostrarDatos()
        {
            this._Txt_CodCliente.Text = this._G_Str_Cliente;
            this._Txt_NombreCliente.Text = this._G_Str_NombreCliente;
            this._Txt_TipoEstablecimiento.Text = this._G_Str_NombreTipoEstablecimiento;
            // Tag keeps the establishment-type code while Text shows its name.
            this._Txt_TipoEstablecimiento.Tag = this._G_Str_TipoEstablecimiento;
            this._G_Str_SentenciaSQL = "SELECT ccustomersegment FROM TCLIENTECUSTOMERSEGITT WHERE CGROUPCOMP='" + _Mtd_EscaparSQL(Frm_Padre._Str_GroupComp) + "' AND ccliente='" + _Mtd_EscaparSQL(this._G_Str_Cliente) + "'";
            this._G_Ds_DataSet = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(this._G_Str_SentenciaSQL);
            // Preselection needs both a saved row and more than one combo item. Setting
            // SelectedValue to a segment that is not in the list leaves the combo without that
            // choice.
            if ((this._G_Ds_DataSet.Tables[0].Rows.Count > 0) && (this._Cmb_SubClasificacion.Items.Count > 1))
            {
                this._Cmb_SubClasificacion.SelectedValue = this._G_Ds_DataSet.Tables[0].Rows[0][0].ToString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Frm_SubClasificacionColgate_Load(object sender, EventArgs e)
        {
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.label1 = new Label();
            this.label2 = new Label();
            this._Txt_CodCliente = new TextBox();
            this._Txt_NombreCliente = new TextBox();
            this._Cmb_SubClasificacion = new ComboBox();
            this.label3 = new Label();
            this._Txt_TipoEstablecimiento = new TextBox();
            this.label4 = new Label();
            this._Btn_Actualizar = new Button();
            this._Btn_Cancelar = new Button();
            this._Er_Error = new ErrorProvider(this.components);
            ((ISupportInitialize)this._Er_Error).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(40, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x5f, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código del Cliente:";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x25, 40);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x62, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Nombre del cliente:";
            this._Txt_CodCliente.Enabled = false;
            this._Txt_CodCliente.Location = new Point(0x94, 12);
            this._Txt_CodCliente.Name = "_Txt_CodCliente";
            this._Txt_CodCliente.ReadOnly = true;
            this._Txt_CodCliente.Size = new Size(100, 20);
            this._Txt_CodCliente.TabIndex = 2;
            this._Txt_NombreCliente.Enabled = false;
            this._Txt_NombreCliente.Location = new Point(0x94, 0x25);
            this._Txt_NombreCliente.Name = "_Txt_NombreCliente";
            this._Txt_NombreCliente.ReadOnly = true;
            this._Txt_NombreCliente.Size = new Size(0x13a, 20);
            this._Txt_NombreCliente.TabIndex = 3;
            this._Cmb_SubClasificacion.DropDownStyle = ComboBoxStyle.DropDownList;
            this._Cmb_SubClasificacion.FormattingEnabled = true;
            this._Cmb_SubClasificacion.Location = new Point(0x94, 0x59);
            this._Cmb_SubClasificacion.Name = "_Cmb_SubClasificacion";
            this._Cmb_SubClasificacion.Size = new Size(0x13a, 0x15);
            this._Cmb_SubClasificacion.TabIndex = 4;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(13, 0x41);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x7a, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Tipo de establecimiento:";
            this._Txt_TipoEstablecimiento.Enabled = false;
            this._Txt_TipoEstablecimiento.Location = new Point(0x94, 0x3f);
            this._Txt_TipoEstablecimiento.Name = "_Txt_TipoEstablecimiento";
            this._Txt_TipoEstablecimiento.ReadOnly = true;
            this._Txt_TipoEstablecimiento.Size = new Size(0x13a, 20);
            this._Txt_TipoEstablecimiento.TabIndex = 6;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(5, 0x5c);
            this.label4.Name = "label4";
            this.label4.Size = new Size(130, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Sub-Clasificación Colgate:";
            this._Btn_Actualizar.FlatStyle = FlatStyle.Flat;
            this._Btn_Actualizar.Location = new Point(0x94, 0x89);
            this._Btn_Actualizar.Name = "_Btn_Actualizar";
            this._Btn_Actualizar.Size = new Size(100, 0x16);
            this._Btn_Actualizar.TabIndex = 0x88;
            this._Btn_Actualizar.Text = "Actualizar";
            this._Btn_Actualizar.Click += new EventHandler(this._Btn_Actualizar_Click);
            this._Btn_Cancelar.FlatStyle = FlatStyle.Flat;
            this._Btn_Cancelar.Location = new Point(0xfe, 0x89);
            this._Btn_Cancelar.Name = "_Btn_Cancelar";
            this._Btn_Cancelar.Size = new Size(100, 0x16);
            this._Btn_Cancelar.TabIndex = 0x89;
            this._Btn_Cancelar.Text = "Cancelar";
            this._Btn_Cancelar.Click += new EventHandler(this._Btn_Cancelar_Click);
            this._Er_Error.ContainerControl = this;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1f6, 0xab);
            base.Controls.Add(this._Btn_Cancelar);
            base.Controls.Add(this._Btn_Actualizar);
            base.Controls.Add(this.label4);
            base.Controls.Add(this._Txt_TipoEstablecimiento);
            base.Controls.Add(this.label3);
            base.Controls.Add(this._Cmb_SubClasificacion);
            base.Controls.Add(this._Txt_NombreCliente);
            base.Controls.Add(this._Txt_CodCliente);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Frm_SubClasificacionColgate";
            this.Text = "Sub-Clasificacion Colgate";
            base.Load += new EventHandler(this.Frm_SubClasificacionColgate_Load);
            ((ISupportInitialize)this._Er_Error).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
