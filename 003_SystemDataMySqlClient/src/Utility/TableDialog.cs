using System.Windows.Forms;

namespace System.Data.MySqlClient.Utility
{
	/// <summary>
	/// One field box of the query builder: the table name as caption, its fields below as
	/// checkable nodes. Every tick or untick is handed to SelectionHandler.
	/// </summary>
	internal partial class TableDialog : UserControl
	{
		public struct TableSelection
		{
			public bool IsChecked;
			public string NodeText;
			public string Caption;
		}

		public delegate void SelectionCallback(TableSelection selection);

		private SelectionCallback _SelectionHandler;

		public TableDialog()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		public string Caption
		{
			get { return CaptionLabel.Text; }
			set { CaptionLabel.Text = value; }
		}

		/// <summary>
		/// Replaces the listed fields; null leaves the box empty.
		/// </summary>
		public string[] Nodes
		{
			set
			{
				FieldTree.Nodes.Clear();
				if (value != null)
				{
					foreach (string Name in value)
						FieldTree.Nodes.Add(Name);
				}
			}
		}

		public SelectionCallback SelectionHandler
		{
			set { _SelectionHandler = value; }
		}

		private void FieldTree_AfterCheck(object sender, TreeViewEventArgs e)
		{
			if (_SelectionHandler != null)
			{
				TableSelection selection = new TableSelection();
				selection.IsChecked = e.Node.Checked;
				selection.NodeText = e.Node.Text;
				selection.Caption = Caption;
				_SelectionHandler(selection);
			}
		}
	}
}
