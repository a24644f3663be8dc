/*
 * Builds random names by joining a random surname with a random male or female given name. Each of
 * the three lists is loaded on first access from an XML file under the streaming assets Config
 * folder and cached in a static field. If the file is missing or its root node is absent, the
 * cached list stays empty and is never loaded again. GetAName reads these properties, so its first
 * call performs the file loads.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;
using System.IO;

public class RandomAName
{
    static List<string> m_maleFirstName;
    static List<string> m_lastName;
    /// <summary>
    /// null means the list has not been loaded yet. Once the field is set, even to an empty list,
    /// the file is not read again.
    /// </summary>
    static List<string> m_femaleFirstName = null;
    public static List<string> FemaleFirstName
    {
        get
        {
            if (m_femaleFirstName == null)
            {
                m_femaleFirstName = new List<string>();
                // The path is built by plain concatenation of StreamingAssetsPath and the relative
                // file name.
                string filePath = string.Format("{0}{1}", ZtUtility.StreamingAssetsPath, "/Config/FemaleFirstName.xml");
                if (File.Exists(filePath))
                {
                    XmlDocument doc = new XmlDocument();
                    // With no resolver, the document does not fetch external DTDs or entities
                    // while loading.
                    doc.XmlResolver = null;
                    doc.Load(filePath);
                    // The root element must be named FemaleFirstName.
                    XmlNode rootNode = doc.SelectSingleNode("FemaleFirstName");
                    if (rootNode != null)
                    {
                        XmlNodeList nodeList = rootNode.ChildNodes;
#pragma warning disable
                        for (int i = 0, imax = nodeList.Count; i < imax; i++)
                        {
                            XmlNode node = nodeList[i];
                            // Every child node is cast to XmlElement, so the root is expected to
                            // hold only element children.
                            XmlElement element = (XmlElement)node;
                            // Only children with a Name attribute are kept, in file order.
                            if (element.HasAttribute("Name"))
                            {
                                m_femaleFirstName.Add(element.GetAttribute("Name"));
                            }
                        }
                    }
                }
            }
            return m_femaleFirstName;
        }
    }
    public static List<string> MaleFirstName
    {
        get {
            if (m_maleFirstName == null)
            {
                m_maleFirstName = new List<string>();
                string filePath = string.Format("{0}{1}", ZtUtility.StreamingAssetsPath, "/Config/MaleFirstName.xml");
                if (File.Exists(filePath))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.Load(filePath);
                    // Same loading as the female list, with a MaleFirstName root and a Name
                    // attribute.
                    XmlNode rootNode = doc.SelectSingleNode("MaleFirstName");
                    if (rootNode != null)
                    {
                        XmlNodeList nodeList = rootNode.ChildNodes;
#pragma warning disable
                        for (int i = 0, imax = nodeList.Count; i < imax; i++)
                        {
                            XmlNode node = nodeList[i];
                            XmlElement element = (XmlElement)node;
                            if (element.HasAttribute("Name"))
                            {
                                m_maleFirstName.Add(element.GetAttribute("Name"));
                            }
                        }
                    }
                }
            }
            return m_maleFirstName;
        }
    }
    public static List<string> LastName
    {
        get
        {
            if (m_lastName == null)
            {
                m_lastName = new List<string>();
                string filePath = string.Format("{0}{1}", ZtUtility.StreamingAssetsPath, "/Config/LastName.xml");
                if (File.Exists(filePath))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.Load(filePath);
                    // The surname file uses a LastName root and a Surname attribute instead of
                    // Name.
                    XmlNode rootNode = doc.SelectSingleNode("LastName");
                    if (rootNode != null)
                    {
                        XmlNodeList nodeList = rootNode.ChildNodes;
#pragma warning disable
                        for (int i = 0, imax = nodeList.Count; i < imax; i++)
                        {
                            XmlNode node = nodeList[i];
                            XmlElement element = (XmlElement)node;
                            if (element.HasAttribute("Surname"))
                            {
                                m_lastName.Add(element.GetAttribute("Surname"));
                            }
                        }
                    }
                }
            }
            return m_lastName;
        }
    }
    public static string GetAName(bool isMale)
    {

        string name = string.Empty;
        string surname = string.Empty;
        string givenName = string.Empty;
        // The integer Random.Range excludes its maximum, so index lies in 0..Count-1 and the check
        // below only guards that bound. An empty list still gives index 0, and indexing it throws
        // ArgumentOutOfRangeException.
        int index = UnityEngine.Random.Range(0, LastName.Count);
        if (index == LastName.Count && index != 0)
        {
            index--;
        }
        surname = LastName[index];
        // The given-name list is chosen by isMale, and each is indexed with the same bounds rule
        // as the surname.
        if (isMale)
        {
            int givenIndex = UnityEngine.Random.Range(0, MaleFirstName.Count);
            if (givenIndex == MaleFirstName.Count && givenIndex != 0)
            {
                givenIndex--;
            }
            givenName = MaleFirstName[givenIndex];
        }
        else
        {
            int givenIndex = UnityEngine.Random.Range(0, FemaleFirstName.Count);
            if (givenIndex == FemaleFirstName.Count && givenIndex != 0) givenIndex--;
            givenName = FemaleFirstName[givenIndex];
        }
        // The surname comes first with no separator, so surname "A" and given name "B" give "AB".
        name = string.Format("{0}{1}", surname, givenName);
        return name;
    }



}
