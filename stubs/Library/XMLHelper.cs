// Stand-in for the maker's XML helper (DRAVEVIO.DTM500.Library.XMLHelper): finds the elements of
// a config file and reads their text.
using System.Collections.Generic;
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Element look-ups in an XML document.</summary>
    public static class XMLHelper
    {
        /// <summary>The child elements of a name under the document's root element of a name.</summary>
        public static XmlNode[] GetSpecificNode(XmlDocument document, string rootName, string nodeName)
        {
            List<XmlNode> nodes = new List<XmlNode>();
            XmlElement root = document.DocumentElement;
            if (root != null && root.Name == rootName)
                foreach (XmlNode node in root.ChildNodes)
                    if (node.NodeType == XmlNodeType.Element && node.Name == nodeName)
                        nodes.Add(node);
            return nodes.ToArray();
        }

        /// <summary>The first child element of a name, or null.</summary>
        public static XmlNode GetSpecificNode(XmlNode node, string nodeName)
        {
            return node[nodeName];
        }

        /// <summary>The text of an element.</summary>
        public static string GetNodeValue(XmlNode node)
        {
            return node.InnerText.Trim();
        }
    }
}
