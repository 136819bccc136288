using System.Windows.Forms;

namespace TELMELIX
{
    /// <summary>
    /// Delegados con los que la carga de la pantalla de inicio, que corre en un hilo del pool,
    /// pide al hilo de la ventana que agregue, cambie o quite sus controles.
    /// </summary>
    public delegate void MyDelegate_Ctrl_LinkForm(_Ctrl_LinkForm _Pr_MyControl);
    public delegate void MyDelegate_Ctrl_Tabs(_Ctrl_Tabs _Pr_MyControl);
    public delegate void MyDelegate_Ctrl_Tabs_Del(_Ctrl_Tabs _Pr_MyControl);
    public delegate void MyDelegate_Ctrl_Tabs_Change(_Ctrl_Tabs _Pr_MyControl, string _Pr_Str_Descrip);
    public delegate void MyDelegate_Ctrl_Habilitar(Control _Pr_MyControl, bool _Pr_Sw);
}
