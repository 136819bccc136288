/*
 * Runs the container window's periodic checks and builds its side panels. Each timer tick
 * refreshes the tabs, checks the cash-closing flag in the database, shows the version banner and
 * the accounting period in the status bar, and then queues the tab loading on the thread pool; the
 * favorites loading is queued only while _Bool_Boleano is still false, and the tick then sets it.
 * A failure in those steps disables both panels until a later tick or the reload button succeeds.
 * Loading the form creates the thread-pool callbacks, fills the exchange-rate panel and picks a
 * background color from the company code. Helpers build SQL with doubled quotes, fill DataSets
 * over several connection strings, send HTTP requests with configured credentials and turn XML
 * feed entries into clickable link labels.
 */
#region LIBRERIAS
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Xml;
using System.Threading;
using clslibraryconssa;
using System.Data.SqlClient;
#endregion

namespace TELMELIX
{
    /// <summary>
    /// Clase de la Ventana Contenedor el cual se muestra al finalizar el login en el programa.
    /// <para>Se controla los accesos a los datos de la BD</para>
    /// <para>Se controlan la visualización de las pantallas (como tabs) además de los departamentos  en Negrita</para>
    /// </summary>
    public partial class Frm_Contenedor : Form
    {
        #region "METODOS PRIVADOS"
  
