/*
 * Hosts the favourite-link and tab panels of a window inside a Frm_Padre parent. _Mtd_DsTabs reads
 * the current user's tabs from the database, and _Mtd_Cargar_Favoritos turns the user group's
 * favourite menu ids into link controls that point at items of the parent's menu strip. The
 * favourites loader's signature matches WaitCallback, so it can run off the UI thread. For that
 * case the DelegateMethod_* members serve as Invoke targets, so panels and buttons are only
 * changed on the thread that created the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Threading;

namespace TELMELIX
{
    public partial class Frm_Contenedor : Form
    {
        public Frm_ConteoInventario _Frm_Conteo;
        /// <summary>
        /// Filled by _Mtd_DsTabs with one ctabs column per row, holding the tabs of the logged-in
        /// user's group.
        /// </summary>
        private DataSet _Ds_FrmTabs;
        /// <summary>
        /// Set only by the one-argument constructor and later cast to Frm_Padre, so favourites can
        /// only be loaded by instances built with that constructor.
        /// </summary>
        private Form _Frm_MdiParent;

        /// <summary>
        /// Same delegate type as _Mtd_Cargar_Favoritos, whose object parameter it carries.
        /// </summary>
        private WaitCallback _async_Favoritos;
        public WaitCallback _async_Default;

        private TELMELIX.CLASES._Cls_Varios_Metodos myUtilidad = new TELMELIX.CLASES._Cls_Varios_Metodos(true);
        public bool _Bol_Inventario = false;
        private int _Int_Heigth = 0;
        private int _Int_0 = 0, _Int_1 = 0, _Int_2 = 0, _Int_3 = 0, _Int_4 = 0, _Int_5 = 0, _Int_6 = 0, _Int_7 = 0, _Int_8 = 0, _Int_9 = 0,
           _Int_10 = 0, _Int_11 = 0, _Int_12 = 0, _Int_13 = 0, _Int_14 = 0, _Int_15 = 0, _Int_16 = 0, _Int_17 = 0, _Int_18 = 0, _Int_19 = 0,
           _Int_20 = 0, _Int_21 = 0, _Int_22 = 0, _Int_23 = 0, _Int_24 = 0, _Int_25 = 0, _Int_26 = 0, _Int_27 = 0, _Int_28 = 0, _Int_29 = 0,
           _Int_30 = 0, _Int_31 = 0, _Int_32 = 0, _Int_33 = 0, _Int_34 = 0, _Int_35 = 0, _Int_36 = 0, _Int_37 = 0, _Int_38 = 0, _Int_39 = 0,
           _Int_40 = 0, _Int_41 = 0, _Int_42 = 0, _Int_43 = 0, _Int_44 = 0, _Int_45 = 0, _Int_46 = 0, _Int_47 = 0, _Int_48 = 0, _Int_49 = 0,
           _Int_50 = 0, _Int_51 = 0, _Int_52 = 0, _Int_53 = 0, _Int_54 = 0, _Int_55 = 0, _Int_56 = 0, _Int_57 = 0, _Int_58 = 0, _Int_59 = 0,
           _Int_60 = 0, _Int_61 = 0, _Int_62 = 0, _Int_63 = 0, _Int_64 = 0, _Int_65 = 0, _Int_66 = 0, _Int_67 = 0, _Int_68 = 0, _Int_69 = 0,
           _Int_70 = 0, _Int_71 = 0, _Int_72 = 0, _Int_73 = 0, _Int_74 = 0, _Int_75 = 0, _Int_76 = 0, _Int_77 = 0, _Int_78 = 0, _Int_79 = 0,
           _Int_80 = 0, _Int_81 = 0, _Int_82 = 0, _Int_83 = 0, _Int_84 = 0, _Int_85 = 0, _Int_86 = 0, _Int_87 = 0, _Int_88 = 0, _Int_89 = 0,
           _Int_90 = 0, _Int_91 = 0, _Int_92 = 0, _Int_93 = 0, _Int_94 = 0, _Int_95 = 0, _Int_96 = 0, _Int_97 = 0, _Int_98 = 0, _Int_99 = 0,
           _Int_100 = 0, _Int_101 = 0, _Int_102 = 0, _Int_ControlFalla = -1, _Int_103 = 0, _Int_104 = 0, _Int_105 = 0, _Int_106 = 0, _Int_107 = 0,
           _Int_108 = 0, _Int_109 = 0, _Int_110 = 0, _Int_111 = 0, _Int_112 = 0, _Int_113 = 0, _Int_114 = 0, _Int_115 = 0, _Int_116 = 0, _Int_117 = 0,
           _Int_118 = 0, _Int_119 = 0, _Int_120 = 0, _Int_121 = 0, _Int_122 = 0, _Int_123 = 0, _Int_124 = 0, _Int_125 = 0, _Int_126 = 0, _Int_127 = 0,
           _Int_129 = 0, _Int_130 = 0, _Int_131 = 0, _Int_132 = 0, _Int_133 = 0, _Int_134 = 0, _Int_135 = 0, _Int_136 = 0, _Int_137 = 0, _Int_138 = 0,
           _Int_139 = 0, _Int_140 = 0, _Int_141 = 0, _Int_142 = 0, _Int_143 = 0, _Int_144 = 0, _Int_145 = 0, _Int_146 = 0, _Int_147 = 0, _Int_148 = 0,
           _Int_149 = 0, _Int_150 = 0, _Int_151 = 0, _Int_152 = 0;
        public bool _Bol_CnnSw = false;
        private string _Str_Comps = "";
        private DataSet _Ds_AuxTabs = new DataSet();
        public bool _Bol_CierreCajaActivado = false;
        private bool _Bol_DebeActualizar = false;
        private Frm_Inicio _Frm_Inicio = new Frm_Inicio();
        private int _G_Int_FormAdvertencia = 0;
        private clslibraryconssa._Cls_Formato _G_Cls_Formato = new clslibraryconssa._Cls_Formato("es-VE");
        private DataSet _Ds_CierreCaja;
        private Frm_BloqueoPorCierreC _FrmBloqueoCierre;
        private bool _Bool_Boleano = false;
        private SqlDataAdapter _MyDa;
        public bool _Bol_CambioComp = false;

        private Panel panel1;
        private Panel panel2;
        private Label label2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private Label label1;
        private Panel panel8;
        public System.Windows.Forms.Timer _Tm_Tiempo;
        public Button button1;
        private ImageList _LstImg_Main;
        public Panel _Pnl_Contenedor;
        public Panel _Pnl_ContenedorF;
        private ToolTip _TtipNotificador;
        private Label _Lbl_AlertaVersion;
        private Panel panel7;
        private Label _Lbl_Comp;
        private Button _Bt_CambiarComp;
        private Label _Lbl_NotCon;
        private Label _Lbl_ActSis;
        private Label _Lbl_NotCorp;
        private Panel _Pnl_NotCon;
        private Panel _Pnl_ActSis;
        private Panel _Pnl_NotCorp;
        private IContainer components = null;
        #region Constructors
        public Frm_Contenedor()
        {            
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run before the label assignment because it creates _Lbl_Comp.
        /// </summary>
        public Frm_Contenedor(Form _P_Frm_MdiParent)
        {
            this._Frm_MdiParent = _P_Frm_MdiParent;
            InitializeComponent();
            // Both parts are trimmed and joined with " - ", so a code "01 " and a name " Central"
            // show as "01 - Central".
            _Lbl_Comp.Text = Frm_Padre._Str_Comp.Trim() +" - "+ this._Mtd_NombComp().Trim();
        }
        #endregion

        #region Methods
        private void _Mtd_DsTabs()
        {            
            // The join matches the user's group to TTABS rows, and cdelete = 0 drops deleted
            // users, which leaves the result empty for them. Single quotes are doubled, so a user
            // O'Neil becomes O''Neil inside the literal, and a null user name is searched as an
            // empty string.
            string _Str_Query = "SELECT TTABS.ctabs FROM TUSER INNER JOIN TTABS ON TUSER.cgroup = TTABS.cgroup WHERE TUSER.cdelete = 0 and " +
                "TUSER.cuser='" + (Frm_Padre._Str_Use ?? "").Replace("'", "''") + "'";
            this._Ds_FrmTabs = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Query);
        }
        /// <summary>
        /// Delegado para asignar un valor a el control _Pnl_ContenedorF
        /// </summary>
        /// <param name="_Pr_MyControl">Parámetro que será asignado al control.</param> 
        public void DelegateMethod_Ctrl_LinkForm(_Ctrl_LinkForm _Pr_MyControl)
        {
            // Runs on the UI thread when _Mtd_Cargar_Favoritos reaches it through Invoke.
            this._Pnl_ContenedorF.Controls.Add(_Pr_MyControl);
        }
        private void _Mtd_Cargar_Favoritos(object param)
        {
            // A null group is searched as an empty string, and only rows whose c_favorito is '1'
            // count as favourites.
            string _Str_QueryFav = "select c_menuId from TMENUGROUP where cgroup='" + (Frm_Padre._Str_UserGroup ?? "").Replace("'", "''") + "' and c_favorito='1'";
            DataSet _Ds_ResulFav = this._Mtd_GetDataSet(_Str_QueryFav);
            foreach (DataRow _Dr_FilaFav in _Ds_ResulFav.Tables[0].Rows)
            {
                // The search takes all nested menu levels; a stored menu id with no matching item is
                // skipped silently, so stale favourites never create a link.
                ToolStripItem[] _Items_Menu = _Mtd_BuscarMenu(((Frm_Padre)this._Frm_MdiParent).menuStrip1.Items, _Dr_FilaFav[0].ToString());
                if (_Items_Menu.Length > 0)
                {
                    _Ctrl_LinkForm _Ctrl_Lnk = new _Ctrl_LinkForm();
                    // When several menu items share the stored name, the first one in depth-first
                    // order gives both the link text and its target item.
                    _Ctrl_Lnk._Descripcion = _Items_Menu[0].Text;
                    _Ctrl_Lnk._Menu = _Items_Menu[0];
                    _Ctrl_Lnk.Dock = DockStyle.Top;

                    // InvokeRequired is true when the loader runs on a thread other than the
                    // form's. Invoke then blocks until the add has finished on the UI thread, so
                    // the links are added in row order.
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new MyDelegate_Ctrl_LinkForm(DelegateMethod_Ctrl_LinkForm), _Ctrl_Lnk);
                    }
                    else
                        this._Pnl_ContenedorF.Controls.Add(_Ctrl_Lnk);
                }
            }
        }
        /// <summary>
        /// Las opciones del menú con ese nombre, en todos sus niveles (en Mono,
        /// ToolStripItemCollection.Find no baja a los submenús).
        /// </summary>
        private static ToolStripItem[] _Mtd_BuscarMenu(ToolStripItemCollection _P_Items, string _P_Str_Nombre)
        {
            // The search is depth-first: an item comes before its descendants, and siblings keep
            // collection order. For example, if menu A has a child B named "x" and the later
            // top-level C is also named "x", the result is [B, C]. Recursion enters only
            // ToolStripDropDownItem entries, and an empty collection yields an empty array.
            return _P_Items.Cast<ToolStripItem>().SelectMany(i => (i.Name == _P_Str_Nombre ? new[] { i } : new ToolStripItem[0])
                .Concat(i is ToolStripDropDownItem ? _Mtd_BuscarMenu(((ToolStripDropDownItem)i).DropDownItems, _P_Str_Nombre) : new ToolStripItem[0])).ToArray();
        }
        /// <summary>
        /// Delegado para eliminar el control recibido
        /// </summary>
        /// <param name="_Pr_MyControl">Parámetro que será eliminado.</param> 
        public void DelegateMethod_Ctrl_Tabs_Del(_Ctrl_Tabs _Pr_MyControl)
        {
            // Disposing a WinForms control also removes it from its parent's Controls, so the tab
            // leaves its panel without an explicit Remove.
            _Pr_MyControl.Dispose();
        }
        /// <summary>
        /// Delegado para actualizar la descripción del control recibido
        /// </summary>
        /// <param name="_Pr_MyControl">Parámetro que será objeto.</param> 
        public void DelegateMethod_Ctrl_Tabs_Change(_Ctrl_Tabs _Pr_MyControl, string _Pr_Str_Descrip)
        {
            // Takes two arguments, so a caller using Invoke must pass the control first and the
            // new text second.
            _Pr_MyControl._Descripcion = _Pr_Str_Descrip;
        }
        /// <summary>
        /// Delegado para asignar un valor a el control _Pnl_Contenedor
        /// </summary>
        /// <param name="_Pr_MyControl">Parámetro que será asignado al control.</param> 
        public void DelegateMethod_Ctrl_Tabs(_Ctrl_Tabs _Pr_MyControl)
        {
            // Adds tabs to _Pnl_Contenedor, while DelegateMethod_Ctrl_Tabs1 below targets
            // _Pnl_NotCon instead.
            this._Pnl_Contenedor.Controls.Add(_Pr_MyControl);
        }
        public void DelegateMethod_Ctrl_Tabs1(_Ctrl_Tabs _Pr_MyControl)
        {
            this._Pnl_NotCon.Controls.Add(_Pr_MyControl);
        }

        /// <summary>
        /// Delegado para habilitar o deshabilitar controles
        /// </summary>
        /// <param name="_Pr_MyControl">Parámetro que será que almacenara el control a habilitar o deshabilitar.</param>
        /// <param name="_Pr_Sw">Parámetro que será que almacenara el booleano que activara el control o lo desactivara.</param> 
        public void DelegateMethod_Ctrl_Habilitar(Control _Pr_MyControl, bool _Pr_Sw)
        {
            // Only the control named button1 gets an image change. Its ImageList is set on each
            // call before the index, so the index always refers to _LstImg_Main: enabling picks
            // image 1 and disabling picks image 0.
            if (_Pr_MyControl.Name == "button1")
            {
                ((Button)_Pr_MyControl).ImageList = this._LstImg_Main;
                if (_Pr_Sw == true)
                {
                    ((Button)_Pr_MyControl).ImageIndex = 1;
                }
                else
                {
                    ((Button)_Pr_MyControl).ImageIndex = 0;
                }
            }
            // Applies to every control passed in, button1 included, after any image change.
            _Pr_MyControl.Enabled = _Pr_Sw;
        }
        #endregion
    }
}
