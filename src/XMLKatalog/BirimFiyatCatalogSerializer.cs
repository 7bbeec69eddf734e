using System.Collections;
using System.IO;
using System.Windows.Forms;
using System;
using System.Xml;
using System.Drawing ;

namespace XMLKatalog
{
	/// <summary>
	/// Reads a unit price catalog file into a treeview.
	/// </summary>
	public class BirimFiyatCatalogSerializer : CatalogSerializer
	{
		private const string XmlNodeTag = "node";
        private const string XmlBgrTag = "Grup";
        private const string XmlPosTag = "Position";
        private const string XmlKitapTag = "Kitap";
        private const string XmlBaslikTag = "ObvaVex";
        private const string XmlNodeTextAtt = "Codetext";
        private const string XmlNodeTagAtt = "tag";
        private const string XmlNodeImageIndexAtt = "Image";

		private string katalog; 

        /// <summary>
        /// If the file does not exist, katalog stays null, a message box reports it and
        /// DeserializeTreeView reads nothing.
        /// </summary>
        public BirimFiyatCatalogSerializer(string dosyaAdi)
        {
            if (File.Exists(dosyaAdi))
            {
                katalog = dosyaAdi;

            }
            else
            {
                MessageBox.Show(dosyaAdi + " dosyası bulunamıyor.");
            }
        
        }
		public BirimFiyatCatalogSerializer()
		{
            katalog = "C:\\e-Belronex\\Belronex_Allplan\\Çevre ve Şehircilik Bakanlığı_2012.nml";

		}
		public override string hangiDosya()
		{
			return katalog;
		}
		/// <summary>
		/// Deserializes a catalog file to a treeview control.
		/// </summary>
		/// <param name="treeView">
		/// Example: MyWorkingCatalog.DeserializeTreeView(this.treeViewItems);
		/// </param>
		public override void DeserializeTreeView(TreeView treeView)
		{
            if (katalog == null)
                return;

            XmlTextReader xmlReader = null;
            try
            {
                 // Redraw is suspended while nodes are added; the finally block always resumes it,
                 // even if reading throws. Nodes are appended, so existing nodes in treeView are
                 // kept.
                 treeView.BeginUpdate();
                // create new XmlTextReader
                xmlReader = new XmlTextReader(katalog);
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched.
                xmlReader.XmlResolver = null;

                // a tree node reference just to keep track of the lastnode for insertion below
                TreeNode lastNode = null;
				// now start traversing the xml file's 'lines' using xmlReader.Read()
                while (xmlReader.Read())
                {
                    // if the xml node type
                    //   is an Element and ..
                    //      its name is one of the catalog tags (described below - until .. end of this while-loop)
                    if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.Name == XmlBaslikTag || xmlReader.Name == XmlNodeTag || xmlReader.Name == XmlBgrTag || xmlReader.Name == XmlPosTag || xmlReader.Name == XmlKitapTag))
                    {
                        // create a brand new tree node
                        TreeNode newNode = new TreeNode();
						// Must be read before the attribute loop: after MoveToAttribute the reader
						// sits on an attribute, so IsEmptyElement and Name no longer describe the
						// element.
						bool isEmptyElement=xmlReader.IsEmptyElement; // element without closing tag? 


                        // Tag holds the element name as a string and ImageIndex picks the icon per
                        // level; an element with attributes gets them as its Tag below, and an
                        // Image attribute overrides the icon.
                        if (xmlReader.Name == XmlKitapTag)
                        {
                            newNode.Tag = XmlKitapTag;
                            newNode.ImageIndex = 1;
                            newNode.BackColor = Color.White;
                        }
                        else if (xmlReader.Name == XmlBgrTag)
                        {
                            newNode.ImageIndex = 2;
                            newNode.Tag = XmlBgrTag;
                            newNode.BackColor = Color.White;
                        }
                        else if (xmlReader.Name == XmlPosTag)
                        {
                            newNode.ImageIndex = 4;
                            newNode.Tag = XmlPosTag;
                            newNode.BackColor = Color.White;
                        }
                        else if (xmlReader.Name == XmlBaslikTag)
                        {
                            newNode.ImageIndex = 0;
                            newNode.BackColor = Color.White;
                            // A Codetext attribute on this element replaces this default text.
                            newNode.Text = "ObvaVex";
                            newNode.Tag = "root";
                        }

                        else if (xmlReader.Name == XmlNodeTag)
                        {
                            newNode.Tag = XmlNodeTag;
                        }
                        else
                        {
                            newNode.Checked = false;
                        }

                        // added check for any attributes on this xml node
                        // e.g. <catalog name="xxx" price="123"/>
                        // then read all attributes to its newly created treenode
                        int attributeCount = xmlReader.AttributeCount;
                        if (attributeCount > 0)
                        {
                            // A fresh list per element, and XML forbids repeated attribute names
                            // on one element, so the Add below never meets a duplicate key.
                            SortedList mySL = new SortedList();
                            for (int i = 0; i < attributeCount; i++)
                            {
                                // move to desired attribute and set it to new tree node
                                xmlReader.MoveToAttribute(i);
								SetAttributeValue(newNode, mySL, xmlReader.Name, xmlReader.Value);
                            }
                            newNode.Tag = mySL;
                        }

                        // if the lastnode (as of its first reference in this method == null)
                        // insert this new node as root in treeview; otherwise inpersonate as a child for
                        // the last node reference
                        if (lastNode != null)
                            lastNode.Nodes.Add(newNode);
                        else
                            treeView.Nodes.Add(newNode);

						// if the element has content, the following nodes become its children
						if (!isEmptyElement)
						{
							// An empty element produces no EndElement, so making it lastNode would
							// leave later siblings nested under it.
							lastNode = newNode;
						}
                    }
                    else if (xmlReader.NodeType == XmlNodeType.EndElement && (xmlReader.Name == XmlNodeTag || xmlReader.Name == XmlBgrTag || xmlReader.Name == XmlPosTag || xmlReader.Name == XmlKitapTag))
                    {
                        
                        
                        // Closing the ObvaVex tag is not matched above, and a node without a
                        // parent stays lastNode, so closing tags never climb above the top level.
                        if (lastNode.Parent != null)
                            // singularize lastnode reference to its parent treenode, one level 'up'
                            lastNode = lastNode.Parent;
                    }
                    else if (xmlReader.NodeType == XmlNodeType.XmlDeclaration)
                    {
                        // XmlDeclaration found - ex. <?xml version="1.0"?>
                        // continue looping - won't be any treenode children to pair up with this element type
                        continue;
                    }
                    else if (xmlReader.NodeType == XmlNodeType.None)
                    {
                        // Returning here still runs the finally block.
                        return;
                    }
                    else if (xmlReader.NodeType == XmlNodeType.Text)
                    {
                        // XmlNodeType.Text is text between start to end node/tag - e.g. <node>HERE</node>
						lastNode.Nodes.Add(xmlReader.Value);
                    }
                }
            }
            finally
            {
                // always end update and clean up
                treeView.EndUpdate();
                if (xmlReader != null)
                    xmlReader.Close();
            }
		}
        /// <summary>
		/// Helper to set specific properties - attributes - to the new treenode
		/// </summary>
		/// <param name="node">Reference to newly created treenode</param>
		/// <param name="mySL">List collecting the remaining attributes</param>
		/// <param name="propertyName">Name of Attribute</param>
		/// <param name="value">Value of Attribute</param>
		public override void SetAttributeValue(TreeNode node, SortedList mySL, string propertyName, string value)
		{
           
                // Attributes are applied after the element-name defaults, so Codetext and Image
                // override them; a tag attribute is not collected, and the Tag it sets is
                // replaced by the collected list once all attributes are read.
                if (propertyName == XmlNodeTextAtt)
                    node.Text = value;
                else if (propertyName == XmlNodeImageIndexAtt)
                    node.ImageIndex = int.Parse(value);
                else if (propertyName == XmlNodeTagAtt)
                    node.Tag = value;
                else
                {
                    // Collects every other attribute by name.
                    mySL.Add(propertyName, value);
                }

            
		}
        /// <summary>
        /// Recursively check all TreeView subentries of TreeViewCollection
        /// </summary>
        /// <param name="nodesCollection"></param>
        /// <param name="state"></param>
        public override void CheckSubEntries(TreeNodeCollection nodesCollection, bool state)
        {
            // Depth-first: children are set before their parent, and each Checked change raises
            // the tree's check events for that node.
            for (int i = 0; i < nodesCollection.Count; ++i)
            {
                TreeNode node = nodesCollection[i];
                // recursively check for more sub-nodes
                CheckSubEntries(node.Nodes, state);

                // set this one in action
                node.Checked = state;
            }
        }

        /// <summary>
        /// Recursively find a treenode whose text matches the given parameter
        /// </summary>
        /// <param name="nodesCollection"></param>
        /// <param name="codetext"></param>
        /// <returns></returns>
        public override TreeNode FindNode(TreeNodeCollection nodesCollection, string codetext)
        {
            // repeat for the whole collection of nodes
            for (int i = 0; i < nodesCollection.Count; ++i)
            {
                // determine if it's a match
                TreeNode currentNode = nodesCollection[i];
                // Case-sensitive exact match in pre-order, so the first match wins; text nodes
                // added from element content are searched too.
                if (currentNode.Text.Equals(codetext))
                    return currentNode; // found

                // not found; recursively search subentries
                currentNode = FindNode(currentNode.Nodes, codetext);
                if (currentNode != null)
                    return currentNode; // found match in subentries
                
                // not found - repeat with next for all others in this collection of nodes
            }
            // Null when no node in this collection or below matches.
            return null;
        }
        public override SortedList getAttributes(TreeNode node)
        {
            if (node != null && node.Tag != null)
            {
                // Only a Tag whose type is named SortedList is returned, as set for elements
                // with attributes during loading; the string tags of the others yield null.
                if (node.Tag.GetType().Name.Equals("SortedList"))
                    return (SortedList)node.Tag;
                else return null;
            }
            else
            {
                return null;
            }
            
        }

    }
}
