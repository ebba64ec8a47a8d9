namespace xNormal
{
	using System.Windows.Forms;

	/// <summary>
	/// An item of the 3D viewer's mesh list: the lowpoly grid row it edits, shown by its mesh path.
	/// </summary>
	internal sealed class MyViewer3DTextureComboItem
	{
		private DataGridViewRow m_row;
		private string m_path;

		public MyViewer3DTextureComboItem(DataGridViewRow row, string path)
		{
			m_row = row;
			m_path = path;
		}

		public DataGridViewRow Row
		{
			get { return m_row; }
		}

		public override string ToString()
		{
			return m_path;
		}
	}
}
