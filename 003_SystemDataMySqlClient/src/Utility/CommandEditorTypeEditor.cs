namespace System.Data.MySqlClient.Utility
{
    internal class CommandEditorTypeEditor : System.Drawing.Design.UITypeEditor
    {
        public CommandEditorTypeEditor() :
            base()
        {
        }

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value)
        {
            // The tables and their fields come from the edited command's open connection.
            // ShowDialog blocks until the dialog closes; its result is not read, and the property
            // gets the SQL built in the grid, or keeps its value when the grid stayed empty.
            System.Data.MySqlClient.MySqlConnection connection = (System.Data.MySqlClient.MySqlConnection)((System.Data.MySqlClient.MySqlCommand)context.Instance).Connection;
            System.Data.MySqlClient.Utility.CommandEditorDialog CommandEditorDialog = new System.Data.MySqlClient.Utility.CommandEditorDialog();
            CommandEditorDialog.QueryBuilder1.GetFieldList += (ref QueryBuilder.FieldListArgs e) => e.FieldNames = ReadNames(System.Data.MySqlClient.MySqlUtilities.ListFields(connection, connection.Database, e.TableName));
            CommandEditorDialog.QueryBuilder1.TableNames = ReadNames((System.Data.MySqlClient.MySqlDataReader)System.Data.MySqlClient.MySqlUtilities.ListTables(connection, connection.Database));

            CommandEditorDialog.ShowDialog();

            string sql = CommandEditorDialog.QueryBuilder1.SqlText;
            return sql == "" ? value : sql;
        }
        /// <summary>
        /// The first column of every row (a table or field name), then the reader is closed.
        /// </summary>
        private static string[] ReadNames(System.Data.MySqlClient.MySqlDataReader reader)
        {
            System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
            while (reader.Read())
                names.Add(reader.GetString(0));
            reader.Close();
            return names.ToArray();
        }
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }
    }
}
