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
            // ShowDialog blocks until the dialog closes. Its result is not read, so the property
            // gets the fixed string whether the user accepts or cancels.
            System.Data.MySqlClient.Utility.CommandEditorDialog CommandEditorDialog = new System.Data.MySqlClient.Utility.CommandEditorDialog();

            CommandEditorDialog.ShowDialog();

            return "VCR";
        }
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }
    }
}
