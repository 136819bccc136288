namespace System.Data.MySqlClient.Utility
{
	internal partial class TableDialog
	{
		//UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label CaptionLabel;
		private System.Windows.Forms.TreeView FieldTree;

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.CaptionLabel = new System.Windows.Forms.Label();
			this.FieldTree = new System.Windows.Forms.TreeView();
			this.SuspendLayout();
			// 
			// CaptionLabel
			// 
			this.CaptionLabel.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.CaptionLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.CaptionLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.CaptionLabel.Name = "TheCaption";
			this.CaptionLabel.Size = new System.Drawing.Size(136, 16);
			this.CaptionLabel.TabIndex = 0;
			// 
			// FieldTree
			// 
			this.FieldTree.CheckBoxes = true;
			this.FieldTree.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FieldTree.Name = "TheFields";
			this.FieldTree.ShowLines = false;
			this.FieldTree.ShowRootLines = false;
			this.FieldTree.TabIndex = 1;
			this.FieldTree.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.FieldTree_AfterCheck);
			// 
			// TableDialog
			// 
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.FieldTree);
			this.Controls.Add(this.CaptionLabel);
			this.Name = "TableDialog";
			this.Size = new System.Drawing.Size(136, 112);
			this.ResumeLayout(false);
		}
	}
}
