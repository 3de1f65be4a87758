/*
 * Reads and writes flat name-to-text settings stored as elements under config/content in an XML
 * file. readConfig returns each element's name attribute and text as a dictionary, which is empty
 * if the file does not exist. writeConfig replaces the file with one built from a dictionary, so
 * the two round-trip the same layout.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace PayConfig.Common
{
    /// <summary>
    /// 配置文件工具包
    /// </summary>
    public class commonXML
    {
        /// <summary>
        /// 读取配置文件
        /// </summary>
        /// <param name="filepath">配置文件路径</param>
        /// <param name="filename">配置文件名称</param>
        /// <returns></returns>
        public static Dictionary<string, string> readConfig(string filepath, string filename)
        {
            Dictionary<string, string> map = new Dictionary<string, string>();

            //组合配置文件
            string path = string.Empty;

            XmlDocument xmldocument = new XmlDocument();
            // With a null resolver, loading fetches no external resource that the file refers to.
            xmldocument.XmlResolver = null;

            // A backslash is added between the folder and the file name unless the folder already
            // ends with a slash or backslash.
            if (filepath.EndsWith(@"/") || filepath.EndsWith(@"\")) { path = filepath + filename; } else { path = filepath + @"\" + filename; }

            // A missing file is not an error; the caller gets an empty dictionary.
            if (File.Exists(path))
            {
                xmldocument.Load(path);

                XmlNode content = xmldocument.SelectSingleNode("//config/content");

                foreach (XmlNode node in content.SelectNodes("*"))
                {
                    XmlElement element = (XmlElement)node;

                    // A duplicate name throws ArgumentException; comments are skipped.
                    map.Add(element.GetAttribute("name"), node.InnerText);
                }
            }
            return map;
        }

        /// <summary>
        /// 写入配置文件
        /// </summary>
        /// <param name="filepath">配置文件路径</param>
        /// <param name="filename">配置文件名称</param>
        /// <param name="param"></param>
        public static void writeConfig(string filepath, string filename, Dictionary<string, string> param)
        {
            //组合配置文件
            string path = string.Empty;

            XmlDocument xmldocument = new XmlDocument();

            if (filepath.EndsWith(@"/") || filepath.EndsWith(@"\")) { path = filepath + filename; } else { path = filepath + @"\" + filename; }

            // Any existing file is deleted first, so settings not in param are lost and the file
            // is rebuilt from scratch each time.
            if (File.Exists(path))
            {
                File.Delete(path);
            }

            XmlDeclaration xmldeclaration = xmldocument.CreateXmlDeclaration("1.0", "utf-8", null);

            xmldocument.AppendChild(xmldeclaration);

            XmlElement xmlelement = xmldocument.CreateElement("", "config", "");

            xmldocument.AppendChild(xmlelement);

            XmlNode xmlnode = xmldocument.SelectSingleNode("config");

            XmlElement content = xmldocument.CreateElement("", "content", "");

            xmlnode.AppendChild(content);

            XmlNode xmlcontent = xmldocument.SelectSingleNode("//config/content");

            // Each pair becomes one param element, in the dictionary's enumeration order; an empty
            // dictionary still writes an empty content element.
            foreach (KeyValuePair<string, string> kv in param)
            {
                XmlElement cxmlelement = xmldocument.CreateElement("", "param", "");
                cxmlelement.SetAttribute("name", kv.Key);
                cxmlelement.InnerText = kv.Value;
                xmlcontent.AppendChild(cxmlelement);
            }
            // Save writes the whole document, with the utf-8 declaration created above.
            xmldocument.Save(path);
        }
    }
}
