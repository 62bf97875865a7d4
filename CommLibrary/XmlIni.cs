/*
 * Reads and writes string settings kept as elements in an XML file, by default Config.xml in the
 * application base directory. The constructors create that file with an empty Settings root when
 * it is missing. Every read or write then loads the whole file and finds the first element named
 * by the key anywhere in it with an XPath "//key" query, and each change saves the whole file
 * back. On save a missing key is appended under the root, and reads fall back to a default. All
 * work runs inside a lock on a per-instance object, so only calls on the same instance are
 * serialized.
 */
using System;
using System.IO;
using System.Xml;

namespace CommLibrary
{
    public class XmlINI
    {
        /// <summary>
        /// Per-instance lock object, so two XmlINI instances working on the same file do not block
        /// each other.
        /// </summary>
        private object _lock = new object();
        public XmlINI()
        {
            lock (_lock)
            {
                string selfXmlPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\Config.xml";
                if (!File.Exists(selfXmlPath))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.InnerXml = "<Settings></Settings>";
                    xmlDoc.Save(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\Config.xml");
                }
            }
        }

        /// <summary>
        /// Creates inPath\Config.xml holding an empty Settings root if it does not exist yet.
        /// </summary>
        public XmlINI(string inPath)
        {
            lock (_lock)
            {
                string selfXmlPath = inPath + "\\Config.xml";

                if (!File.Exists(selfXmlPath))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.InnerXml = "<Settings></Settings>";
                    xmlDoc.Save(selfXmlPath);
                }
            }
        }

