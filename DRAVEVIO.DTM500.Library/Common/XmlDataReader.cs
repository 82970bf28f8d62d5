using System.Xml;

namespace DRAVEVIO.DTM500.Library.Common
{
    /// <summary>Reads settings from an XML file: the value of a key is the text of the first element of that name.</summary>
    public class XmlDataReader
    {
        private readonly XmlDocument document = new XmlDocument();

        public XmlDataReader(string fileName)
        {
            document.XmlResolver = null;
            document.Load(fileName);
        }

        /// <summary>The text of the first element named <paramref name="key"/>; empty when there is none.</summary>
        public string GetValue(string key)
        {
            XmlNodeList nodes = document.GetElementsByTagName(key);
            return nodes.Count == 0 ? string.Empty : nodes[0].InnerText.Trim();
        }
    }
}
