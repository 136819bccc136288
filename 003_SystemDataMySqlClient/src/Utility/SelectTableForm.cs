using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace System.Data.MySqlClient.Utility
{
	internal class SelectTableForm : Form
	{
		public delegate void AddTableHandler(string TableName);
		
		public virtual event AddTableHandler AddTable;

		public delegate void RemoveTableHandler(string TableName);
		
		public virtual event RemoveTableHandler RemoveTable;
		
		internal virtual CheckedListBox TableList
		{
			get { return _TableList; }
			// Swapping the list detaches the handler from the old control before attaching it to
			// the new one, so only the current list raises ItemCheck here.
			set { if (_TableList != null) { _TableList.ItemCheck -= TableList_ItemCheck; }  _TableList = value; if (_TableList != null) { _TableList.ItemCheck += TableList_ItemCheck; } }
		}
		
		public void LoadTables(string[] DataSource)
		{
			// Clearing first means a null source leaves an empty list rather than the previous
			// tables.
			TableList.Items.Clear();
			if (DataSource == null)
				return;
			foreach (string Name in DataSource)
				TableList.Items.Add(Name);
		}
		
		public SelectTableForm()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();

		}
		
		//Form overrides dispose to clean up the component list.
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
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this.TableList = new System.Windows.Forms.CheckedListBox();
			this.SuspendLayout();
			// 
			// TableList
			// 
			this.TableList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TableList.Location = new System.Drawing.Point(0, 0);
			this.TableList.Name = "TheTableList";
			this.TableList.Size = new System.Drawing.Size(120, 124);
			this.TableList.TabIndex = 0;
			// 
			// SelectTable
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(120, 125);
			this.Controls.Add(this.TableList);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectTable";
			this.ShowInTaskbar = false;
			this.Text = "SelectTable";
			this.ResumeLayout(false);
		}
		
		private CheckedListBox _TableList;
		/// <summary>
		/// ItemCheck fires before the check state changes and for both checking and unchecking;
		/// this handler raises RemoveTable when an item is unchecked and AddTable otherwise.
		/// </summary>
		private void TableList_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			if (e.NewValue == CheckState.Unchecked)
			{
				if (RemoveTable != null)
				{
					RemoveTable(Conversions.ToString(TableList.Items[e.Index]));
				}
			}
			else if (AddTable != null)
			{
				AddTable(Conversions.ToString(TableList.Items[e.Index]));
			}
		}
	}
}