        /// <summary>
        /// Takes selfXmlPath as the full file path, not a directory, and an element with empty text
        /// returns defaultValue just as a missing one does.
        /// </summary>
        public string GetKey(string selfXmlPath, string key, string defaultValue)
        {
            lock (_lock)
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(selfXmlPath);
                // The key is used as an XPath name test, so the first element with that name at
                // any depth matches, e.g. key "Port" finds
                // <Settings><Db><Port>5432</Port></Db></Settings>.
                XmlNode node = xmlDoc.SelectSingleNode("//" + key);
                if (node != null)
                {
                    string value = node.InnerText;
                    if (value != null && value.Length > 0)
                    {
                        return value;
                    }
                    else
                    {
                        return defaultValue;
                    }
                }
                return defaultValue;
            }
        }

        /// <summary>
        /// Unlike the path overload, an element that exists with empty text returns an empty string
        /// rather than defaultValue.
        /// </summary>
        public string GetKey(string key, string defaultValue)
        {
            lock (_lock)
            {
                XmlDocument xmlDoc = new XmlDocument(); 
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\Config.xml");

                XmlNode node = xmlDoc.SelectSingleNode("//" + key);
                if (node != null)
                {
                    string value = node.InnerText;
                    return value;
                }
                else
                    return defaultValue;
            }
        }

        /// <summary>
        /// Updates the first element named key or, when none exists, appends a new key element
        /// under the root. Both branches save and return true, and CreateElement throws if key is
        /// not a valid XML name.
        /// </summary>
        public bool SaveKey(string key, string newvalue)
        {
            lock (_lock)
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\Config.xml");
                XmlNode node = xmlDoc.SelectSingleNode("//" + key);
                if (node != null)
                {
                    node.InnerText = newvalue;
                    xmlDoc.Save(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\Config.xml");
                    return true;
                }
                else
                {
                    XmlElement element = xmlDoc.CreateElement(key);
                    element.InnerText = newvalue;
                    // DocumentElement is the root element, such as the Settings root the
                    // constructors create; a file with no root element fails in Load before this
                    // point.
                    xmlDoc.DocumentElement.AppendChild(element);
                    xmlDoc.Save(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\Config.xml");
                    return true;
                }
            }
        }

        /// <summary>
        /// Here selfXmlPath is a directory and Config.xml is appended to it, whereas the
        /// three-argument GetKey and GetFileKey take a full file path.
        /// </summary>
        public bool SaveKey(string selfXmlPath, string key, string newvalue)
        {
            lock (_lock)
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(selfXmlPath + "\\Config.xml");
                XmlNode node = xmlDoc.SelectSingleNode("//" + key);
                if (node != null)
                {
                    node.InnerText = newvalue;
                    xmlDoc.Save(selfXmlPath + "\\Config.xml");
                    return true;
                }
                else
                {
                    XmlElement element = xmlDoc.CreateElement(key);
                    element.InnerText = newvalue;
                    xmlDoc.DocumentElement.AppendChild(element);
                    xmlDoc.Save(selfXmlPath + "\\Config.xml");
                    return true;
                }
            }
        }

        /// <summary>
        /// Same update-or-append logic as SaveKey, applied to a file given by its full path;
        /// GetFileKey reads from the same kind of path.
        /// </summary>
        public bool SaveFileKey(string selfXmlFile, string key, string newvalue)
        {
            lock (_lock)
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(selfXmlFile);
                XmlNode node = xmlDoc.SelectSingleNode("//" + key);
                if (node != null)
                {
                    node.InnerText = newvalue;
                    xmlDoc.Save(selfXmlFile);
                    return true;
                }
                else
                {
                    XmlElement element = xmlDoc.CreateElement(key);
                    element.InnerText = newvalue;
                    xmlDoc.DocumentElement.AppendChild(element);
                    xmlDoc.Save(selfXmlFile);
                    return true;
                }
            }
        }

        /// <summary>
        /// Same logic as the three-argument GetKey: an empty or missing value yields defaultValue.
        /// </summary>
        public string GetFileKey(string selfXmlPath, string key, string defaultValue)
        {
            lock (_lock)
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(selfXmlPath);
                XmlNode node = xmlDoc.SelectSingleNode("//" + key);
                if (node != null)
                {
                    string value = node.InnerText;
                    if (value != null && value.Length > 0)
                    {
                        return value;
                    }
                    else
                    {
                        return defaultValue;
                    }
                }
                return defaultValue;
            }
        }

        /// <summary>
        /// Deletes the first element named key from the default file, rewrites the file only when
        /// something was removed, and returns true either way.
        /// </summary>
        public bool RemoveKey(string key)
        {
            lock (_lock)
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\Config.xml");
                XmlNode node = xmlDoc.SelectSingleNode("//" + key);
                if (node != null)
                {
                    node.ParentNode.RemoveChild(node);
                    xmlDoc.Save(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\Config.xml");
                }
                return true;
            }
        }

        /// <summary>
        /// Passes the stored text through CDES.DecryptString, while an empty or missing value
        /// returns defaultValue as given, without passing it through DecryptString.
        /// </summary>
        public string GetKey_CDES_DecryptString(string key, string defaultValue)
        {
            lock (_lock)
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + @"\Config.xml");
                XmlNode node = xmlDoc.SelectSingleNode("//" + key);
                if (node != null)
                {
                    string value = node.InnerText;
                    if (value != null && value.Length > 0)
                    {
                        return Hexport.CDES.DecryptString(value);
                    }
                    else
                    {
                        return defaultValue;
                    }
                }
                return defaultValue;
            }
        }

        /// <summary>
        /// Stores the result of CDES.EncryptString(newvalue) using SaveKey's update-or-append
        /// logic, and plain GetKey returns that stored output unchanged.
        /// </summary>
        public bool SaveKey_CDES_EncryptString(string key, string newvalue)
        {
            lock (_lock)
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + @"\Config.xml");
                XmlNode node = xmlDoc.SelectSingleNode("//" + key);
                if (node != null)
                {
                    node.InnerText = Hexport.CDES.EncryptString(newvalue);
                    xmlDoc.Save(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + @"\Config.xml");
                    return true;
                }
                else
                {
                    XmlElement element = xmlDoc.CreateElement(key);
                    element.InnerText = Hexport.CDES.EncryptString(newvalue);
                    xmlDoc.DocumentElement.AppendChild(element);
                    xmlDoc.Save(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + @"\Config.xml");
                    return true;
                }
            }
        }
    }
}
