namespace Nemetschek.UserCatalog
{
	using System;
	using System.Collections;
	using System.Globalization;
	using System.Windows.Forms;
	using System.Xml.Serialization;
	using System.IO;
	using NemAll_AttribDef;
	using NemAttributList;
	using global::XMLKatalog;

	/// <summary>
	/// AS COM3D
	/// </summary>
	public class XMLKatalog
	{
		/// <summary>
		/// Shared by CallXmlDialog and the report calls; GetComponents works only while it holds a
		/// live dialog.
		/// </summary>
		private static demokatalog mDialog = null;

		/// <summary>
		/// Katalog diyaloğunu açar ve seçilen node'un kod metnini malzeme olarak döndürür.
		/// </summary>
		/// <param name="material">Başlangıçta seçilecek ve sonuçta seçilen malzeme.</param>
		/// <param name="additionalAttributFile">Ek attribute dosyasının yolu.</param>
		/// <returns>Diyalog onaylandıysa true.</returns>
		public static bool CallXmlDialog(ref string material, ref string additionalAttributFile)
		{
			// mDialog is cleared when the call ends, so it never keeps the disposed form.
			using (mDialog = new demokatalog())
			{
				// Otomatik olarak "Örgü Pano B ... " gibi olan listbox item'ını
				// search arasındaki yerine setliyor.
				mDialog.setCodetext(material);

				// Any other result, such as Cancel, falls through and returns false.
				if (mDialog.ShowDialog() == DialogResult.OK)
				{
					// Null when nothing is checked; material then keeps the value passed in.
					TreeNode node = mDialog.getCheckedNode();

					if (node != null)
						material = node.Text; // node'u aktif ediyoruz.
					else
						MessageBox.Show("Malzeme seçmediniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

					mDialog = null;
					// Returns true after OK even when no node was chosen, so callers cannot tell
					// that case from a real pick.
					return true; // uzun süreç tamam.
				}
			}

			mDialog = null;
			return false;
		}

		/// <summary>
		/// Makes a fresh dialog for the report run, replacing any earlier one without disposing it.
		/// </summary>
		public static void StartReportCalculation()
		{
			mDialog = new demokatalog();
			MessageBox.Show("Report Calculation Çalıştı!!!");
		}

		/// <summary>
		/// Frees the report dialog; calling it again is harmless because of the null check.
		/// </summary>
		public static void FinishedReportCalculation()
		{
			if (mDialog != null)
			{
				mDialog.Dispose();
				mDialog = null;
			}
		}

		/// <summary>
		/// True only when a dialog exists, the material is found and a node is checked;
		/// additionalAttributFile is set only then.
		/// </summary>
		public static bool GetComponents(string material, ref string additionalAttributFile)
		{
			if (mDialog != null)
			{
				if (mDialog.setCodetext(material))
				{
					TreeNode node = mDialog.getCheckedNode();

					if (node != null)
					{
						additionalAttributFile = attribXML(node, true);
						// Unchecked again, so the next material's lookup finds its own node first.
						node.Checked = false;
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Loaded once when the class is first used and then shared by every CreateAttribSet call.
		/// </summary>
		private static AttributeDefinitionCollection AllplanAttributes = AttributeDefinitionHandler.GetAttributeDefinitionCollection();

		/// <summary>
		/// Overwrites the same fixed file on each call and returns its path.
		/// </summary>
		private static string attribXML(TreeNode node, bool subEntries)
		{
			MessageBox.Show("attribXML metodu çalıştı.");
			// XML dosyadan yolumuz
			string xmlFile = @"C:\e-Belronex\Belronex_Allplan\AdditionalCatalogData.xml";

			// Elemanlarımız XML olarak oluşturuldu.
			NEM_ATTRIBUTES nemAttributes = new NEM_ATTRIBUTES(); // Oluşturduğumuz XML için ana elemanlarımız için Allplan olarak değilde 
			// C# standardını baz olarak oluşturduk.

			// Assign attributes für sub structures / Attributes für untermodelle zuweisung
			if (subEntries)
			{
				// Only direct children are written, one attribute set each, tagged with position
				// "ORNEK".
				foreach (TreeNode subNode in node.Nodes)
				{
					SortedList attributes = mDialog.getAttributes(subNode);
					if (attributes != null)
						nemAttributes.NEM_ATTRIB_SET.Add(CreateAttribSet(attributes, "ORNEK")); // Fill ATTRIB_SET
				}
			}
			else // Assign attributes für sub main / Attributes hauptmodell einstellung
			{
				SortedList attributes = mDialog.getAttributes(node);
				if (attributes != null)
					nemAttributes.NEM_ATTRIB_SET.Add(CreateAttribSet(attributes, null));
			}

			// The writer is not inside a using block, so if Serialize throws the file stays open.
			XmlSerializer xml = new XmlSerializer(typeof(NEM_ATTRIBUTES));
			TextWriter writer = new StreamWriter(xmlFile);

			xml.Serialize(writer, nemAttributes);
			writer.Close();

			return xmlFile;
		}

		private static NEM_ATTRIB_SET CreateAttribSet(SortedList attributes, string position)
		{
			NEM_ATTRIB_SET attribSet = new NEM_ATTRIB_SET();

			if (position != null)
			{
				NEM_ATTRIB_SETNEM_ATTRIB_C nemAttribC = new NEM_ATTRIB_SETNEM_ATTRIB_C();
				// Fixed attribute number for the position, written as a string attribute ahead of
				// the listed ones.
				nemAttribC.IFNR = 83; // internal attribute ifnr for position / internal attribute ifnr für position
				nemAttribC.VALUE = position;
				attribSet.Items.Add(nemAttribC);
			}

			// SortedList order, so attributes come out sorted by key, not in file order.
			for (int i = 0; i < attributes.Count; i++)
			{
				string attributeText = (string)attributes.GetByIndex(i);
				string keyText = (string)attributes.GetKey(i);

				// The attribute name from the catalogue is looked up by its text among the CAD
				// tool's definitions.
				AttributeDefinition attribDef = AllplanAttributes.GetAttributeDefinitionByText(keyText);

				// Attributes whose definition has Ifnr 0 are left out.
				if (attribDef.Ifnr != 0)
				{
					switch (attribDef.Datatype)
					{
						// 'E' and 'I' are written the same way, with the text value passed through
						// as is.
						case 'E':
						case 'I': // Decimals
							NEM_ATTRIB_SETNEM_ATTRIB_I nemAttribI = new NEM_ATTRIB_SETNEM_ATTRIB_I();
							nemAttribI.IFNR = attribDef.Ifnr;
							nemAttribI.VALUE = attributeText;
							attribSet.Items.Add(nemAttribI);
							break;

						case 'C': // Strings, die nicht in die Indexliste eingetragen werden
							NEM_ATTRIB_SETNEM_ATTRIB_C nemAttribC = new NEM_ATTRIB_SETNEM_ATTRIB_C();
							nemAttribC.IFNR = attribDef.Ifnr;
							nemAttribC.VALUE = attributeText;
							attribSet.Items.Add(nemAttribC);
							break;

						case 'W': // Strings, die in die Indexliste eingetragen werden
							NEM_ATTRIB_SETNEM_ATTRIB_W nemAttribW = new NEM_ATTRIB_SETNEM_ATTRIB_W();
							nemAttribW.IFNR = attribDef.Ifnr;
							nemAttribW.VALUE = attributeText;
							attribSet.Items.Add(nemAttribW);
							break;

						case 'R': // Real
							NEM_ATTRIB_SETNEM_ATTRIB_R nemAttribR = new NEM_ATTRIB_SETNEM_ATTRIB_R();
							nemAttribR.IFNR = attribDef.Ifnr;
							// The catalogue writes numbers with a dot whatever the machine's
							// culture; text that does not parse throws.
							nemAttribR.VALUE = Convert.ToDouble(attributeText, CultureInfo.InvariantCulture);
							attribSet.Items.Add(nemAttribR);
							break;

						case 'D': // Date
							NEM_ATTRIB_SETNEM_ATTRIB_D nemAttribD = new NEM_ATTRIB_SETNEM_ATTRIB_D();
							nemAttribD.IFNR = attribDef.Ifnr;
							nemAttribD.VALUE = Convert.ToDateTime(attributeText, CultureInfo.InvariantCulture);
							attribSet.Items.Add(nemAttribD);
							break;

						// Types F, G and H, and any type not listed, add nothing to the set.
						case 'F':
							break;

						case 'G':
							break;

						case 'H':
							break;
					}
				}
			}

			return attribSet;
		}
	}
}
