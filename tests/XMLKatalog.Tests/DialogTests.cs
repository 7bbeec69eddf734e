using System.Windows.Forms;
using Xunit;

// The dialogs share one display and the host-facing class keeps its dialog in a static field.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XMLKatalog.Tests
{
	public class DialogTests
	{
		[Fact]
		public void SetCodetextChecksTheFoundNodeAndItsSubEntries()
		{
			using (demokatalog dialog = new demokatalog())
			{
				Assert.True(dialog.setCodetext("Duvar İşleri"));

				TreeNode node = dialog.getCheckedNode();
				Assert.Equal("Duvar İşleri", node.Text);
				Assert.Equal(2, node.Nodes.Count);
				foreach (TreeNode position in node.Nodes)
					Assert.True(position.Checked);

				Assert.False(dialog.setCodetext("Çatı İşleri"));
			}
		}
	}
}
