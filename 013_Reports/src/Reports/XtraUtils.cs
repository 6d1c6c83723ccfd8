using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Reports
{
    /// <summary>Stores the state of grids and trees as XML text, and restores it.</summary>
    public static class XtraUtils
    {
        /// <summary>The grid's layout (its columns) as XML text.</summary>
        public static string XmlToString(GridView view)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                view.SaveLayoutToStream(stream);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>The tree's checked nodes as XML text.</summary>
        public static string XmlToString(TreeList tree)
        {
            return tree.GetAllChecked_TreeNodes(tree.Nodes);
        }

        /// <summary>Restores a grid layout that XmlToString stored; empty text changes nothing.</summary>
        public static void StringToXml(GridView view, string xml)
        {
            if (string.IsNullOrEmpty(xml)) return;
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
                view.RestoreLayoutFromStream(stream);
        }

        /// <summary>Checks the tree nodes that XmlToString stored; empty text changes nothing.</summary>
        public static void StringToXml(TreeList tree, string xml)
        {
            if (string.IsNullOrEmpty(xml)) return;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            foreach (XmlElement e in doc.DocumentElement.ChildNodes.OfType<XmlElement>())
                tree.SetChecked_SelectedTreeNode(tree.Nodes, e.GetAttribute("Event"));
        }

        /// <summary>The checked nodes under nodes, as &lt;Params&gt; with one Event attribute each.</summary>
        public static string GetAllChecked_TreeNodes(this TreeList tree, TreeListNodes nodes)
        {
            StringBuilder xml = new StringBuilder("<Params>");
            foreach (TreeListNode node in nodes.All().Where(n => n.Checked))
                xml.Append("<Param Event=\"").Append(System.Security.SecurityElement.Escape(node.GetDisplayText(0))).Append("\" />");
            return xml.Append("</Params>").ToString();
        }

        /// <summary>Checks every node under nodes whose text is the given event.</summary>
        public static void SetChecked_SelectedTreeNode(this TreeList tree, TreeListNodes nodes, string eventName)
        {
            foreach (TreeListNode node in nodes.All().Where(n => n.GetDisplayText(0) == eventName))
                node.Checked = true;
        }
    }
}
