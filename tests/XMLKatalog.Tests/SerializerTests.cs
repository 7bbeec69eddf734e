using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace XMLKatalog.Tests
{
	public class BirimFiyatCatalogSerializerTests
	{
		private static TreeView Load(BirimFiyatCatalogSerializer serializer)
		{
			TreeView treeView = new TreeView();
			serializer.DeserializeTreeView(treeView);
			return treeView;
		}

		[Fact]
		public void NestsTheElementsAsInTheFile()
		{
			TreeNode root = Assert.Single(Load(new BirimFiyatCatalogSerializer()).Nodes.Cast<TreeNode>());
			Assert.Equal("ObvaVex", root.Text);

			TreeNode kitap = Assert.Single(root.Nodes.Cast<TreeNode>());
			Assert.Equal(new[] { "Duvar İşleri", "Sıva İşleri" }, kitap.Nodes.Cast<TreeNode>().Select(n => n.Text));

			TreeNode grup = kitap.Nodes[0];
			Assert.Equal(new[] { "04.411/1 Tuğla duvar", "04.411/2 Gazbeton duvar" }, grup.Nodes.Cast<TreeNode>().Select(n => n.Text));
			Assert.Empty(grup.Nodes[0].Nodes);
		}

		[Fact]
		public void AppliesCodetextImageAndTagAndKeepsTheOtherAttributes()
		{
			BirimFiyatCatalogSerializer serializer = new BirimFiyatCatalogSerializer();
			TreeView treeView = Load(serializer);

			TreeNode tugla = serializer.FindNode(treeView.Nodes, "04.411/1 Tuğla duvar");
			Assert.Equal(3, tugla.ImageIndex);
			SortedList attributes = serializer.getAttributes(tugla);
			Assert.Equal(new[] { "Aciklama", "Adet", "Birim", "Durum", "Kalite", "Miktar", "Tarih", "Uretici" }, attributes.Keys.Cast<string>());
			Assert.Equal("12.5", attributes["Miktar"]);

			TreeNode gazbeton = serializer.FindNode(treeView.Nodes, "04.411/2 Gazbeton duvar");
			Assert.Equal(4, gazbeton.ImageIndex);
			Assert.DoesNotContain("tag", serializer.getAttributes(gazbeton).Keys.Cast<string>());
		}
	}

	public class OzelKatalogSerializerTests
	{
		[Fact]
		public void NestsTheFiveLevelsAndKeepsThePositionsAttributes()
		{
			OzelKatalogSerializer serializer = new OzelKatalogSerializer("OzelKatalog.xml");
			TreeView treeView = new TreeView();
			serializer.DeserializeTreeView(treeView);

			TreeNode node = Assert.Single(treeView.Nodes.Cast<TreeNode>());
			foreach (string level in new[] { "Yapı Malzemeleri", "Kagir Malzemeler", "Tuğlalar", "Delikli Tuğlalar", "Yatay Delikli" })
			{
				node = Assert.Single(node.Nodes.Cast<TreeNode>());
				Assert.Equal(level, node.Text);
			}
			Assert.Equal(new[] { "YD 19x19x13,5", "YD 19x19x8,5" }, node.Nodes.Cast<TreeNode>().Select(n => n.Text));

			SortedList attributes = serializer.getAttributes(node.Nodes[0]);
			Assert.Equal(new[] { "Adet", "Birim", "Kalite", "Miktar", "Tarih" }, attributes.Keys.Cast<string>());
			Assert.Equal("1000", attributes["Adet"]);
		}

		[Fact]
		public void AMissingFileIsReportedAndLoadsNothing()
		{
			foreach (Func<CatalogSerializer> create in new Func<CatalogSerializer>[]
				{ () => new OzelKatalogSerializer("Yok.xml"), () => new BirimFiyatCatalogSerializer("Yok.nml") })
			{
				CatalogSerializer serializer = null;
				// The message box that reports the missing file.
				Assert.Single(ModalAnswer.Run(DialogResult.OK, () => serializer = create()));

				TreeView treeView = new TreeView();
				serializer.DeserializeTreeView(treeView);
				Assert.Empty(treeView.Nodes);
			}
		}
	}
}
