/*
 * Lets the user switch the active company while the control sits centered on the main form,
 * blocking the menu, the search control and every open child form. The company list is reloaded on
 * Load and on each drop-down, and it depends on whether the current user has a seller code. A
 * switch is refused while the chosen company has its pause flag set or a
 * physical-versus-theoretical form is open. After the user confirms, it updates the status bar and
 * the static user, company and group fields on Frm_Padre, closes the container and child forms,
 * re-initializes the main form and disposes itself.
 */
using System;
using System.Windows.Forms;
using System.Data;


namespace TELMELIX
{
    public class _Ctrl_Comp : System.Windows.Forms.UserControl 
    {
        private System.Windows.Forms.ComboBox _Cmb_Companies;
        private System.Windows.Forms.Button _Bt_Cambiar;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button _Bt_Cerrar;        
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;        

        /// <summary>
        /// Shared helper instance used only to fill the company combo.
        /// </summary>
        TELMELIX.CLASES._Cls_Varios_Metodos _Cls_VariosMetodos = new TELMELIX.CLASES._Cls_Varios_Metodos(true);

        public _Ctrl_Comp()
        {
            //
            // Necesario para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();
            // Styles every nested child control before the control is shown.
            _Mtd_Color_Estandar(this);

            ((Frm_Padre)Application.OpenForms["Frm_Padre"]).Controls.Add(this);//Lo agrega al formulario
            // This needs Parent, which the previous line sets by adding the control to Frm_Padre.
            // For example, a parent 1000 wide gives Left = 500 - 416/2 = 292.
            this.Left = this.Parent.Width / 2 - this.Width / 2;
            this.Top = this.Parent.Height / 2 - this.Height / 2;
            //--------Pone el control con la capa en el padre
            this.Visible = false;
            // The control starts visible, so setting true alone would raise no event. Toggling
            // false then true makes VisibleChanged run and lock the main form.
            this.Visible = true; //Para que llame el evento VisibleChanged        
        }

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null when the designer created components that need
            // disposing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el diseñador de componentes
        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_Ctrl_Comp));
            this._Cmb_Companies = new System.Windows.Forms.ComboBox();
            this._Bt_Cambiar = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this._Bt_Cerrar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _Cmb_Companies
            // 
            this._Cmb_Companies.BackColor = System.Drawing.Color.White;
            this._Cmb_Companies.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._Cmb_Companies.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this._Cmb_Companies.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Cmb_Companies.FormattingEnabled = true;
            this._Cmb_Companies.Location = new System.Drawing.Point(13, 30);
            this._Cmb_Companies.Name = "_Cmb_Companies";
            this._Cmb_Companies.Size = new System.Drawing.Size(292, 21);
            this._Cmb_Companies.TabIndex = 0;
            this._Cmb_Companies.DropDown += new System.EventHandler(this._Cmb_Companies_DropDown);
            // 
            // _Bt_Cambiar
            // 
            this._Bt_Cambiar.Cursor = System.Windows.Forms.Cursors.Hand;
            this._Bt_Cambiar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this._Bt_Cambiar.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Bt_Cambiar.Image = ((System.Drawing.Image)(resources.GetObject("_Bt_Cambiar.Image")));
            this._Bt_Cambiar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._Bt_Cambiar.Location = new System.Drawing.Point(311, 25);
            this._Bt_Cambiar.Name = "_Bt_Cambiar";
            this._Bt_Cambiar.Size = new System.Drawing.Size(98, 29);
            this._Bt_Cambiar.TabIndex = 1;
            this._Bt_Cambiar.Text = "Cambiar";
            this._Bt_Cambiar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._Bt_Cambiar.UseVisualStyleBackColor = true;
            this._Bt_Cambiar.Click += new System.EventHandler(this._Bt_Cambiar_Click);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Navy;
            this.label13.Dock = System.Windows.Forms.DockStyle.Top;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label13.Location = new System.Drawing.Point(0, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(416, 18);
            this.label13.TabIndex = 39;
            this.label13.Text = "Cambio de Compañía";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Bt_Cerrar
            // 
            this._Bt_Cerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this._Bt_Cerrar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this._Bt_Cerrar.Image = ((System.Drawing.Image)(resources.GetObject("_Bt_Cerrar.Image")));
            this._Bt_Cerrar.Location = new System.Drawing.Point(383, 0);
            this._Bt_Cerrar.Name = "_Bt_Cerrar";
            this._Bt_Cerrar.Size = new System.Drawing.Size(29, 18);
            this._Bt_Cerrar.TabIndex = 78;
            this._Bt_Cerrar.UseVisualStyleBackColor = true;
            this._Bt_Cerrar.Click += new System.EventHandler(this._Bt_Cerrar_Click);
            // 
            // _Ctrl_Comp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this._Bt_Cerrar);
            this.Controls.Add(this.label13);
            this.Controls.Add(this._Bt_Cambiar);
            this.Controls.Add(this._Cmb_Companies);
            this.Name = "_Ctrl_Comp";
            this.Size = new System.Drawing.Size(416, 63);
            this.Load += new System.EventHandler(this._Ctrl_Comp_Load);
            this.VisibleChanged += new System.EventHandler(this._Ctrl_Comp_VisibleChanged);
            this.ResumeLayout(false);

        }
        #endregion

        #region Métodos

        /// <summary>
        /// Escapa las comillas simples de un valor que se inserta en una consulta
        /// </summary>
        private static string _Mtd_Sql(string _P_Str_Valor)
        {
            // Doubles single quotes so a value cannot end the SQL literal early, so O'Neil becomes
            // O''Neil. Null passes through, and concatenating null into the query adds nothing.
            return _P_Str_Valor == null ? null : _P_Str_Valor.Replace("'", "''");
        }

        /// <summary>
        /// Builds the query for the companies the user may switch to and fills the combo with it.
        /// The current company is always excluded.
        /// </summary>
        private void _Mtd_CargarComp()
        {
            // Finds whether the logged-in user has a seller code that is non-null and not blank
            // after trimming.
            string _Str_Query = "SELECT cvendedor FROM TUSER WHERE CUSER='" + _Mtd_Sql(Frm_Padre._Str_Use) + "' AND NOT cvendedor IS NULL AND LEN(RTRIM(CONVERT(VARCHAR,cvendedor)))>0";
            // A user with a seller code gets only the companies assigned to them in TUSERCOMP,
            // within the current group, with a non-deleted user group. Any other user gets every
            // non-deleted company of the current group.
            if (Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Query).Tables[0].Rows.Count>0)
            {
                _Str_Query = "SELECT TCOMPANY.ccompany, TCOMPANY.cname FROM TUSER INNER JOIN " +
                "TUSERCOMP ON TUSER.cuser = TUSERCOMP.cuser INNER JOIN TGROUP ON TUSER.cgroup = TGROUP.cgroup INNER JOIN " +
                "TCOMPANY ON TUSERCOMP.ccompany = TCOMPANY.ccompany INNER JOIN TGROUPCOMPANYD ON " +
                "TCOMPANY.ccompany = TGROUPCOMPANYD.ccompany WHERE (TUSERCOMP.cuser = '" + _Mtd_Sql(Frm_Padre._Str_Use) + "') AND " +
                "(TUSERCOMP.ccompany <> '" + _Mtd_Sql(Frm_Padre._Str_Comp) + "') AND (TGROUP.cdelete = 0) AND " +
                "(NOT (TUSER.cvendedor IS NULL)) AND (LEN(RTRIM(CONVERT(VARCHAR, TUSER.cvendedor))) > 0) AND " +
                "(TGROUPCOMPANYD.cgroupcomp = '" + _Mtd_Sql(Frm_Padre._Str_GroupComp) + "')"; 
            }
            else
             _Str_Query = "Select TCOMPANY.ccompany,TCOMPANY.cname from TCOMPANY INNER JOIN " +
             "TGROUPCOMPANYD ON TGROUPCOMPANYD.ccompany=TCOMPANY.ccompany where cgroupcomp='"
             + _Mtd_Sql(Frm_Padre._Str_GroupComp) + "' AND TCOMPANY.ccompany<>'" + _Mtd_Sql(Frm_Padre._Str_Comp) + "' and TCOMPANY.cdelete='0'";

            // Rows come back as ccompany, cname. The click handler later reads SelectedValue as
            // the company code.
            _Cls_VariosMetodos._Mtd_CargarCombo(_Cmb_Companies, _Str_Query);
           

        }

        /// <summary>
        /// Returns "ABBREVIATION - NAME" in upper case for a non-deleted company, or an empty
        /// string when no row matches.
        /// </summary>
        private string _Mtd_NombComp(string _P_Str_Comp)
        {
            string _Str_Query = "Select RTRIM(cabreviado) COLLATE DATABASE_DEFAULT+' - '+LTRIM(cname) AS cname from TCOMPANY " +
            "WHERE ccompany='" + _Mtd_Sql(_P_Str_Comp) + "' AND cdelete='0'";
            DataSet _Cls_Cnn=Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Query);
            if (_Cls_Cnn.Tables[0].Rows.Count > 0)
                return _Cls_Cnn.Tables[0].Rows[0][0].ToString().ToUpper();
            else
                return "";  
        
        }

        /// <summary>
        /// Returns the user's name in upper case, or an empty string for an unknown user.
        /// </summary>
        private string _Mtd_NombUser(string _P_Str_User)
        {
            string _Str_Query = "Select cname from TUSER where cuser='" + _Mtd_Sql(_P_Str_User) + "'";
            DataSet _Cls_Cnn=Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Query);
            if (_Cls_Cnn.Tables[0].Rows.Count > 0)
                return _Cls_Cnn.Tables[0].Rows[0][0].ToString().ToUpper();
            else
                return "";  
        
        }
        
        /// <summary>
        /// Metodo que pinta el formulario con el color estandar
        /// </summary>
        private void _Mtd_Color_Estandar(System.Windows.Forms.Control _P_Ctrl_Control)
        {
            // Depth-first: a control's own children are styled before the control itself.
            foreach (Control _Ctrl_Control in _P_Ctrl_Control.Controls)
            {
                if(_Ctrl_Control.Controls.Count>0)
                _Mtd_Color_Estandar(_Ctrl_Control);

                new TELMELIX.CLASES._Cls_Varios_Metodos(_Ctrl_Control)._Mtd_Foco();
            }
        }

        /// <summary>
        /// Si esta en true no puede cambiar la compañía por un cambio en cierre de costo
        /// </summary>
        /// <param name="_P_Str_Company"></param>
        /// <returns></returns>
        private bool _Mtd_PausaCambios(string _P_Str_Company)
        {
            // Returns true only when the company row exists with cpausacambio = '1'. A missing
            // company counts as not paused.
            string _Str_Query = "SELECT cpausacambio FROM TCOMPANY WHERE ccompany='" + _Mtd_Sql(_P_Str_Company) + "' AND cpausacambio='1'";
            return (Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Query).Tables[0].Rows.Count > 0);

        }

        /// <summary>
        /// Mira si esta abierto el físico vs teorico.
        /// </summary>
        /// <returns></returns>
        private bool _Mtd_FrmFisicoVsTeoricoAbierto()
        {
            // Requires the parent to be Frm_Padre; the cast throws otherwise.
            foreach (Form _Frm_Form in ((Frm_Padre)this.Parent).MdiChildren)
            {
                if (_Frm_Form.GetType() == typeof(Frm_FisicoVsTeorico))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Does nothing at all when the company has no row in TGROUPCOMPANYD, not even a message.
        /// </summary>
        private void _Mtd_CambiarComp(string _P_Str_Comp)
        {
            string _Str_Query="SELECT cgroupcomp FROM TGROUPCOMPANYD where ccompany='" + _Mtd_Sql(_P_Str_Comp) + "'";
               DataSet _Ds_Datos= Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Query);
               if (_Ds_Datos.Tables[0].Rows.Count > 0)
               {
                   this.Cursor = Cursors.WaitCursor;

                   // Only the first group row is used if the company belongs to several.
                   string _Str_GroupComp = _Ds_Datos.Tables[0].Rows[0][0].ToString().Trim();
                   
                   ((Frm_Padre)Application.OpenForms["Frm_Padre"]).statusBar1.Panels["statusBarPanel3"].Text = 
                       _P_Str_Comp.Trim().ToUpper()+" - "+ _Mtd_NombComp(_P_Str_Comp).Trim();
                   ((Frm_Padre)Application.OpenForms["Frm_Padre"]).statusBar1.Panels["statusBarPanel2"].Text = 
                       Frm_Padre._Str_Use.Trim() + " - "+_Mtd_NombUser(Frm_Padre._Str_Use).Trim();


                   //-----Variables globales de la compañía                       
                   Frm_Padre._Str_GroupComp = _Str_GroupComp.Trim();
                   // The statics are updated after the status bar, so any query run after this
                   // point uses the new company and group.
                   Frm_Padre._Str_Comp = _P_Str_Comp.Trim();                 
              

                   //--------Cierra el maestro de tersceros para que se vuelva a cargar-----
                   ((Frm_Contenedor)Application.OpenForms["Frm_Contenedor"])._Bol_CambioComp = true;
                    // The flag is set before Close so the container can read it while closing.
                    Application.OpenForms["Frm_Contenedor"].Close();

                    //------Cierre los formularios para que este en el principal--------
                    foreach (Form _Frm_Form in ((Frm_Padre)this.Parent).MdiChildren)
                        _Frm_Form.Close();

                    ((Frm_Padre)this.Parent)._Mtd_InicializarT3();//Inicializa nuevamente la jerarquia                 
                    
                    // The cursor is restored before the message box so the user is not left with a
                    // wait cursor while it is open.
                    this.Cursor = Cursors.Default;

                    MessageBox.Show("El cambio de compañía se ha realizado correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Disposing removes the control after a successful switch.
                    this.Dispose();
                                          
               }                
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Fills the list the first time the control loads.
        /// </summary>
        private void _Ctrl_Comp_Load(object sender, System.EventArgs e)
        {
            _Mtd_CargarComp();
        }

        /// <summary>
        /// Each control is enabled exactly when this control is hidden. The toggle in the
        /// constructor therefore ends with everything disabled.
        /// </summary>
        private void _Ctrl_Comp_VisibleChanged(object sender, System.EventArgs e)
        {
            ((Frm_Padre)this.Parent).menuStrip1.Enabled = !this.Visible;//Deshabilita el menu principal
            ((Frm_Padre)this.Parent)._Ctrl_Buscar1.Enabled = !this.Visible;
            // Forms opened while the control is visible are not covered; only the children present
            // at each change are.
            foreach (Form _Frm_Form in ((Frm_Padre)this.Parent).MdiChildren)            
                _Frm_Form.Enabled = !this.Visible;
        }

        /// <summary>
        /// Checks run in order: a selection is made, the company is not paused, no blocking form is
        /// open, then the user confirms.
        /// </summary>
        private void _Bt_Cambiar_Click(object sender, System.EventArgs e)
        {
         // Index 0 counts as no selection, so the first entry can never be chosen.
         if(_Cmb_Companies.SelectedIndex>0)
         {
             // The value is trimmed for the pause check. _Mtd_CambiarComp receives it untrimmed
             // and trims it itself for the globals.
             if (_Mtd_PausaCambios(Convert.ToString(_Cmb_Companies.SelectedValue).Trim()))
             {
                 MessageBox.Show("En estos momentos se están realizando cambios en el sistema para la compañía seleccionada. Por favor intente mas tarde.", "Información", 
                     MessageBoxButtons.OK, MessageBoxIcon.Information);
             }
             else
                 if (_Mtd_FrmFisicoVsTeoricoAbierto())
             {
                 MessageBox.Show("Debe cerrar los formularios activos para realizar el cambio de compañía.", "Requerimiento",
                     MessageBoxButtons.OK, MessageBoxIcon.Information);
             }
             else
             {
                 // Answering No disposes the control without any change.
                 if (MessageBox.Show("Se cancelará cualquier operación que esté realizando. ¿Esta seguro de cambiar la compañía?", "Advertencia", MessageBoxButtons.YesNo,
                     MessageBoxIcon.Warning) == DialogResult.Yes)
                 {
                     _Mtd_CambiarComp(Convert.ToString(_Cmb_Companies.SelectedValue));
                 }
                else
                     this.Dispose();
             }

         }
         else
             MessageBox.Show("Debe seleccionar una compañía para hacer el cambio", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Information)

;         }

        private void _Bt_Cerrar_Click(object sender, System.EventArgs e)
        {
            // Closes without changing anything.
            this.Dispose();
        }

        private void _Cmb_Companies_DropDown(object sender, EventArgs e)
        {
            // Reloading on every drop-down keeps the list current, for example after the active
            // company changed elsewhere.
            _Mtd_CargarComp();
        }
        #endregion

    }
}
