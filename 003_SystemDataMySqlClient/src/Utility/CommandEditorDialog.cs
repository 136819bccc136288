/*
 * A form whose only control is a QueryBuilder filling its client area. CommandEditorTypeEditor
 * reaches the builder through QueryBuilder1 to hand it table names, show the form modally and read
 * its SqlText afterwards.
 */
namespace System.Data.MySqlClient.Utility
{
    internal class CommandEditorDialog : System.Windows.Forms.Form
    {
        [System.Runtime.CompilerServices.AccessedThroughProperty("QueryBuilder1")]
        private QueryBuilder _QueryBuilder1;
        private System.ComponentModel.IContainer components;


        internal virtual QueryBuilder QueryBuilder1 {
            get {
                return this._QueryBuilder1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._QueryBuilder1 != null))
                {
                }
                this._QueryBuilder1 = value;
                if ((this._QueryBuilder1 != null))
                {
                }
            }
        }
        public CommandEditorDialog() :
            base()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose releases the designer container; a finalizer call passes
            // false and skips it.
            if (((disposing == true) && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Dock Fill overrides the 424 by 560 size set below, so the builder takes the form's 424
        /// by 293 client area.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.QueryBuilder1 = new QueryBuilder();
            this.SuspendLayout();
            // 
            // QueryBuilder1
            // 
            this.QueryBuilder1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.QueryBuilder1.Name = "QueryBuilder1";
            this.QueryBuilder1.Size = new System.Drawing.Size(424, 560);
            this.QueryBuilder1.TabIndex = 0;
            // 
            // CommandEditorDialog
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(424, 293);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.QueryBuilder1 });
            this.Name = "CommandEditorDialog";
            this.Text = "CommandEditorDialog";
            this.ResumeLayout(false);

        }
    }
}
