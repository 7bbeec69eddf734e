using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;
using UserCatalog = Nemetschek.UserCatalog.XMLKatalog;

namespace XMLKatalog.Tests
{
	public class CallXmlDialogTests
	{
		private static bool Call(DialogResult answer, ref string material, out bool warned)
		{
			string file = null;
			string chosen = material;
			bool result = false;
			warned = ModalAnswer.Run(answer, () => result = UserCatalog.CallXmlDialog(ref chosen, ref file)).Contains("Uyarı");
			material = chosen;
			return result;
		}

		[Fact]
		public void OkReturnsTheCheckedMaterial()
		{
			string material = "Duvar İşleri";
			Assert.True(Call(DialogResult.OK, ref material, out bool warned));
			Assert.Equal("Duvar İşleri", material);
			Assert.False(warned);
		}

		[Fact]
		public void OkWithNothingCheckedWarnsAndKeepsTheMaterial()
		{
			string material = "Çatı İşleri";
			Assert.True(Call(DialogResult.OK, ref material, out bool warned));
			Assert.Equal("Çatı İşleri", material);
			Assert.True(warned);
		}

		[Fact]
		public void CancelReturnsFalse()
		{
			string material = "Duvar İşleri";
			Assert.False(Call(DialogResult.Cancel, ref material, out _));
		}
	}

	public class ReportTests
	{
		private static bool GetComponents(string material, out string file)
		{
			string path = null;
			bool result = false;
			ModalAnswer.Run(DialogResult.OK, () => result = UserCatalog.GetComponents(material, ref path));
			file = path;
			return result;
		}

		[Fact]
		public void WritesOneTypedAttributeSetPerSubEntry()
		{
			// A comma-decimal culture must not change how the catalogue's numbers are read.
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
			ModalAnswer.Run(DialogResult.OK, UserCatalog.StartReportCalculation);
			try
			{
				Assert.True(GetComponents("Duvar İşleri", out string file));

				XElement[] sets = XDocument.Parse(File.ReadAllText(file)).Root.Elements("NEM_ATTRIB_SET").ToArray();
				Assert.Equal(2, sets.Length);
				string[] expected =
				{
					"NEM_ATTRIB_C 83 ORNEK", "NEM_ATTRIB_I 501 2", "NEM_ATTRIB_C 503 m2", "NEM_ATTRIB_I 502 1",
					"NEM_ATTRIB_W 504 Birinci", "NEM_ATTRIB_R 505 12.5", "NEM_ATTRIB_D 506 2012-03-01",
				};
				Assert.Equal(expected, sets[0].Elements().Select(e => e.Name + " " + (string)e.Element("IFNR") + " " + (string)e.Element("VALUE")));

				// The next material in the same run writes its own sub-entries.
				Assert.True(GetComponents("Sıva İşleri", out file));
				Assert.Single(XDocument.Parse(File.ReadAllText(file)).Root.Elements("NEM_ATTRIB_SET"));

				Assert.False(GetComponents("Çatı İşleri", out _));
			}
			finally
			{
				UserCatalog.FinishedReportCalculation();
				Thread.CurrentThread.CurrentCulture = culture;
			}
			Assert.False(GetComponents("Duvar İşleri", out _));
		}
	}
}
