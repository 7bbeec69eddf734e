namespace XMLKatalog
{
	using System.Windows.Forms;
	using System.Xml;
	using System.Collections;
	using System.IO;

	/// <summary>
	/// Tree Nodelarinin serialize ve deserialize işlemlerinin yapıldığı sınıftır.
	/// </summary>
	public class OzelKatalogSerializer : CatalogSerializer
	{
		// Katalog ağacındaki node etiketlerimiz
		private const string XmlBaslikTag = "ObvaVex";
		/// <summary>
		/// Each level tag becomes one tree depth; the node's Tag string records which level it came
		/// from until DeserializeTreeView replaces it with the collected attributes.
		/// </summary>
		private const string XmlLvl1NodeTag = "Belronex1";		
		private const string XmlLvl2NodeTag = "Belronex2";
		private const string XmlLvl3NodeTag = "Belronex3";
		private const string XmlLvl4NodeTag = "Belronex4";
		private const string XmlLvl5NodeTag = "Belronex5";
		private const string XmlPozTag = "Position";
		private const string XmlNodeTextAtt = "Codetext";

		/// <summary>
		/// Stays null when the constructor cannot find the file; DeserializeTreeView then reads
		/// nothing.
		/// </summary>
		private string katalog;

		/// <summary>
		/// Katalog ağacının olduğu dosyayı bilgisini set eder.
		/// </summary>
		/// <param name="dosyaAdi">Katalog ağacını içereceği dosya adresi.</param>
		public OzelKatalogSerializer(string dosyaAdi)
		{
			// Dosya.
			if(File.Exists(dosyaAdi))
			{
				// Only an existing file is kept; otherwise the user is told and the object is
				// still built.
				katalog = dosyaAdi;
			}
			else
			{
				MessageBox.Show(dosyaAdi + " dosyası bulunamıyor.");
			}
		}

		public override string hangiDosya()
		{
			return katalog;
		}

		/// <summary>
		/// Dosyadan okunan katalog için ağacı oluşturur ve
		/// oluşturduğu ağacı gösterilen treeView1'e ekler.
		/// </summary>
		public override void DeserializeTreeView(TreeView treeView)
		{
			// Güzel Xml kodlarına sahip olan katalog dosyasına ulaşılmalı.
			if (katalog == null)
				return;

			// Declared outside try so the finally block can close it even if opening the file
			// throws.
			XmlTextReader textReader = null;

			try
			{
				// Ekranda titreme oluyordu. Bu fonksiyonlarla onlar halledildi.
				treeView.BeginUpdate();				

				// Xml deki o canım nodelarla işim olmalı.	
				textReader = new XmlTextReader(katalog);
				// With no resolver, external DTDs and entities are not fetched while reading the
				// catalogue.
				textReader.XmlResolver = null;
				
				//Baktığımız node'un parent node'u
				TreeNode prevNode = null;

				// The loop keeps prevNode as the current open parent: a non-empty element pushes
				// itself and its end tag pops back to the parent.
				while (textReader.Read())
				{
					// xml dosyasında bir tag olacak. <XXXX> gibi.
					if (textReader.NodeType == XmlNodeType.Element)
					{
						// Bu np onemli. Öyle oluyorsa np o node ama hangisi onemli değil. 
						// Eklemeyeceğiz. Xml dosyasına bakılırsa problem tam anlaşılacaktır.
						if(textReader.Name == XmlBaslikTag || textReader.Name == XmlLvl1NodeTag || textReader.Name == XmlLvl2NodeTag || 
						   textReader.Name == XmlLvl3NodeTag || textReader.Name == XmlLvl4NodeTag || textReader.Name == XmlLvl5NodeTag ||
						   textReader.Name == XmlPozTag)
						{
							// İşte ağaçta actıgımız nodelarla işim olacak.
							TreeNode treeNode = new TreeNode();

							// Boş eleman değilse daha altına gir.
							bool isEmptyElement = textReader.IsEmptyElement;
							
							// Level 5 reuses image 1 and the position tag reuses image 4, so icons
							// do not tell those levels apart.
							if (textReader.Name == XmlLvl1NodeTag)
							{							
								treeNode.Tag = XmlLvl1NodeTag;
								treeNode.ImageIndex = 1;
								treeNode.BackColor = System.Drawing.Color.White;
							}
							else if (textReader.Name == XmlLvl2NodeTag)
							{								
								treeNode.Tag = XmlLvl2NodeTag;
								treeNode.ImageIndex = 2;
								treeNode.BackColor = System.Drawing.Color.White;
							}
							else if (textReader.Name == XmlLvl3NodeTag)
							{
								treeNode.Tag = XmlLvl3NodeTag;
								treeNode.ImageIndex = 3;
								treeNode.BackColor = System.Drawing.Color.White;
							}
							else if (textReader.Name == XmlLvl4NodeTag)
							{
								treeNode.Tag = XmlLvl4NodeTag;
								treeNode.ImageIndex = 4;
								treeNode.BackColor = System.Drawing.Color.White;
							}
							else if (textReader.Name == XmlLvl5NodeTag)
							{
								treeNode.Tag = XmlLvl5NodeTag;
								treeNode.ImageIndex = 1;
								treeNode.BackColor = System.Drawing.Color.White;
							}
							else if (textReader.Name == XmlPozTag)
							{
								treeNode.Tag = XmlPozTag;
								treeNode.ImageIndex = 4;
								treeNode.BackColor = System.Drawing.Color.White;
							}
							else if (textReader.Name == XmlBaslikTag)
							{
								// The root's display text is fixed here, but a Codetext attribute
								// on it would still overwrite it.
								treeNode.ImageIndex = 0;
								treeNode.BackColor = System.Drawing.Color.White;
								treeNode.Text = "ObvaVex";
								treeNode.Tag = "root";
							}
							else
							{
								// Unreachable, because the outer condition admits only the tags
								// handled above.
								treeNode.Checked = false;
							}
					
							// Nodemuzun attribute sayısının belirlenmesi
							int attributeCount = textReader.AttributeCount;

							// The attributes other than Codetext are kept as the node's Tag, where
							// getAttributes reads them.
							if (attributeCount > 0)
							{
								SortedList mySL = new SortedList();									

								// Nodemuzdaki attibutelerin listesi
								for (int i = 0; i < attributeCount; i++)
								{
									// Moves the reader onto an attribute; Name and Value now refer
									// to that attribute, not the element.
									textReader.MoveToAttribute(i);

									// A repeated attribute name other than Codetext makes
									// SortedList.Add throw, which ends the whole load.
									SetAttributeValue(treeNode, mySL, textReader.Name, textReader.Value);
								}
								treeNode.Tag = mySL;
							}

							//Şimdi node'le -farklı label'larla vs trafiğe açık hale geliyoruz.
						
							if (prevNode != null)							
								prevNode.Nodes.Add(treeNode);
							else
								treeView.Nodes.Add(treeNode);

							// Birleştirme
							if (!isEmptyElement)
								prevNode = treeNode;
						}
					}

					// Element bitmiş her şey "OK"...
					else if (textReader.NodeType == XmlNodeType.EndElement)
					{
						// Eleman bitmiş yukarı çık...
						if (textReader.Name == XmlLvl1NodeTag || textReader.Name == XmlLvl2NodeTag || textReader.Name == XmlLvl3NodeTag ||
						    textReader.Name == XmlLvl4NodeTag || textReader.Name == XmlLvl5NodeTag || textReader.Name == XmlPozTag)
						{
							// prev nin kendisine eşit yapıyoruz
							//(özyinelemeye benzer)
							if (prevNode.Parent != null)
								prevNode = prevNode.Parent;
						}
					}

					else if (textReader.NodeType == XmlNodeType.XmlDeclaration)
					{
						//Parse the XML declaration (XML tanımlama)                   
					}

					else if (textReader.NodeType == XmlNodeType.None)
					{
						// Ends reading early; the finally block still runs EndUpdate and Close.
						return;
					}

					else if (textReader.NodeType == XmlNodeType.Text)
						prevNode.Nodes.Add(textReader.Value);
				}								
			}
			finally
			{
				// Pairs with BeginUpdate even when parsing throws, so the tree does not stay
				// frozen.
				treeView.EndUpdate();
				if (textReader != null)
					textReader.Close();
			}
		}

		/// <summary>
		/// Node'ların attribute değerlerinden hangisinin ne özelliği 
		/// olduğunu bulup kaydederek set eder.
		/// </summary>
		/// <param name="node">Özelliklerin atanacağı node.</param>
		/// <param name="mySL">Node'un attributelarının takibi için sorted list.</param>
		/// <param name="propertyName">Atama yapılacak özelliğin ismi.</param>
		/// <param name="value">Atanacak değer.</param>
		public override void SetAttributeValue(TreeNode node, SortedList mySL, string propertyName, string value)
		{
			// Codetext is the visible label; every other attribute goes to the list keyed by name.
			if (propertyName == XmlNodeTextAtt)
				node.Text = value;
			else
				mySL.Add(propertyName, value);
		}

		/// <summary>
		/// Ağaçtaki belirli altbaşlığı her iki durum içinde 
		/// (işaretli işaretsiz) bize bildirir.
		/// </summary>
		/// <param name="nodesCollection">Nodelar toplamı.</param>
		/// <param name="state">İşaret durumu.</param>
		public override void CheckSubEntries(TreeNodeCollection nodesCollection, bool state)
		{
			// Recurses before setting the node itself, so a whole subtree ends up in the same
			// state; an empty collection does nothing.
			for (int i = 0; i < nodesCollection.Count; ++i)
			{
				TreeNode node = nodesCollection[i];
				CheckSubEntries(node.Nodes, state);
				node.Checked = state;
			}
		}

		/// <summary>
		/// Aramaya göre istenilen nodu bulur.
		/// </summary>
		/// <param name="nodesCollection">Nodelar toplamı.</param>
		/// <param name="codetext">Aranan kod text'i.</param>
		/// <returns>Bulunan node bilgisi.</returns>
		public override TreeNode FindNode(TreeNodeCollection nodesCollection, string codetext)
		{
			// Depth-first, preorder search; the first match in that order wins when texts repeat.
			for (int i = 0; i < nodesCollection.Count; ++i)
			{
				TreeNode nodeFound = nodesCollection[i];

				// Değerin variyla yokuyla eşleşmesi lazım.
				if (nodeFound.Text.Equals(codetext))
					return nodeFound;

				// Descends into the children only after this node's own text has failed to match.
				nodeFound = FindNode(nodeFound.Nodes, codetext);
				if (nodeFound != null)
					return nodeFound;
			}

			// Null when nothing in the collection or below it matches, including an empty
			// collection.
			return null;
		}

		/// <summary>
		/// Diğer node'lara er geç tekrar ulaşacağımız için node'umuzun değerlerini(attributelarını) 
		/// bazı şartlar sonucu return ederiz.
		/// </summary>
		/// <param name="node">Bilgileri alınacak node.</param>
		/// <returns>Node'un L1,L2,L3,L4,L5 BEZ TOPPREC TOPCOORD COUNTRY gibi atribute bilgilerini barındıran sortedlist.</returns>
		public override SortedList getAttributes(TreeNode node)
		{
			if (node != null && node.Tag != null)
			{
				// Compared by type name, so any class named SortedList passes this check.
				if (node.Tag.GetType().Name.Equals("SortedList"))
				{
					// Nodes built by DeserializeTreeView from an element with attributes carry
					// them here.
					return (SortedList)node.Tag;
				}
				else
					return null;
			}
			else
				return null;
		}
	}
}
