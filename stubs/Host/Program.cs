// Stand-in for the CAD host, which can't be had here: it makes the host's calls to the plug-in
// class Nemetschek.UserCatalog.XMLKatalog and prints what comes back.
namespace Host
{
	using System;
	using System.IO;
	using Nemetschek.UserCatalog;

	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			string material = args.Length > 0 ? args[0] : "";
			string file = null;

			bool chosen = XMLKatalog.CallXmlDialog(ref material, ref file);
			Console.WriteLine("CallXmlDialog: " + chosen + ", material: " + material);

			XMLKatalog.StartReportCalculation();
			bool written = XMLKatalog.GetComponents(material, ref file);
			Console.WriteLine("GetComponents: " + written + ", file: " + file);
			if (written)
				Console.WriteLine(File.ReadAllText(file));
			XMLKatalog.FinishedReportCalculation();
		}
	}
}
