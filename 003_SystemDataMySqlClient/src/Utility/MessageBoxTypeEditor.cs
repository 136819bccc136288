/*
 * A modal property editor that shows a message box, then sets the property to the fixed string
 * "VCR", ignoring the value passed in.
 */
namespace System.Data.MySqlClient.Utility
{
    internal class MessageBoxTypeEditor : System.Drawing.Design.UITypeEditor
    {
        public MessageBoxTypeEditor() :
            base()
        {
        }

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value)
        {
            Microsoft.VisualBasic.Interaction.MsgBox("Hello");
            return "VCR";
        }
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }
    }
}