        /// <summary>
        /// Verifica si un formulario ya está abierto
        /// </summary>
        /// <param name="_P_Str_FormName">Nombre del formulario a localizar</param>
        /// <returns>Retorna "true" si está abierto o "false" si no lo está</returns>
        private bool _Mtd_Abierto(string _P_Str_FormName)
        {
            // Application.OpenForms holds every open form of the application, not only this
            // window's MDI siblings, and the match is on the exact, case-sensitive Name.
            foreach (Form _Mfrm_Open in Application.OpenForms)
            {
                if (_Mfrm_Open.Name == _P_Str_FormName)
                {
                    // Returns at the first match, so two open forms with the same name give the
                    // same result as one.
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Duplica las comillas simples de un valor que se coloca dentro de una sentencia SQL
        /// </summary>
        private static string _Mtd_EscaparSql(object _P_Obj_Valor)
        {
            // A quote is doubled so it stays inside the SQL literal: O'Neil becomes O''Neil. A
            // null argument gives an empty string through Convert.ToString(object).
            return Convert.ToString(_P_Obj_Valor).Replace("'", "''");
        }

        /// <summary>
        /// Reads the TCAJACXC rows of the current group and company that are not closed but are
        /// marked as closing. If any exist, it sets _Bol_CierreCajaActivado and, when one of three
        /// named forms is open, shows a blocking form sized to the virtual screen. If none exist,
        /// it clears the flag and closes that blocking form. The timer tick calls this; any
        /// exception is swallowed, so a failed query leaves the flag and the forms as they were.
        /// </summary>
        public void _Mtd_VerificarCierreCaja()
        {
            try
            {
                // Both codes go through _Mtd_EscaparSql, so a quote in the group or company code
                // cannot end the literal early.
                string _Mtd_Sql = @"SELECT ccerrando FROM TCAJACXC WHERE cgroupcomp='" + _Mtd_EscaparSql(Frm_Padre._Str_GroupComp) + "' AND ccompany='" + _Mtd_EscaparSql(Frm_Padre._Str_Comp) + "' AND ccerrada='0' AND ccerrando='1'";
                // The result replaces the DataSet kept in the field _Ds_CierreCaja on each call.
                _Ds_CierreCaja = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Mtd_Sql);
                // Only the row count is used; the selected column is never read.
                if (_Ds_CierreCaja.Tables[0].Rows.Count > 0)
                {
                    if (!_Bol_CierreCajaActivado)
                    {
                        _Bol_CierreCajaActivado = true;
                    }
                    // The blocker appears only while one of these three forms is open; otherwise
                    // the flag is set but nothing is shown, and a later tick shows the blocker
                    // once one of them opens.
                    if (_Mtd_Abierto("Frm_Navegador") || _Mtd_Abierto("Frm_IngCheqDevuelto") || _Mtd_Abierto("Frm_EgreCheqTrans"))
                    {
                        // The name check keeps each tick from stacking another blocking form on
                        // top of one that is still open.
                        if (!_Mtd_Abierto("Frm_BloqueoPorCierreC"))
                        {
                            _FrmBloqueoCierre = new Frm_BloqueoPorCierreC();
                            // SystemInformation.VirtualScreen is the bounding rectangle of all
                            // monitors, so the blocker's height and width span every screen; its
                            // position is not set here.
                            Rectangle VirtualScreen = SystemInformation.VirtualScreen;
                            _FrmBloqueoCierre.Height = VirtualScreen.Height;
                            _FrmBloqueoCierre.Width = VirtualScreen.Width;
                            _FrmBloqueoCierre.Show();
                            _FrmBloqueoCierre.Focus();
                            _FrmBloqueoCierre.BringToFront();
                        }
                    }
                }
                else
                {
                    _Bol_CierreCajaActivado = false;
                    // Null means this form never created a blocker, so there is nothing to close.
                    if (_FrmBloqueoCierre != null)
                    {
                        _FrmBloqueoCierre.Close();
                    }
                }
            }
            catch {}

        }

        /// <summary>
        /// Returns cversiont3 of the given company, trimmed and upper-cased. With no matching row
        /// Rows[0] throws, and the exception reaches the caller because nothing is caught here; a
        /// NULL column gives an empty string through DBNull.ToString.
        /// </summary>
        private string _Mtd_OptenerVersionT3(string _P_Str_Company)
        {
            string _Mtd_Sql = @"SELECT cversiont3 FROM TCOMPANY WHERE ccompany='" + _Mtd_EscaparSql(_P_Str_Company) + "'";
            System.Data.DataSet _LoDs_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Mtd_Sql);
            return _LoDs_Datos.Tables[0].Rows[0][0].ToString().Trim().ToUpper();
        }
        /// <summary>
        /// Chequea si una expresión (string)se puede convertir o no a (decimal o double)
        /// </summary>
        public bool _Mtd_IsNumeric(object Expression)
        {
            // NumberStyles.Any with the invariant culture accepts signs, a decimal point,
            // thousands separators, exponents, parentheses and surrounding spaces: "1,234.5" and
            // "(5)" are numeric, while "abc" and an empty string are not. Null becomes an empty
            // string first, so it gives false.
            bool isNum;
            double retNum;

            // TryParse never throws on bad text, and the parsed value in retNum is discarded; only
            // the success flag is returned.
            isNum = Double.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
            return isNum;
        }
        /// <summary>
        /// Toma una cadena y filtra solo los caracteres numéricos para retornar un valor numérico entero
        /// </summary>
        /// <param name="_P_Str_Cadena">Cadena de caracteres</param>
        /// <returns>Valores Numéricos Enteros que se encontraban dentro de la cadena de caracteres</returns>
        private int _Mtd_ConvertNumeric(string _P_Str_Cadena)
        {
            // Tests one character at a time, so only single digits pass and signs, points and
            // letters are dropped: "AB12-3C" keeps "123" and returns 123.
            string _Str_NewCadena = "";
            for (int i = 0; i < _P_Str_Cadena.Length; i++)
            {
                if (_Mtd_IsNumeric(_P_Str_Cadena.Substring(i,1)))
                {
                    _Str_NewCadena += _P_Str_Cadena.Substring(i,1);
                }
            }
            // With no digit in the input the collected string is empty and Convert.ToInt32 throws
            // FormatException; more digits than an int holds throw OverflowException.
            return Convert.ToInt32(_Str_NewCadena);
        }
        /// <summary>
        /// Muestra la alerta de la versión del sistema con la que se está trabajando
        /// </summary>
        /// <param name="_P_Str_Company">Empresa a usar en el metodo</param>
        private void _Mtd_VerificarVersionT3(string _P_Str_Company)
        {
            // The banner text is fixed, and each tick sets it again and keeps the label visible.
            _Lbl_AlertaVersion.Text = "USTED SE ENCUENTRA TRABAJANDO EN LA VERSIÓN PRE RECONVERSION MONEATARIA DEL SISTEMA T3 (HASTA SEPTIEMBRE 2021)";
            _Lbl_AlertaVersion.Visible = true;
        }
        #endregion
        #region "EVENTOS"
        /// <summary>
        /// Evento del temporizador del contenedor: actualiza las pestañas, verifica el cierre de caja y la versión,
        /// actualiza la barra de estado y encola la carga de las pestañas y de los favoritos
        /// </summary>
        private void _Tm_Tiempo_Tick(object sender, EventArgs e)
        {
            // A tick that runs at 1000 ms switches the timer to 300000 ms (five minutes); any
            // other interval is left alone, so only a timer set to 1000 ms gets the short first
            // wait.
            if (_Tm_Tiempo.Interval == 1000)
            { _Tm_Tiempo.Interval = 300000; }
            try
            {
                // The tabs are refreshed first, then the closing check and then the banner; an
                // exception from these or from the status-bar lines below skips the rest of the
                // block and is treated as a lost connection.
                _Mtd_DsTabs();
                _Mtd_VerificarCierreCaja();
                _Mtd_VerificarVersionT3(Frm_Padre._Str_Comp);
                // Counts ticks that got this far; at five minutes per tick, the value 200 is
                // reached after about 1000 minutes.
                _G_Int_FormAdvertencia = _G_Int_FormAdvertencia + 1;

                ((Frm_Padre)this.MdiParent).statusBar1.Panels[0].Text = "Listo";
                ((Frm_Padre)this.MdiParent).statusBar1.Panels[5].Text = TELMELIX.Clases._Cls_ProcesosCont._Mtd_ContableMes(_G_Cls_Formato._Mtd_fecha(TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_SQLGetDate())) + "-" + TELMELIX.Clases._Cls_ProcesosCont._Mtd_ContableAno(_G_Cls_Formato._Mtd_fecha(TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_SQLGetDate()));

                // Only users who hold the process F_CONTROL_IMP get the warning form, and only on
                // the tick where the counter equals exactly 200; the counter is then reset so the
                // cycle starts again.
                if (myUtilidad._Mtd_UsuarioProceso(Frm_Padre._Str_Use, "F_CONTROL_IMP"))
                {
                    if (_G_Int_FormAdvertencia == 200)
                    {
                        ((Frm_Padre)this.MdiParent)._Mtd_ShowForm_Advertencia();
                        _G_Int_FormAdvertencia = 0;
                    }
                }

                // Success re-enables both panels and sets _Bol_CnnSw, which lets the queueing
                // below run on this tick.
                _Pnl_Contenedor.Enabled = true;
                _Pnl_ContenedorF.Enabled = true;
                _Bol_CnnSw = true;
            }
            catch (Exception)
            {
                ((Frm_Padre)this.MdiParent).statusBar1.Panels[0].Text = "Problemas en la Conexión.";
                // Failure disables both panels and clears _Bol_CnnSw, so nothing is queued on this
                // tick.
                _Pnl_Contenedor.Enabled = false;
                _Pnl_ContenedorF.Enabled = false;
                _Bol_CnnSw = false;
            }

            // Work is queued only when the try block above finished without an exception on this
            // tick.
            if (_Bol_CnnSw)
            {
                // The counting form's progress is advanced only while _Bol_Inventario is set and
                // that form exists.
                if (_Bol_Inventario)
                {
                    if(_Frm_Conteo != null)
                    _Frm_Conteo._Mtd_Progress();
                }
                // _async_Default is created in Frm_Contenedor_Load; one tab load is queued on a
                // pool thread for each successful tick.
                ThreadPool.QueueUserWorkItem(_async_Default);
                // Favorites are queued only while _Bool_Boleano is false, and the flag is set
                // right after, so later ticks skip this call.
                if (!_Bool_Boleano)
                {
                    ThreadPool.QueueUserWorkItem(_async_Favoritos);
                    _Bool_Boleano = true;
                }
            }

        }

        /// <summary>
        /// Prepara las llamadas asíncronas a <see cref="_Mtd_Cargar_Favoritos"/> y <see cref="_Mtd_Cargar_Tabs"/>,
        /// carga el cambio referencial y asigna el color de fondo según la compañía
        /// </summary>
        private void Frm_Contenedor_Load(object sender, EventArgs e)
        {
            // The tick and the reload button queue these callbacks, so Load must run first;
            // QueueUserWorkItem throws ArgumentNullException when given a null callback.
            _async_Favoritos = new WaitCallback(_Mtd_Cargar_Favoritos);
            // Fills the exchange-rate panel on the UI thread during Load; its this.Invoke calls
            // need the window handle, which exists by the time Load runs.
            _Mtd_Carga_Cambio_Referencial();

            _async_Default = new WaitCallback(_Mtd_Cargar_Tabs);
            // Picks the background from the company code of Frm_Padre; an unlisted code gets light
            // gray.
            this.BackColor = _Mtd_ColorFondoSegunCompania(Frm_Padre._Str_Comp);
        }
        /// <summary>
        /// Coloca los textos de los enlaces (tipo <code>Links</code> en el contenedor
        /// </summary>
        private void _Mtd_ColocarLinks(LinkLabel _P_Lnk_Link, String _P_Str_Texto)
        {
            // Empties the link area first, so the label text is not one whole link, then adds one
            // link for each "http" occurrence. Example: for " ● ver httpABC fin" the match is at
            // index 7, the text after it is "httpABC fin", the first space is 7 characters in, so
            // Links.Add(7, 7) is called and the search goes on from 14.
            _P_Lnk_Link.LinkArea = new LinkArea(0, 0);
            String _LocalText = _P_Str_Texto;
            // _LocalStart is where the next search begins; _LocalDL counts the links added so far
            // and is used to index them.
            int _LocalStart = 0;
            int _LocalDL = 0;
            while (_LocalText.IndexOf("http", _LocalStart) > 0)
            {
                int _LocalPosPref = 0;
                int _LocalPosLength = 0;
                _LocalPosPref = _LocalText.IndexOf("http", _LocalStart);
                String _LocalStringData = _LocalText.Substring(_LocalPosPref);
                // A link ends at the first space after "http"; with no space it runs to the end of
                // the text.
                if (_LocalStringData.IndexOf(" ") > 0)
                {
                    _LocalPosLength = _LocalStringData.Substring(0, _LocalStringData.IndexOf(" ")).Trim().Length;
                }
                else
                {
                    _LocalPosLength = _LocalStringData.Trim().Length;
                }
                _P_Lnk_Link.Links.Add(_LocalPosPref, _LocalPosLength);
                // LinkData keeps the exact link text; the click handler passes it to
                // Process.Start.
                _P_Lnk_Link.Links[_LocalDL].LinkData = _LocalText.Substring(_LocalPosPref, _LocalPosLength);
                // The handler is attached only with the first link of the label, so every link in
                // the label shares one subscription and none is attached twice.
                if (_LocalDL == 0)
                {
                    _P_Lnk_Link.LinkClicked += new LinkLabelLinkClickedEventHandler(this._P_Lnk_Link_LinkClicked);
                }
                // The next search starts right after the current link, so the same occurrence is
                // not found again.
                _LocalStart = _LocalPosPref + _LocalPosLength;
                _LocalDL++;

            }
        }
        /// <summary>
        /// Metodo para abrir el enlace tipo <code>Link</code> en cuestión
        /// </summary>
        private void _P_Lnk_Link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // On .NET Framework Process.Start(string) uses the shell, so a web address opens in
            // the default browser; text the shell cannot open throws and is not caught here.
            System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
        }
        /// <summary>
        /// Obtiene el nombre abreviado y el nombre de la empresa con la que se está trabajando
        /// </summary>
        /// <returns>Retorna los caracteres en mayúsculas del nombre de la empresa</returns>
        private string _Mtd_NombComp()
        {
            // Returns the abbreviation and the name joined by " - ", upper-cased, for the current
            // company; a missing company, or one whose cdelete is not '0', gives an empty string.
            string _Mtd_Sql = @"Select RTRIM(cabreviado) COLLATE DATABASE_DEFAULT+' - '+LTRIM(cname) AS cname from dbo.TCOMPANY WHERE ccompany='" + _Mtd_EscaparSql(Frm_Padre._Str_Comp) + "' AND cdelete='0'";
            System.Data.DataSet _LoDs_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Mtd_Sql);
            if (_LoDs_Datos.Tables[0].Rows.Count > 0)
            {
                return _LoDs_Datos.Tables[0].Rows[0][0].ToString().ToUpper();
            }
            return "";
        }
        /// <summary>
        /// Desactiva el cambio de de Form en <see cref="Frm_Contenedor"/> para evitar que el cursor sea movido a ella misma
        /// </summary>
        private void _Mtd_Desactivar()
        {
            // Each time this window is activated, every other MDI child that is not being disposed
            // is activated in turn, so focus moves off this window and the last child in
            // MdiChildren order ends up active.
            foreach (Form f1 in this.MdiParent.MdiChildren)
            {
                if (f1 != this)
                {
                    if (!f1.Disposing)
                    {
                        f1.Activate();
                    }
                }
            }
        }
        /// <summary>
        /// Evento para activar el metodo <see cref="_Mtd_Desactivar"/>
        /// </summary>
        private void Frm_Contenedor_Activated(object sender, EventArgs e)
        {
            _Mtd_Desactivar();
        }
        /// <summary>
        /// Evento para recargar el contenedor
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The reload button checks the connection and, on success, re-enables both panels and
            // queues only the tab load; favorites are not queued here.
            if (TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_VerificarCnn())
            {
                _Bol_CnnSw = true;
                _Pnl_Contenedor.Enabled = true;
                _Pnl_ContenedorF.Enabled = true;
                ThreadPool.QueueUserWorkItem(_async_Default);
                ((Frm_Padre)this.MdiParent).statusBar1.Panels[0].Text = "Listo.";
            }
            else
            {
                _Bol_CnnSw = false;
                _Pnl_Contenedor.Enabled = false;
                _Pnl_ContenedorF.Enabled = false;
                ((Frm_Padre)this.MdiParent).statusBar1.Panels[0].Text = "Problemas en la Conexión.";
            }
        }

        #region WEB SERVICES LOCAL
        /// <summary>
        /// Fills a DataSet from the main connection string; Fill opens and closes the connection
        /// itself. The adapter is kept in the shared field _MyDa, which each of these helpers
        /// replaces on every call.
        /// </summary>
        private DataSet _Mtd_GetDataSet(string _Pr_Str_Sql)
        {
            DataSet _LoDs_Ds = new DataSet();
            
            _MyDa = new SqlDataAdapter(_Pr_Str_Sql, Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);
            _MyDa.Fill(_LoDs_Ds);
            return _LoDs_Ds;
        }
        #endregion

        #region WEB SERVICES WEB
        /// <summary>
        /// Same as _Mtd_GetDataSet, but over the connection string of _mtd_conexion2.
        /// </summary>
        private DataSet _Mtd_GetDataSetWeb(string _Pr_Str_Sql)
        {
            DataSet _LoDs_Ds = new DataSet();
            _MyDa = new SqlDataAdapter(_Pr_Str_Sql, Program._MyClsCnn._mtd_conexion2._g_Str_Stringconex);
            _MyDa.Fill(_LoDs_Ds);
            return _LoDs_Ds;
        }
        /// <summary>
        /// Same as _Mtd_GetDataSet, but over the connection string of _mtd_conexionSQL2012.
        /// </summary>
        private DataSet _Mtd_GetDataSetWeb2012(string _Pr_Str_Sql)
        {
            DataSet _LoDs_Ds = new DataSet();
            _MyDa = new SqlDataAdapter(_Pr_Str_Sql, Program._MyClsCnn._mtd_conexionSQL2012._g_Str_Stringconex);
            _MyDa.Fill(_LoDs_Ds);
            return _LoDs_Ds;
        }

        /// <summary>
        /// Same as _Mtd_GetDataSet, but over the connection string of _mtd_conexion4.
        /// </summary>
        private DataSet _Mtd_GetDataSetWebLocal(string _Pr_Str_Sql)
        {
            DataSet _LoDs_Ds = new DataSet();
            _MyDa = new SqlDataAdapter(_Pr_Str_Sql, Program._MyClsCnn._mtd_conexion4._g_Str_Stringconex);
            _MyDa.Fill(_LoDs_Ds);
            return _LoDs_Ds;
        }
        #endregion

        /// <summary>
        /// The code is trimmed and upper-cased before each comparison, so " s06 " matches "S06".
        /// The listed codes are distinct, so at most one branch applies, and any other code keeps
        /// the light-gray default; a null code throws at Trim.
        /// </summary>
        private Color _Mtd_ColorFondoSegunCompania(string _Str_CodigoCompania)
        {
            Color _LoCl_Retorno = Color.LightGray;

            if (_Str_CodigoCompania.Trim().ToUpper() == "S01")
                _LoCl_Retorno = Color.LightGray;

            if (_Str_CodigoCompania.Trim().ToUpper() == "S07")
                _LoCl_Retorno = Color.LightGray;

            if (_Str_CodigoCompania.Trim().ToUpper() == "S072")
                _LoCl_Retorno = Color.LightGray;

            if (_Str_CodigoCompania.Trim().ToUpper() == "S06")
                _LoCl_Retorno = Color.FromArgb(204, 255, 204);

            if (_Str_CodigoCompania.Trim().ToUpper() == "S061")
                _LoCl_Retorno = Color.FromArgb(164, 196, 255);

            if (_Str_CodigoCompania.Trim().ToUpper() == "S03")
                _LoCl_Retorno = Color.FromArgb(204, 255, 204);

            if (_Str_CodigoCompania.Trim().ToUpper() == "S031")
                _LoCl_Retorno = Color.FromArgb(164, 196, 255);

            if (_Str_CodigoCompania.Trim().ToUpper() == "S02")
                _LoCl_Retorno = Color.FromArgb(204, 255, 204);

            if (_Str_CodigoCompania.Trim().ToUpper() == "S021")
                _LoCl_Retorno = Color.FromArgb(164, 196, 255);

            if (_Str_CodigoCompania.Trim().ToUpper() == "S04")
                _LoCl_Retorno = Color.FromArgb(204, 255, 204);

            if (_Str_CodigoCompania.Trim().ToUpper() == "S041")
                _LoCl_Retorno = Color.FromArgb(164, 196, 255);

            if (_Str_CodigoCompania.Trim().ToUpper() == "S042")
                _LoCl_Retorno = Color.FromArgb(204, 255, 204);

            if (_Str_CodigoCompania.Trim().ToUpper() == "S05")
                _LoCl_Retorno = Color.FromArgb(204, 255, 204);

            if (_Str_CodigoCompania.Trim().ToUpper() == "S051")
                _LoCl_Retorno = Color.FromArgb(164, 196, 255);

            if (_Str_CodigoCompania.Trim().ToUpper() == "S052")
                _LoCl_Retorno = Color.FromArgb(204, 255, 204);

            if (_Str_CodigoCompania.Trim().ToUpper() == "S08")
                _LoCl_Retorno = Color.LightGray;

            if (_Str_CodigoCompania.Trim().ToUpper() == "S09")
                _LoCl_Retorno = Color.LightGray;

            return _LoCl_Retorno;
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Only a close started by the user is cancelled, and only while _Bol_CambioComp is false;
        /// closes for any other reason, such as the MDI parent closing, go through.
        /// </summary>
        private void Frm_Contenedor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((e.CloseReason == CloseReason.UserClosing) & (!_Bol_CambioComp))
            {
               e.Cancel = true;
            }
        }

        private void _Bt_CambiarComp_Click(object sender, EventArgs e)
        {
            // The new control is not stored or added anywhere here, so any effect comes from its
            // constructor.
            new _Ctrl_Comp();
        }
        #endregion

        /// <summary>
        /// Sends a request with the method given, using credentials read from the appSettings keys
        /// "user" and "password"; a missing key yields null. The timeout is given in seconds: 3
        /// becomes 3000 ms. GetResponse throws WebException on a timeout or an error status, and
        /// callers catch it.
        /// </summary>
        private string _Mtd_EjecutarRequestWeb(string _Str_Metodo, string _Str_URL,int _Int_TimeoutEnSegundos)
        {
            /*Acceso de usurio y contraseña*/
            string _Str_User = System.Configuration.ConfigurationManager.AppSettings["user"];
            string _Str_Pass = System.Configuration.ConfigurationManager.AppSettings["password"];

            /*Declaracion del Request*/
            HttpWebRequest _MyDataRequest = (HttpWebRequest)WebRequest.Create(_Str_URL);

            /*Propiedades del request*/
            _MyDataRequest.Timeout = _Int_TimeoutEnSegundos * 1000;
            _MyDataRequest.Method = _Str_Metodo;
            _MyDataRequest.Credentials = new NetworkCredential(_Str_User, _Str_Pass);

            /*Se obtienen los datos*/
            WebResponse webResponse = _MyDataRequest.GetResponse();
            // The body is read as text with the StreamReader default of UTF-8, and closing the
            // reader also closes the response stream.
            StreamReader _MyDataStreamResponse = new StreamReader(webResponse.GetResponseStream());
            string _MyData = _MyDataStreamResponse.ReadToEnd();
            _MyDataStreamResponse.Close();
            return _MyData; 
        }
        private string _Mtd_EjecutarRequestWeb_POST(string _Str_URL, int _Int_TimeoutEnSegundos)
        {
            return _Mtd_EjecutarRequestWeb("POST",_Str_URL, _Int_TimeoutEnSegundos);
        }

        private string _Mtd_EjecutarRequestWeb_GET(string _Str_URL, int _Int_TimeoutEnSegundos)
        {
            return _Mtd_EjecutarRequestWeb("GET", _Str_URL, _Int_TimeoutEnSegundos);
        }

        /// <summary>
        /// Each call adds a 286x54 GroupBox docked to the top of the container, holding a LinkLabel
        /// that fills it and is shown in red when highlighted. BringToFront moves the new box to
        /// the front of the z-order, which WinForms docks last, so each new line lands below the
        /// ones already there.
        /// </summary>
        private void _Mtd_CrearLinkLabel(System.Windows.Forms.Control _P_Ctrl_Contenedor, string _P_Str_Text, Color _P_Color, bool _P_Bol_Resaltar)
        {
            GroupBox _LocalGb_Linea = new GroupBox();
            _LocalGb_Linea.Size = new System.Drawing.Size(286, 54);
            _LocalGb_Linea.Dock = DockStyle.Top;
            _LocalGb_Linea.Location = new Point(0, 0);

            LinkLabel _LocalLl_Link = new LinkLabel();
            _LocalLl_Link.Font = new System.Drawing.Font("Verdana", 8F);
            _LocalLl_Link.Location = new Point(0, 0);
            _LocalLl_Link.Text = _P_Str_Text;
            if (_P_Bol_Resaltar)
            {
                _LocalLl_Link.ForeColor = Color.Red;
            }
            _LocalLl_Link.Dock = DockStyle.Fill;
            _LocalGb_Linea.Controls.Add(_LocalLl_Link);
            _P_Ctrl_Contenedor.Controls.Add(_LocalGb_Linea);
            _LocalGb_Linea.BringToFront();
            // If link detection throws, the label stays as plain text and the exception is
            // dropped.
            try
            {
                _Mtd_ColocarLinks(_LocalLl_Link, _LocalLl_Link.Text);
            }
            catch{}
        }

        /// <summary>
        /// Crea un lector XML que no procesa DTD ni resuelve entidades externas
        /// </summary>
        private static XmlReader _Mtd_CrearLectorXml(string _P_Str_Xml)
        {
            // Prohibit makes the reader throw XmlException on any DOCTYPE, and a null resolver
            // keeps it from loading external resources; the callers' catch blocks handle that
            // exception.
            XmlReaderSettings _LocalSettings = new XmlReaderSettings();
            _LocalSettings.DtdProcessing = DtdProcessing.Prohibit;
            _LocalSettings.XmlResolver = null;
            return XmlReader.Create(new StringReader(_P_Str_Xml), _LocalSettings);
        }
       
        /// <summary>
        /// Reads three XML favorites feeds, each asking for three entries, into three panels: news
        /// into _Pnl_NotCon, system messages into _Pnl_ActSis and corporate messages into
        /// _Pnl_NotCorp. Each entry becomes one link line with its text and a relative age. A
        /// failed news feed shows nothing, while the other two add a "not available" line.
        /// </summary>
        private void _Mtd_MostrarActualizacionesTwitter()
        {
            string _LocalStr_TextoStatus;

            string _LocalStr_TwitterUser;
            string _LocalStr_TwitterURL;
            string _LocalStr_TwitterResponse;

            string _LocalStr_strNombreMes = "";
            string _LocalStr_strNombreDia = "";
            string _LocalStr_strNumeroDia = "";
            string _LocalStr_strZonaHoraria;
            string _LocalStr_strAno;
            string _LocalStr_strHoraTWTwitter;

            string _LocalStr_strHoraTemp;

            _LocalStr_strNombreMes = "";
            _LocalStr_strNombreDia = "";
            _LocalStr_strNumeroDia = "";
            _LocalStr_strZonaHoraria = "";
            _LocalStr_strAno = "";
            _LocalStr_strHoraTWTwitter = "";

            _LocalStr_strHoraTemp = "";

            //          Mensajes de noticias          //
            DataSet _LocalDs_Status1 = new DataSet();
            DataSet _LocalDs_Status2 = new DataSet();
            DataSet _LocalDs_Status3 = new DataSet();

            _LocalStr_TwitterUser = "noticias_ejemplo";
            _LocalStr_TwitterURL = string.Format("http://twitter.com/favorites/{0}.xml?count=3", _LocalStr_TwitterUser);

            try
            {
                // A three-second timeout keeps a slow feed from holding this call for long; any
                // failure leaves the DataSet without tables.
                _LocalStr_TwitterResponse = _Mtd_EjecutarRequestWeb_GET(_LocalStr_TwitterURL, 3);
                _LocalDs_Status3.ReadXml(_Mtd_CrearLectorXml(_LocalStr_TwitterResponse));
            }
            catch { }

            // The DataSet has tables only when ReadXml succeeded, so a failed request skips the
            // whole block.
            if (_LocalDs_Status3.Tables.Count > 0)
            {
                _LocalStr_TextoStatus = "";
                _LocalStr_strHoraTWTwitter = "";
                if (_LocalDs_Status3.Tables["status"].Rows.Count > 0)
                {
                    for (int _i=0; _i < _LocalDs_Status3.Tables["status"].Rows.Count; _i++)
                    {
                        _LocalStr_TextoStatus = _LocalDs_Status3.Tables["status"].Rows[_i]["text"].ToString();
                        _LocalStr_strHoraTWTwitter = _LocalDs_Status3.Tables["status"].Rows[_i]["created_at"].ToString();
                        // The fixed positions expect created_at laid out as weekday, month
                        // abbreviation, day, time, zone offset and year, each separated by one
                        // space; the weekday and zone parts are read but left out of the rebuilt
                        // string.
                        _LocalStr_strNombreDia = _LocalStr_strHoraTWTwitter.Substring(0, 3).Trim();
                        _LocalStr_strNombreMes = _LocalStr_strHoraTWTwitter.Substring(4, 3).Trim();
                        _LocalStr_strNumeroDia = _LocalStr_strHoraTWTwitter.Substring(8, 2).Trim();
                        _LocalStr_strHoraTemp = _LocalStr_strHoraTWTwitter.Substring(11, 9).Trim();
                        _LocalStr_strZonaHoraria = _LocalStr_strHoraTWTwitter.Substring(20, 5).Trim();
                        _LocalStr_strAno = _LocalStr_strHoraTWTwitter.Substring(25, 5).Trim();
                        // Rebuilds the value as day-month-year time, for example "05-Mar-YYYY
                        // 13:08:45", which Convert.ToDateTime then parses with the current thread
                        // culture.
                        _LocalStr_strHoraTWTwitter = string.Format("{0}-{1}-{2} {3}", _LocalStr_strNumeroDia, _LocalStr_strNombreMes, _LocalStr_strAno, _LocalStr_strHoraTemp);

                        // Comparacion de fecha con el sistema q esta ejecutando el programa.
                        DateTime _LocalDt_fecCadREC = Convert.ToDateTime(_LocalStr_strHoraTWTwitter);
                        // Shifts the parsed time back 4.5 hours before comparing it with the local
                        // clock.
                        _LocalDt_fecCadREC = _LocalDt_fecCadREC.AddHours(-4.5);
                        TimeSpan dif = DateTime.Now.Subtract(_LocalDt_fecCadREC);

                        string _LocalStr_UltimaAct = "";
                        // Entries one day old or more get a day count and normal color; same-day
                        // entries get hours, minutes or "less than a minute" and are shown in red.
                        // A time in the future gives a negative day count, which matches neither
                        // day branch and leaves the age text empty.
                        if (dif.Days != 0)
                        {
                            if (dif.Days > 1) _LocalStr_UltimaAct = dif.Days.ToString() + " días atrás";
                            if (dif.Days == 1) _LocalStr_UltimaAct = "hace 1 día";
                            _Mtd_CrearLinkLabel(_Pnl_NotCon, " ● " + _LocalStr_TextoStatus + " - " + _LocalStr_UltimaAct, Color.Black, false);
                        }
                        else
                        {
                            // Example: 0 days, 3 hours and 20 minutes gives "3 horas atrás"; 0
                            // days, 0 hours and 45 minutes gives "hace 45 minutos".
                            if (dif.Hours != 0)
                            {
                                _LocalStr_UltimaAct = dif.Hours.ToString() + " horas atrás";
                            }
                            else
                            {
                                if (dif.Minutes != 0)
                                {
                                    _LocalStr_UltimaAct = "hace " + dif.Minutes.ToString() + " minutos";
                                }
                                else
                                {
                                    _LocalStr_UltimaAct = "hace menos de un minuto";
                                }
                            }
                            _Mtd_CrearLinkLabel(_Pnl_NotCon, " ● " + _LocalStr_TextoStatus + " - " + _LocalStr_UltimaAct, Color.Black, true);
                        }
                    }
                }
            }

            //          Mensajes del sistema                //
            _LocalStr_strNombreMes = "";
            _LocalStr_strNombreDia = "";
            _LocalStr_strNumeroDia = "";
            _LocalStr_strZonaHoraria = "";
            _LocalStr_strAno = "";
            _LocalStr_strHoraTWTwitter = "";
            _LocalStr_strHoraTemp = "";

            _LocalStr_TwitterUser = "sistema_ejemplo";
            _LocalStr_TwitterURL = string.Format("http://twitter.com/favorites/{0}.xml?count=3", _LocalStr_TwitterUser);

            try
            {
                _LocalStr_TwitterResponse = _Mtd_EjecutarRequestWeb_GET(_LocalStr_TwitterURL, 3);
                _LocalDs_Status1.ReadXml(_Mtd_CrearLectorXml(_LocalStr_TwitterResponse));
            }
            catch 
            {
                // On failure a single "not available" line is added, and the DataSet has no
                // tables, so the loop below is skipped.
                _Mtd_CrearLinkLabel(_Pnl_ActSis, "Lo sentimos, esta información no está disponible.", Color.Black, false);
            }

            if (_LocalDs_Status1.Tables.Count > 0)
            {
                _LocalStr_TextoStatus = "";
                _LocalStr_strHoraTWTwitter = "";
                if (_LocalDs_Status1.Tables["status"].Rows.Count > 0)
                {
                    // Same parsing and age rules as the news feed, written to _Pnl_ActSis.
                    for (int _i = 0; _i < _LocalDs_Status1.Tables["status"].Rows.Count; _i++)
                    {
                        _LocalStr_TextoStatus = _LocalDs_Status1.Tables["status"].Rows[_i]["text"].ToString();
                        _LocalStr_strHoraTWTwitter = _LocalDs_Status1.Tables["status"].Rows[_i]["created_at"].ToString();
                        _LocalStr_strNombreDia = _LocalStr_strHoraTWTwitter.Substring(0, 3).Trim();
                        _LocalStr_strNombreMes = _LocalStr_strHoraTWTwitter.Substring(4, 3).Trim();
                        _LocalStr_strNumeroDia = _LocalStr_strHoraTWTwitter.Substring(8, 2).Trim();
                        _LocalStr_strHoraTemp = _LocalStr_strHoraTWTwitter.Substring(11, 9).Trim();
                        _LocalStr_strZonaHoraria = _LocalStr_strHoraTWTwitter.Substring(20, 5).Trim();
                        _LocalStr_strAno = _LocalStr_strHoraTWTwitter.Substring(25, 5).Trim();
                        _LocalStr_strHoraTWTwitter = string.Format("{0}-{1}-{2} {3}", _LocalStr_strNumeroDia, _LocalStr_strNombreMes, _LocalStr_strAno, _LocalStr_strHoraTemp);

                        // Comparacion de fecha con el sistema q esta ejecutando el programa.
                        DateTime _LocalDt_fecCadREC = Convert.ToDateTime(_LocalStr_strHoraTWTwitter);
                        _LocalDt_fecCadREC = _LocalDt_fecCadREC.AddHours(-4.5);
                        TimeSpan dif = DateTime.Now.Subtract(_LocalDt_fecCadREC);

                        string _LocalStr_UltimaAct = "";
                        if (dif.Days != 0)
                        {
                            if (dif.Days > 1) _LocalStr_UltimaAct = dif.Days.ToString() + " días atrás";
                            if (dif.Days == 1) _LocalStr_UltimaAct = "hace 1 día";
                            _Mtd_CrearLinkLabel(_Pnl_ActSis, " ● " + _LocalStr_TextoStatus + " - " + _LocalStr_UltimaAct, Color.Black, false);
                        }
                        else
                        {
                            if (dif.Hours != 0)
                            {
                                _LocalStr_UltimaAct = dif.Hours.ToString() + " horas atrás";
                            }
                            else
                            {
                                if (dif.Minutes != 0)
                                {
                                    _LocalStr_UltimaAct = "hace " + dif.Minutes.ToString() + " minutos";
                                }
                                else
                                {
                                    _LocalStr_UltimaAct = "hace menos de un minuto";
                                }
                            }
                            _Mtd_CrearLinkLabel(_Pnl_ActSis, " ● " + _LocalStr_TextoStatus + " - " + _LocalStr_UltimaAct, Color.Black, true);
                        }
                    }
                }
            }

            //          Mensajes corporativos                //
            _LocalStr_strNombreMes = "";
            _LocalStr_strNombreDia = "";
            _LocalStr_strNumeroDia = "";
            _LocalStr_strZonaHoraria = "";
            _LocalStr_strAno = "";
            _LocalStr_strHoraTWTwitter = "";
            _LocalStr_strHoraTemp = "";

            _LocalStr_TwitterUser = "corporativo_ejemplo";
            _LocalStr_TwitterURL = string.Format("http://twitter.com/favorites/{0}.xml?count=3", _LocalStr_TwitterUser);

            try
            {
                _LocalStr_TwitterResponse = _Mtd_EjecutarRequestWeb_GET(_LocalStr_TwitterURL, 3);
                _LocalDs_Status2.ReadXml(_Mtd_CrearLectorXml(_LocalStr_TwitterResponse));
            }
            catch
            {
                // On failure a single "not available" line is added to the corporate panel and the
                // block below is skipped.
                _Mtd_CrearLinkLabel(_Pnl_NotCorp, "Lo sentimos, esta información no está disponible.", Color.Black, false);
            }

            if (_LocalDs_Status2.Tables.Count > 0)
            {
                _LocalStr_TextoStatus = "";
                _LocalStr_strHoraTWTwitter = "";
                if (_LocalDs_Status2.Tables["status"].Rows.Count > 0)
                {
                    // Same parsing and age rules as the news feed, written to _Pnl_NotCorp.
                    for (int _i = 0; _i < _LocalDs_Status2.Tables["status"].Rows.Count; _i++)
                    {
                        _LocalStr_TextoStatus = _LocalDs_Status2.Tables["status"].Rows[_i]["text"].ToString();
                        _LocalStr_strHoraTWTwitter = _LocalDs_Status2.Tables["status"].Rows[_i]["created_at"].ToString();
                        _LocalStr_strNombreDia = _LocalStr_strHoraTWTwitter.Substring(0, 3).Trim();
                        _LocalStr_strNombreMes = _LocalStr_strHoraTWTwitter.Substring(4, 3).Trim();
                        _LocalStr_strNumeroDia = _LocalStr_strHoraTWTwitter.Substring(8, 2).Trim();
                        _LocalStr_strHoraTemp = _LocalStr_strHoraTWTwitter.Substring(11, 9).Trim();
                        _LocalStr_strZonaHoraria = _LocalStr_strHoraTWTwitter.Substring(20, 5).Trim();
                        _LocalStr_strAno = _LocalStr_strHoraTWTwitter.Substring(25, 5).Trim();
                        _LocalStr_strHoraTWTwitter = string.Format("{0}-{1}-{2} {3}", _LocalStr_strNumeroDia, _LocalStr_strNombreMes, _LocalStr_strAno, _LocalStr_strHoraTemp);

                        // Comparacion de fecha con el sistema q esta ejecutando el programa.
                        DateTime _LocalDt_fecCadREC = Convert.ToDateTime(_LocalStr_strHoraTWTwitter);
                        _LocalDt_fecCadREC = _LocalDt_fecCadREC.AddHours(-4.5);
                        TimeSpan dif = DateTime.Now.Subtract(_LocalDt_fecCadREC);

                        string _LocalStr_UltimaAct = "";
                        if (dif.Days != 0)
                        {
                            if (dif.Days > 1) _LocalStr_UltimaAct = dif.Days.ToString() + " días atrás";
                            if (dif.Days == 1) _LocalStr_UltimaAct = "hace 1 día";
                            _Mtd_CrearLinkLabel(_Pnl_NotCorp, " ● " + _LocalStr_TextoStatus + " - " + _LocalStr_UltimaAct, Color.Black, false);
                        }
                        else
                        {
                            if (dif.Hours != 0)
                            {
                                _LocalStr_UltimaAct = dif.Hours.ToString() + " horas atrás";
                            }
                            else
                            {
                                if (dif.Minutes != 0)
                                {
                                    _LocalStr_UltimaAct = "hace " + dif.Minutes.ToString() + " minutos";
                                }
                                else
                                {
                                    _LocalStr_UltimaAct = "hace menos de un minuto";
                                }
                            }
                            _Mtd_CrearLinkLabel(_Pnl_NotCorp, " ● " + _LocalStr_TextoStatus + " - " + _LocalStr_UltimaAct, Color.Black, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads today's reference exchange rates, one row per currency and value, and shows each
        /// as "DESCRIPTION (CODE) = value Bs." in a GroupBox at the top of _Pnl_NotCon. It then
        /// replaces the control _CtrConsultaHistoricoTasa with a new one that opens the
        /// historic-rate form. With no rate for today the box stays empty, but the control is still
        /// created.
        /// </summary>
        private void _Mtd_Carga_Cambio_Referencial()
        {
            DateTime _Ldt_Fecha = System.DateTime.Today;

            // The short date uses the current culture and serves only as the label suffix; the
            // query builds its own date text.
            string _LS_FechaActual = _Ldt_Fecha.ToShortDateString();

            // Today's date is put into the SQL as yyyyMMdd, which SQL Server reads the same way
            // whatever the client's or the server's date settings.
            string _Sql_Statement = "SELECT DISTINCT TC.cidmoneda, TM.cdescripcion, TM.ccoddivisa, dbo.Fnc_Formatear(TC.cvalormonedalocal) as cvalormonedalocal " +
                                    "FROM  TCAMBIOREFERENCIAL AS TC " +
                                    "INNER JOIN TMONEDA AS TM ON TC.cidmoneda = TM.cid " +
                                    "WHERE TC.cfecha = '" + _Ldt_Fecha.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' " +
                                    "GROUP BY TC.cidmoneda, TM.cdescripcion, TM.ccoddivisa, TC.cvalormonedalocal " +
                                    "ORDER BY TC.cidmoneda DESC ";

            DataSet _LoDs_Cambios = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Sql_Statement);

            // Appends today's date to whatever the label holds, so each call adds one more " -
            // date" suffix.
            _Lbl_NotCon.Text = _Lbl_NotCon.Text.Trim() + " - " + _LS_FechaActual.Trim();

            GroupBox _LocalGb_Linea = new GroupBox();

            _LocalGb_Linea.Size = new System.Drawing.Size(286, 75);
            _LocalGb_Linea.Dock = DockStyle.Top;
            _LocalGb_Linea.Location = new Point(0, 0);
            _Pnl_NotCon.Controls.Add(_LocalGb_Linea);
            // Bringing the box to the front makes it dock after the panel's existing controls.
            _LocalGb_Linea.BringToFront();

            foreach (DataRow myRow in _LoDs_Cambios.Tables[0].Rows)
            {
                string StrDesc = myRow["cdescripcion"].ToString().Trim().ToUpper();
                string StrCCodDiv = myRow["ccoddivisa"].ToString().Trim().ToUpper();
                string StrCMonLoc = myRow["cvalormonedalocal"].ToString().Trim().ToUpper();

                string Str_Datos = StrDesc + " (" + StrCCodDiv + ") = " + StrCMonLoc + " Bs.";

                Label _LocalLb_Label = new Label();

                _LocalLb_Label.Font = new System.Drawing.Font("Verdana", 7F);
                _LocalLb_Label.Location = new Point(0, 0);
                _LocalLb_Label.Dock = DockStyle.Top;
                _LocalLb_Label.Text = Str_Datos;

                _LocalGb_Linea.Controls.Add(_LocalLb_Label);
            }

            // One argument array is reused for both delegate calls below.
            Object[] _LMethodArguments = new Object[1];

            //Verificacion de duplicidad del "_CtrConsultaHistoricoTasa".
            if (_Pnl_NotCon.Controls.Find("_CtrConsultaHistoricoTasa", false).Length > 0)
            {
                // The cast throws InvalidCastException if a control with that name is not a
                // _Ctrl_Tabs.
                _LMethodArguments[0] = (_Ctrl_Tabs)_Pnl_NotCon.Controls.Find("_CtrConsultaHistoricoTasa", false)[0];
                // Invoke runs the delegate on the UI thread and waits for it, so the removal is
                // done before the new control is built.
                this.Invoke(new MyDelegate_Ctrl_Tabs_Del(DelegateMethod_Ctrl_Tabs_Del), _LMethodArguments);
            }
            //Creando UserControl.
            var _LocalCtrl_Tabs = new _Ctrl_Tabs()
            {
                Name = "_CtrConsultaHistoricoTasa",
                _Descripcion = "Consulta histórico cambio referencial...",
                _Formulario = "T3.Frm_Inf_CambioReferencial",
                _FormularioMdi = _Frm_MdiParent,
                _Parametros = null,
                Dock = DockStyle.Bottom,
            };
            // The same array now carries the new control to the delegate that adds it.
            _LMethodArguments[0] = _LocalCtrl_Tabs;
            //Invoca la creacion del "UserControl" desde window.
            this.Invoke(new MyDelegate_Ctrl_Tabs(DelegateMethod_Ctrl_Tabs1), _LMethodArguments);

        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
