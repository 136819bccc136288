namespace System.Data.MySqlClient.Utility
{
    /// <summary>
    /// Design-time support for MySqlDataAdapter; the plain component designer serves it.
    /// </summary>
    internal class AdapterDesigner : System.ComponentModel.Design.ComponentDesigner
    {
        public AdapterDesigner() :
            base()
        {
        }
    }
}
