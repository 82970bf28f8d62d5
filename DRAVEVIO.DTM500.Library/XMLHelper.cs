/*
 * Static helpers for reading and editing XML nodes, where most null or empty arguments produce an
 * empty string, null or an empty array. Child nodes are matched by exact Name in two passes:
 * GetCountForChildNodes sizes the array, then GetChildNodes fills it. GetSpecificNode and
 * GetSpecificNodeFromXPath build on those two passes. GetSpecificNodeFromXPath walks a
 * slash-separated path and returns the first node at its end whose text equals a value. SortNodes
 * reorders an array in place by the text of a named child.
 */
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
  public sealed class XMLHelper
  {
    private static string strComponentName = "XMLHelper";

    private XMLHelper()
    {
    }

    public static string GetNodeValue(XmlNode node)
    {
      if (node == null)
        return "";
      return node.InnerText.Trim();
    }

    public static void SetNodeValue(XmlNode node, string strNewValue)
    {
      if (node == null)
        return;
      node.InnerText = strNewValue;
    }

    public static XmlNode GetSpecificNode(XmlNode node, string strNodeNamePath)
    {
      if (node == null)
        return null;
      else if (node.HasChildNodes)
      {
        // The path is evaluated as XPath relative to node, and a node with no children yields null
        // without evaluating it.
        return node.SelectSingleNode(strNodeNamePath);
      }
      return null;
    }

    public static XmlNode[] GetSpecificNode(XmlDocument xd, string strNodeNamePath, string strNodeName)
    {
      if (xd == null)
        return new XmlNode[0];
      else if (string.IsNullOrEmpty(strNodeNamePath))
        return new XmlNode[0];
      else if (string.IsNullOrEmpty(strNodeName))
        return new XmlNode[0];
      else
      {
        XmlNode rootNode = xd.SelectSingleNode(strNodeNamePath);
        // Empty arguments give an empty array, but a missing root or no matching children gives
        // null, so callers must check both.
        if (rootNode == null)
          return null;
        else
        {
          if (strNodeName.Length <= 0)
            return new XmlNode[] { rootNode };

          int iCount = 0;
          iCount = GetCountForChildNodes(rootNode.ChildNodes, strNodeName);

          if (iCount == 0)
            return null;

          XmlNode[] arrNodes = new XmlNode[iCount];
          arrNodes = GetChildNodes(rootNode.ChildNodes, strNodeName);
          return arrNodes;
        }
      }
    }

    public static int GetCountForChildNodes(XmlNodeList node, string str)
    {
      if (node == null)
        return 0;
      else if (string.IsNullOrEmpty(str))
        return 0;
      else
      {
        int iCount = 0;
        foreach (XmlNode tmpNode in node)
        {
          // Name includes any prefix, and the comparison is case-sensitive.
          if (tmpNode.Name == str)
          {
            iCount = iCount + 1;
          }
        }

        return iCount;
      }
    }

    public static XmlNode GetSpecificNodeFromXPath(XmlNode parentNode, string strXpathToReqNode, string strReqNodeValue)
    {
      if (parentNode == null)
        return null;
      else if (string.IsNullOrEmpty(strXpathToReqNode))
        return null;
      else if (string.IsNullOrEmpty(strReqNodeValue))
        return null;
      else
      {
        // For "a/b/c", strReqNode becomes "a" and "b/c" is passed to each matching child in
        // document order, until "c" is the last segment; the first hit wins.
        int iPos = strXpathToReqNode.IndexOf("/", 0);
        if (iPos == -1)
        {
          if (strXpathToReqNode.Length == 0)
            return null;
        }
        string strReqNode;
        if (iPos != -1)
          strReqNode = strXpathToReqNode.Substring(0, iPos);
        else
          strReqNode = strXpathToReqNode;

        if (iPos != -1)
          strXpathToReqNode = strXpathToReqNode.Substring(iPos + 1);
        else
          strXpathToReqNode = null;

        if (strXpathToReqNode == null)
        {
          // The last segment is resolved with SelectNodes, so every node matching that name is tested.
          if (!parentNode.HasChildNodes)
            return null;
          XmlNodeList lastNodes = parentNode.SelectNodes(strReqNode);
          if (lastNodes != null)
            foreach (XmlNode tempNode in lastNodes)
              if (string.CompareOrdinal(tempNode.InnerText, strReqNodeValue) == 0)
                return tempNode;
          return null;
        }
        else
        {
          XmlNode[] arrTmp = GetChildNodes(parentNode.ChildNodes, strReqNode);

          if (arrTmp == null)
            return null;

          int iNodeCnt = 0;
          for (iNodeCnt = 0; iNodeCnt < arrTmp.Length; iNodeCnt++)
          {
            XmlNode tempNode = GetSpecificNodeFromXPath(arrTmp[iNodeCnt], strXpathToReqNode, strReqNodeValue);
            if (tempNode != null)
              return tempNode;
          }

          return null;
        }
      }
    }

    public static XmlNode[] GetChildNodes(XmlNodeList node, string str)
    {
      if (node == null)
        return new XmlNode[0];
      else if (string.IsNullOrEmpty(str))
        return new XmlNode[0];
      else
      {
        int iCount = 0;
        iCount = GetCountForChildNodes(node, str);

        // No matching node returns null rather than an empty array.
        if (iCount == 0)
          return null;

        XmlNode[] arrTmpNode = new XmlNode[iCount];
        iCount = 0;
        foreach (XmlNode tmpNode in node)
        {
          if (tmpNode.Name == str)
          {
            arrTmpNode[iCount] = tmpNode;
            iCount = iCount + 1;
          }
        }

        return arrTmpNode;
      }
    }

    public static XmlNode[] SortNodes(XmlNode[] arrNodes, string strSortNodeName, int intSortMode)
    {
      if (arrNodes == null)
        return null;
      else if (string.IsNullOrEmpty(strSortNodeName))
        return null;
      else
      {
        strSortNodeName = strSortNodeName.Trim();
        if (strSortNodeName.Length == 0)
          return null;

        int i = 0;
        int j = 0;

        // Each position i is swapped with any later node whose key is smaller (mode 1) or larger
        // (mode 2) than the current key; any other mode leaves the order unchanged. Keys 3,1,2 in
        // mode 1: i=0 swaps 1 forward to give 1,3,2, and i=1 swaps 2 forward to give 1,2,3.
        for (i = 0; i < arrNodes.Length; i++)
        {
          XmlNode tempNode = arrNodes[i];
          // A node without the sort child gets an empty key, which CompareTo orders before any
          // non-empty key.
          string strCompareVal = GetNodeValue(GetSpecificNode(arrNodes[i], strSortNodeName));
          for (j = i; j < arrNodes.Length; j++)
          {
            string strValue = GetNodeValue(GetSpecificNode(arrNodes[j], strSortNodeName));
            if (intSortMode == 1)
            {
              if (strValue.CompareTo(strCompareVal) < 0)
              {
                strCompareVal = strValue;
                tempNode = arrNodes[i];
                arrNodes[i] = arrNodes[j];
                arrNodes[j] = tempNode;
              }
            }
            else if (intSortMode == 2)
            {
              if (strValue.CompareTo(strCompareVal) > 0)
              {
                strCompareVal = strValue;
                tempNode = arrNodes[j];
                arrNodes[j] = arrNodes[i];
                arrNodes[i] = tempNode;
              }
            }
          }
        }

        return arrNodes;

      }
    }

    public static string GetAttributeValue(XmlElement objXmlElem, string attributeName)
    {
      if (objXmlElem == null)
        return string.Empty;
      else if (string.IsNullOrEmpty(attributeName))
        return string.Empty;
      else
      {
        XmlAttribute xAttribute = null;
        // A missing attribute is reported to the debugger helper at Medium severity and returns an
        // empty string.
        if (objXmlElem.HasAttribute(attributeName))
          xAttribute = objXmlElem.GetAttributeNode(attributeName);
        if (xAttribute != null)
          return xAttribute.Value;
        else
        {
          DTGHelper.objDTGDebuggerHelper.DTGDebugMessage(strComponentName, DTGInterfaces.Severity.Medium, "Missing XML Attribute :" + attributeName);
          return "";
        }
      }
    }

  }

}
