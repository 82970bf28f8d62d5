/*
 * Looks up a status description in Errorcodes.xml under the install path. It finds each statusmode
 * element whose value attribute matches the status, ignoring case, then a status child whose value
 * equals the code exactly, and returns that child's desc attribute. The shared instance is created
 * on first access.
 */
using System;
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
  public sealed class StatusHelper
  {
    private static StatusHelper objStatusHelper;
    public static StatusHelper GetInstance
    {
      get
      {
        if (objStatusHelper == null)
          objStatusHelper = new StatusHelper();
        return objStatusHelper;
      }
    }
    public string DisplayDescription(string strvalue, string strinstallpath, string strstatus)
    {
      string description = string.Empty;
      string retrstate = string.Empty;
      XmlDocument xmlDoc = new XmlDocument();
      xmlDoc.XmlResolver = null;
      // The install path is joined by plain concatenation, so it must end with a path separator.
      string xmlpath = strinstallpath + @"XML\SVD-Xml\Errorcodes.xml";
      xmlDoc.Load(xmlpath);
      XmlNodeList statrmode = xmlDoc.GetElementsByTagName("statusmode");
      foreach (XmlNode xnode in statrmode)
      {
        XmlElement xe = (XmlElement)xnode;
        if (xe.HasAttributes)
        {
          retrstate = xe.Attributes["value"].InnerText;
          retrstate.ToUpper();
        }
        if (string.Equals(retrstate, strstatus, StringComparison.OrdinalIgnoreCase))
        {
          XmlNodeList sts = xe.GetElementsByTagName("status");
          foreach (XmlNode snode in sts)
          {
            XmlElement ss = (XmlElement)snode;
            string stst = ss.Attributes["value"].InnerText;
            if (stst == strvalue)
            {
              description = ss.Attributes["desc"].InnerText;
            }
          }
        }
      }
      // If several entries match, the last one wins; if none match, an empty string is returned.
      return description;
    }
  }
}
