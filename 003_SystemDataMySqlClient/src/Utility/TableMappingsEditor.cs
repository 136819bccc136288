namespace System.Data.MySqlClient.Utility
{
    /// <summary>
    /// Modal editor for MySqlDataAdapter.TableMappings: the collection dialog adds, edits and
    /// removes DataTableMapping items.
    /// </summary>
    internal class TableMappingsEditor : System.ComponentModel.Design.CollectionEditor
    {
        public TableMappingsEditor() :
            base(typeof(System.Data.Common.DataTableMappingCollection))
        {
        }
    }
}
