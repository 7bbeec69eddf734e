/*
 * Supplies default virtual members for catalog readers that load a file into a TreeView, and
 * subclasses override them. Each default except hangiDosya only shows a fixed message box, and
 * every default that returns a value returns null.
 */
using System.Windows.Forms;
using System.Collections;

namespace XMLKatalog
{
    public class CatalogSerializer
    {
        public virtual void DeserializeTreeView(TreeView treeview) 
        {
            MessageBox.Show("Test1");
        }
        public virtual void SetAttributeValue(TreeNode node, SortedList mySL, string propertyName, string value) 
        {
            MessageBox.Show("Test2");
        }
        public virtual void CheckSubEntries(TreeNodeCollection nodesCollection, bool state) 
        {
            MessageBox.Show("Test3");
        }
        public virtual TreeNode FindNode(TreeNodeCollection nodesCollection, string codetext) 
        {
            MessageBox.Show("Test4");
            return null ;
        }
        public virtual SortedList getAttributes(TreeNode node) 
        {
            MessageBox.Show("Test5");
            return null;
        }
        /// <summary>
        /// Unlike the other defaults, this one shows no message, so callers simply receive null.
        /// </summary>
        public virtual string hangiDosya() 
        {
 
            return null;
        }
    }
}
