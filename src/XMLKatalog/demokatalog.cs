namespace XMLKatalog
{
	using System;
	using System.Collections;
	using System.IO;
	using System.Windows.Forms;

	/// <summary>
	/// Katalog diyaloğu: katalog ağacını gösterir, aranan malzemeyi bulur ve işaretler.
	/// </summary>
	public partial class demokatalog : Form
	{
		// Ağacı okuyan ve ağaçta arayan katalog.
		private CatalogSerializer serializer;

		public demokatalog()
		{
			InitializeComponent();

			pictureBox1.Image = Properties.Resources.belronex;
			pictureBox2.Image = Properties.Resources.belronexIletisim;

			// Varsayılan birim fiyat kataloğu.
			katalogYukle(new BirimFiyatCatalogSerializer());
		}

		/// <summary>
		/// Ağacı boşaltır, kataloğu ağaca okur ve dosya adını başlığa yazar.
		/// </summary>
		private void katalogYukle(CatalogSerializer katalog)
		{
			serializer = katalog;
			treeView1.Nodes.Clear();
			serializer.DeserializeTreeView(treeView1);
			Text = serializer.hangiDosya();
		}

		/// <summary>
		/// Kod metnini arama kutusuna yazar; bulunan node'u işaretler ve seçer.
		/// </summary>
		/// <returns>Node bulunduysa true.</returns>
		public bool setCodetext(string codetext)
		{
			textBox1.Text = codetext;

			TreeNode node = serializer.FindNode(treeView1.Nodes, codetext);
			if (node == null)
				return false;

			node.Checked = true;
			treeView1.SelectedNode = node;
			return true;
		}

		/// <summary>
		/// Ağaç sırasındaki ilk işaretli node; yoksa null.
		/// </summary>
		public TreeNode getCheckedNode()
		{
			return ilkIsaretliNode(treeView1.Nodes);
		}

		private static TreeNode ilkIsaretliNode(TreeNodeCollection nodes)
		{
			foreach (TreeNode node in nodes)
			{
				if (node.Checked)
					return node;

				TreeNode altNode = ilkIsaretliNode(node.Nodes);
				if (altNode != null)
					return altNode;
			}

			return null;
		}

		public SortedList getAttributes(TreeNode node)
		{
			return serializer.getAttributes(node);
		}

		// İşaretlenen ya da işareti kaldırılan node'un alt başlıkları da aynı duruma gelir.
		private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
		{
			serializer.CheckSubEntries(e.Node.Nodes, e.Node.Checked);
		}

		private void btnAra_Click(object sender, EventArgs e)
		{
			setCodetext(textBox1.Text);
		}

		// .nml dosyaları birim fiyat, diğerleri özel katalogdur.
		private void btnAc_Click(object sender, EventArgs e)
		{
			if (openFileDialog1.ShowDialog(this) != DialogResult.OK)
				return;

			string dosya = openFileDialog1.FileName;
			if (Path.GetExtension(dosya).Equals(".nml", StringComparison.OrdinalIgnoreCase))
				katalogYukle(new BirimFiyatCatalogSerializer(dosya));
			else
				katalogYukle(new OzelKatalogSerializer(dosya));
		}
	}
}
