/*
 * Collects a list of email enable/disable request items and saves them as one report through the
 * parent bug form. The user fills the _Ctrl_Activar items in _Pnl_Contenedor; Enviar requires at
 * least one complete item and then opens the email panel, which locks the rest of the form while
 * it is visible. Confirming the email updates it on the parent form, saves the report header
 * there, then inserts one row per complete item under the parent's IntTicket. A number dialog is
 * shown and the form ends with DialogResult.Yes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using clslibraryconssa.ClaseBD.Resultado;
using T3BUGS.CONTROLES;
using T3BUGS.CLASES;

using System.Data.Sql;

using System.Data.SqlClient;



namespace T3BUGS
{
    /// <summary>
    /// Formulario para guardar información de habilitación/inhabilitación de e-mails.
    /// </summary>
    public class Frm_Activar : Form
    {
        #region "Atributos"
        /// <summary>
        /// Parent form that validates the email, stores the report header and supplies IntTicket
        /// for the item rows.
        /// </summary>
        private Frm_Bugs _Frm_Bugs;
        /// <summary>
        /// Used only to validate the email text before anything is saved.
        /// </summary>
        private _Cls_Varios_Metodos _Cls_VariosMetodos = new _Cls_Varios_Metodos(true); 
        #endregion

        #region "Controles"
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button _Bt_Enviar;
        private System.Windows.Forms.Button _Bt_Cancelar;
        private System.Windows.Forms.Panel _Pnl_Contenedor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label _Lbl_Agregar;
        private System.Windows.Forms.Panel _Pnl_Email;
        private System.Windows.Forms.TextBox _Txt_Email;
        private System.Windows.Forms.Button _Bt_Enviar_E;
        private System.Windows.Forms.Button _Bt_Cancelar_E;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ErrorProvider _Er_Error;
        private _Ctrl_Activar _Ctrl_ItemHabInhaEmail1;
        #endregion

        #region "Constructor"
        /// <summary>
        /// The parent form is required, because the email submit step calls it directly.
        /// </summary>
        public Frm_Activar(Frm_Bugs _P_Frm_Bugs)
        {
            InitializeComponent();

            _Frm_Bugs = _P_Frm_Bugs;
        }

        #endregion

        #region "Métodos"

        #region Método _Mtd_ItemsCompletados
        /// <summary>
        /// Método que determina si se han completado items en el formulario.
        /// </summary>
        /// <returns>True si se han completado items pendientes. False en caso contrario.</returns>
        bool _Mtd_ItemsCompletados()
        {
            // Cast throws InvalidCastException if the panel ever holds a child that is not a
            // _Ctrl_Activar, so every row added to _Pnl_Contenedor must be that control.
            int _LocalInt = _Pnl_Contenedor.Controls.Cast<_Ctrl_Activar>().Where(x => x.InformacionCompleta).Count();

            return (_LocalInt > 0);
        }
        #endregion

        #region Método _Mtd_Escapar
        /// <summary>
        /// Método que duplica las comillas simples de un valor para usarlo dentro de una sentencia SQL.
        /// </summary>
        /// <param name="_P_Obj_Valor">Valor a escapar.</param>
        /// <returns>Texto con las comillas simples duplicadas.</returns>
        string _Mtd_Escapar(object _P_Obj_Valor)
        {
            // Convert.ToString turns a null object into an empty string, so null fields are stored
            // as ''. For example, O'Neil becomes O''Neil, which keeps the quote inside the SQL
            // literal.
            return Convert.ToString(_P_Obj_Valor).Replace("'", "''");
        }
        #endregion

        #region Método _Mtd_GuardarItems
        /// <summary>
        /// Método para guardar los items con información
        /// </summary>
        /// <param name="_P_Str_Ticket">Número de ticket del reporte.</param>
        void _Mtd_GuardarItems(string _P_Str_Ticket)
        {
            // The correlative counts only complete items, so the numbers stay consecutive. With
            // three controls where the second is incomplete, the rows get 1 and 2.
            int _LocalCorrelativo = 0;
            string _LocalStrQuery;

            // The query is deferred and is evaluated once by the foreach, in panel control order.
            IEnumerable<_Ctrl_Activar> _LocalDatos = _Pnl_Contenedor.Controls.Cast<_Ctrl_Activar>().Where(x => x.InformacionCompleta);

            foreach (_Ctrl_Activar _LocalItem in _LocalDatos)
            {
                _LocalCorrelativo += 1;

                // Values go in positional table-column order. Accion and Estatus are concatenated
                // as enum names, while TipoReseteo is cast to its numeric value.
                _LocalStrQuery =

                                "INSERT INTO T3TREPORTFALLAACTIVARv1 " +
                                "VALUES ('" + _Mtd_Escapar(_P_Str_Ticket) + "','" +
                                            _LocalCorrelativo + "','" +
                                            _Mtd_Escapar(_LocalItem.Usuario) + "','" +
                                            _Mtd_Escapar(_LocalItem.Nombre) + "','" +
                                            _Mtd_Escapar(_LocalItem.Cargo) + "','" +
                                            _Mtd_Escapar(_LocalItem.Email) + "','" +
                                            _LocalItem.Accion + "','" +
                                            _LocalItem.Estatus + "','" +
                                            (int)_LocalItem.TipoReseteo + "','" +
                                            _Mtd_Escapar(_LocalItem.ClaveTemporal) + "')";

                // Each item is executed as its own separate statement.
                Program._MyClsCnn._mtd_conexion2._Mtd_EjecutarSentencia(_LocalStrQuery);
            }
        }
        #endregion

        #endregion

        #region "Eventos"

        #region Evento Frm_HabInhaEmail_Shown
        /// <summary>
        /// Evento que ocurre cuando se ha mostrado por completo el formulario.
        /// </summary>
        private void Frm_HabInhaEmail_Shown(object sender, EventArgs e)
        {
            // Gives the designer-created first item the keyboard focus once the form is visible.
            _Ctrl_ItemHabInhaEmail1.Focus();
        } 
        #endregion

        #region Evento _Bt_Enviar_Click
        /// <summary>
        /// Evento que ocurre cuando se presiona botón Enviar. Debe haber por lo menos un item completado.
        /// </summary>
        private void _Bt_Enviar_Click(object sender, EventArgs e)
        {
            // Showing the panel fires _Pnl_Email_VisibleChanged, which disables the item list and
            // both main buttons.
            if (_Mtd_ItemsCompletados())
                _Pnl_Email.Visible = true;
            else
                MessageBox.Show("Debe haber por lo menos un(1) item marcado como 'Pendiente'.", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        } 
        #endregion

        #region Evento _Bt_Cancelar_Click
        /// <summary>
        /// Evento que ocurre cuando se presiona el botón Cancelar.
        /// </summary>
        private void _Bt_Cancelar_Click(object sender, EventArgs e)
        {
            // When the form is shown modally, setting DialogResult closes it and returns Cancel to
            // the caller.
            DialogResult = DialogResult.Cancel;
        } 
        #endregion

        #region Evento _Bt_Cancelar_E_Click
        /// <summary>
        /// Evento que ocurre al presionar el botón Cancelar e-mail. 
        /// </summary>
        private void _Bt_Cancelar_E_Click(object sender, EventArgs e)
        {
            // Hiding the panel re-enables the list and main buttons through the VisibleChanged
            // handler.
            _Pnl_Email.Visible = false;
        } 
        #endregion

        #region Evento _Bt_Enviar_E_Click
        /// <summary>
        /// Evento que ocurre al presionar el botón Enviar e-mail.
        /// </summary>
        private void _Bt_Enviar_E_Click(object sender, EventArgs e)
        {
            _Er_Error.Dispose();
            // Both conditions use the non-short-circuit &, so _Mtd_ValidaMail runs even on empty
            // text. The address is trimmed and uppercased before it is checked and stored.
            if (_Txt_Email.Text.Trim().Length > 0 & _Cls_VariosMetodos._Mtd_ValidaMail(_Txt_Email.Text.Trim().ToUpper()))
            {
                // If the parent rejects the email update, nothing is saved and the form stays
                // open.
                if (_Frm_Bugs._Mtd_ActualizarEmail(_Txt_Email.Text.Trim().ToUpper()))
                {
                    Cursor = Cursors.WaitCursor;
                    //Mando a guardar los datos del reporte
                    _Frm_Bugs._Mtd_Guardar("2", "HABILITACIÓN E INHABILITACIÓN DE E-MAILS", "HABILITACIÓN E INHABILITACIÓN DE E-MAILS", _Txt_Email.Text.Trim().ToUpper());
                    // IntTicket is read only after _Mtd_Guardar returns, so the item rows and the
                    // dialog use the value it holds at that point.
                    _Mtd_GuardarItems(_Frm_Bugs.IntTicket.ToString());
                    Cursor = Cursors.Default;

                    Frm_NumTicket frm = new Frm_NumTicket(_Frm_Bugs.IntTicket.ToString());
                    frm.ShowDialog(this);

                    // Yes, rather than OK, tells the caller the report was saved.
                    DialogResult = DialogResult.Yes;
                }
            }
            else
            {
                // An empty field is flagged next to the textbox; a non-empty but invalid address
                // gets a message box instead.
                if (_Txt_Email.Text.Trim().Length == 0)
                    _Er_Error.SetError(_Txt_Email, "Información Requerida!!!");
                else if (!_Cls_VariosMetodos._Mtd_ValidaMail(_Txt_Email.Text.Trim().ToUpper()))
                    MessageBox.Show("Debe escribir una dirección de correo válida.", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        } 
        #endregion

        #region Evento _Pnl_Email_VisibleChanged
        /// <summary>
        /// Evento que ocurre cuando se cambia la visibilidad. El objetivo de este evento es bloquear los controles de este formulario mientras se muestra el panel del e-mail.
        /// </summary>
        private void _Pnl_Email_VisibleChanged(object sender, EventArgs e)
        {
            // The panel overlays the list, so the controls underneath are disabled to keep the
            // items from being edited or resubmitted while the email is pending.
            _Pnl_Contenedor.Enabled = !_Pnl_Email.Visible;
            _Bt_Cancelar.Enabled = !_Pnl_Email.Visible;
            _Bt_Enviar.Enabled = !_Pnl_Email.Visible;
        }
        #endregion

        #region Evento Frm_Activar_Load
        private void Frm_Activar_Load(object sender, EventArgs e)
        {
            // Centers the panel using the form's outer size with integer division. For a Width of
            // 749, Left = 374 - 191 = 183.
            _Pnl_Email.Left = (this.Width / 2) - (_Pnl_Email.Width / 2);
            _Pnl_Email.Top = (this.Height / 2) - (_Pnl_Email.Height / 2);
        } 
        #endregion

        #endregion

        #region "Diseñador"

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one initial _Ctrl_Activar docked at the top of the scrollable container, and
        /// starts the email panel hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Activar));
            this._Bt_Enviar = new System.Windows.Forms.Button();
            this._Bt_Cancelar = new System.Windows.Forms.Button();
            this._Pnl_Contenedor = new System.Windows.Forms.Panel();
            this._Ctrl_ItemHabInhaEmail1 = new T3BUGS.CONTROLES._Ctrl_Activar();
            this.label3 = new System.Windows.Forms.Label();
            this._Lbl_Agregar = new System.Windows.Forms.Label();
            this._Pnl_Email = new System.Windows.Forms.Panel();
            this._Txt_Email = new System.Windows.Forms.TextBox();
            this._Bt_Enviar_E = new System.Windows.Forms.Button();
            this._Bt_Cancelar_E = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this._Er_Error = new System.Windows.Forms.ErrorProvider(this.components);
            this._Pnl_Contenedor.SuspendLayout();
            this._Pnl_Email.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Er_Error)).BeginInit();
            this.SuspendLayout();
            // 
            // _Bt_Enviar
            // 
            this._Bt_Enviar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._Bt_Enviar.Cursor = System.Windows.Forms.Cursors.Hand;
            this._Bt_Enviar.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Bt_Enviar.Image = ((System.Drawing.Image)(resources.GetObject("_Bt_Enviar.Image")));
            this._Bt_Enviar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._Bt_Enviar.Location = new System.Drawing.Point(640, 443);
            this._Bt_Enviar.Name = "_Bt_Enviar";
            this._Bt_Enviar.Size = new System.Drawing.Size(91, 34);
            this._Bt_Enviar.TabIndex = 3;
            this._Bt_Enviar.Text = "Enviar..";
            this._Bt_Enviar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._Bt_Enviar.UseVisualStyleBackColor = true;
            this._Bt_Enviar.Click += new System.EventHandler(this._Bt_Enviar_Click);
            // 
            // _Bt_Cancelar
            // 
            this._Bt_Cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._Bt_Cancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this._Bt_Cancelar.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Bt_Cancelar.Image = ((System.Drawing.Image)(resources.GetObject("_Bt_Cancelar.Image")));
            this._Bt_Cancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._Bt_Cancelar.Location = new System.Drawing.Point(537, 443);
            this._Bt_Cancelar.Name = "_Bt_Cancelar";
            this._Bt_Cancelar.Size = new System.Drawing.Size(97, 34);
            this._Bt_Cancelar.TabIndex = 2;
            this._Bt_Cancelar.Text = "Cancelar";
            this._Bt_Cancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._Bt_Cancelar.UseVisualStyleBackColor = true;
            this._Bt_Cancelar.Click += new System.EventHandler(this._Bt_Cancelar_Click);
            // 
            // _Pnl_Contenedor
            // 
            this._Pnl_Contenedor.AutoScroll = true;
            this._Pnl_Contenedor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._Pnl_Contenedor.Controls.Add(this._Ctrl_ItemHabInhaEmail1);
            this._Pnl_Contenedor.Dock = System.Windows.Forms.DockStyle.Top;
            this._Pnl_Contenedor.Location = new System.Drawing.Point(0, 0);
            this._Pnl_Contenedor.Name = "_Pnl_Contenedor";
            this._Pnl_Contenedor.Size = new System.Drawing.Size(733, 437);
            this._Pnl_Contenedor.TabIndex = 4;
            // 
            // _Ctrl_ItemHabInhaEmail1
            // 
            this._Ctrl_ItemHabInhaEmail1.Accion = T3BUGS.CONTROLES._Ctrl_Activar.EnumAccion.N;
            this._Ctrl_ItemHabInhaEmail1.ClaveTemporal = "";
            this._Ctrl_ItemHabInhaEmail1.Dock = System.Windows.Forms.DockStyle.Top;
            this._Ctrl_ItemHabInhaEmail1.Email = "";
            this._Ctrl_ItemHabInhaEmail1.Estatus = T3BUGS.CONTROLES._Ctrl_Activar.EnumEstatus.N;
            this._Ctrl_ItemHabInhaEmail1.Location = new System.Drawing.Point(0, 0);
            this._Ctrl_ItemHabInhaEmail1.Name = "_Ctrl_ItemHabInhaEmail1";
            this._Ctrl_ItemHabInhaEmail1.Nombre = "Nombre del usuario";
            this._Ctrl_ItemHabInhaEmail1.Size = new System.Drawing.Size(731, 144);
            this._Ctrl_ItemHabInhaEmail1.TabIndex = 0;
            this._Ctrl_ItemHabInhaEmail1.TipoReseteo = T3BUGS.CONTROLES._Ctrl_Activar.EnumTipoReseteo.Resetear;
            this._Ctrl_ItemHabInhaEmail1.Usuario = "";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DarkRed;
            this.label3.Location = new System.Drawing.Point(-2, 443);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(457, 17);
            this.label3.TabIndex = 6;
            this.label3.Text = "Para finalizar un item y marcarlo como pendiente haga click en el botón: (      )";
            // 
            // _Lbl_Agregar
            // 
            this._Lbl_Agregar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this._Lbl_Agregar.Image = ((System.Drawing.Image)(resources.GetObject("_Lbl_Agregar.Image")));
            this._Lbl_Agregar.Location = new System.Drawing.Point(419, 440);
            this._Lbl_Agregar.Name = "_Lbl_Agregar";
            this._Lbl_Agregar.Size = new System.Drawing.Size(24, 20);
            this._Lbl_Agregar.TabIndex = 88;
            this._Lbl_Agregar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _Pnl_Email
            // 
            this._Pnl_Email.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._Pnl_Email.Controls.Add(this._Txt_Email);
            this._Pnl_Email.Controls.Add(this._Bt_Enviar_E);
            this._Pnl_Email.Controls.Add(this._Bt_Cancelar_E);
            this._Pnl_Email.Controls.Add(this.label8);
            this._Pnl_Email.Controls.Add(this.label9);
            this._Pnl_Email.Location = new System.Drawing.Point(5, 332);
            this._Pnl_Email.Name = "_Pnl_Email";
            this._Pnl_Email.Size = new System.Drawing.Size(382, 101);
            this._Pnl_Email.TabIndex = 89;
            this._Pnl_Email.Visible = false;
            this._Pnl_Email.VisibleChanged += new System.EventHandler(this._Pnl_Email_VisibleChanged);
            // 
            // _Txt_Email
            // 
            this._Txt_Email.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._Txt_Email.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Txt_Email.Location = new System.Drawing.Point(50, 31);
            this._Txt_Email.MaxLength = 100;
            this._Txt_Email.Name = "_Txt_Email";
            this._Txt_Email.Size = new System.Drawing.Size(312, 23);
            this._Txt_Email.TabIndex = 2;
            // 
            // _Bt_Enviar_E
            // 
            this._Bt_Enviar_E.Cursor = System.Windows.Forms.Cursors.Hand;
            this._Bt_Enviar_E.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Bt_Enviar_E.Image = ((System.Drawing.Image)(resources.GetObject("_Bt_Enviar_E.Image")));
            this._Bt_Enviar_E.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._Bt_Enviar_E.Location = new System.Drawing.Point(281, 60);
            this._Bt_Enviar_E.Name = "_Bt_Enviar_E";
            this._Bt_Enviar_E.Size = new System.Drawing.Size(81, 31);
            this._Bt_Enviar_E.TabIndex = 72;
            this._Bt_Enviar_E.Text = "Enviar..";
            this._Bt_Enviar_E.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._Bt_Enviar_E.UseVisualStyleBackColor = true;
            this._Bt_Enviar_E.Click += new System.EventHandler(this._Bt_Enviar_E_Click);
            // 
            // _Bt_Cancelar_E
            // 
            this._Bt_Cancelar_E.Cursor = System.Windows.Forms.Cursors.Hand;
            this._Bt_Cancelar_E.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Bt_Cancelar_E.Image = ((System.Drawing.Image)(resources.GetObject("_Bt_Cancelar_E.Image")));
            this._Bt_Cancelar_E.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._Bt_Cancelar_E.Location = new System.Drawing.Point(195, 60);
            this._Bt_Cancelar_E.Name = "_Bt_Cancelar_E";
            this._Bt_Cancelar_E.Size = new System.Drawing.Size(81, 31);
            this._Bt_Cancelar_E.TabIndex = 71;
            this._Bt_Cancelar_E.Text = "Cancelar";
            this._Bt_Cancelar_E.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._Bt_Cancelar_E.UseVisualStyleBackColor = true;
            this._Bt_Cancelar_E.Click += new System.EventHandler(this._Bt_Cancelar_E_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 34);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 13);
            this.label8.TabIndex = 68;
            this.label8.Text = "E-mail:";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Navy;
            this.label9.Dock = System.Windows.Forms.DockStyle.Top;
            this.label9.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label9.Location = new System.Drawing.Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(380, 18);
            this.label9.TabIndex = 0;
            this.label9.Text = "Introduzca su E-mail";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Er_Error
            // 
            this._Er_Error.ContainerControl = this;
            // 
            // Frm_Activar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 481);
            this.Controls.Add(this._Pnl_Email);
            this.Controls.Add(this._Lbl_Agregar);
            this.Controls.Add(this.label3);
            this.Controls.Add(this._Pnl_Contenedor);
            this.Controls.Add(this._Bt_Enviar);
            this.Controls.Add(this._Bt_Cancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Activar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Habilitación e Inhabitación de e-mails";
            this.Load += new System.EventHandler(this.Frm_Activar_Load);
            this.Shown += new System.EventHandler(this.Frm_HabInhaEmail_Shown);
            this._Pnl_Contenedor.ResumeLayout(false);
            this._Pnl_Email.ResumeLayout(false);
            this._Pnl_Email.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Er_Error)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
