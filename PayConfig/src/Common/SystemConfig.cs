/*
 * Loads hotkey and option settings from systemConfig.xml in the current working directory when an
 * instance is constructed, and derives a combined hotkey code and label from them. Each element
 * under config/content is matched by its name attribute, and its text is stored in the property of
 * the same name. Names with no matching property are ignored. When the file is absent, only the
 * key texts get fixed defaults and the remaining properties stay null. Values are kept as plain
 * strings, with no check of what the file holds.
 */
using System;
using System.IO;
using System.Xml;

namespace PayConfig.Common
{
    public class SystemConfig
    {
        public string creload { get; set; }
        public string cctrl { get; set; }
        public string cshift { get; set; }
        public string calt { get; set; }
        public string thotkey { get; set; }
        public string cmin { get; set; }
        public string tmin { get; set; }
        public string csystem { get; set; }
        public string tsystem { get; set; }
        public string cscan { get; set; }
        public string tscan { get; set; }
        public string ccard { get; set; }
        public string tcard { get; set; }
        public string cprepay { get; set; }
        public string tprepay { get; set; }
        public string cprepaymanage { get; set; }
        public string tprepaymanage { get; set; }
        public string ctrans { get; set; }
        public string ttrans { get; set; }
        public string csearch { get; set; }
        public string tsearch { get; set; }
        public string cticket { get; set; }
        public string tticket { get; set; }
        public string cview { get; set; }
        /// <summary>
        /// This is the sum of the modifier values: Ctrl adds 2, Shift 4 and Alt 1, so Ctrl and Alt
        /// give 3. It is 0 when no modifier flag is set or the file is missing.
        /// </summary>
        public int hotkeyvalue { get; set; }
        /// <summary>
        /// This is a readable shortcut such as "Ctrl + Shift + F8", built in the fixed order Ctrl,
        /// Shift, Alt and then the key text.
        /// </summary>
        public string hotkeytext { get; set; }
        public string cpretext { get; set; }
        public string cprebox { get; set; }

        /// <summary>
        /// All loading happens here, so each new instance reads the file again; there is no
        /// separate load call.
        /// </summary>
        public SystemConfig()
        {
            //获取执行程序的当前工作目录
            string path = Environment.CurrentDirectory.ToString();

            string xmlfile = "systemConfig.xml";

            string filepath = string.Empty;

            XmlDocument xmldocument = new XmlDocument();
            // With a null resolver, the loader fetches no external resource, such as a DTD, that
            // the file refers to.
            xmldocument.XmlResolver = null;

            // Example: a working directory of C:\app becomes C:\app\systemConfig.xml. When a
            // separator is added, it is always a backslash.
            if (path.EndsWith(@"/") || path.EndsWith(@"\")) { filepath = path + xmlfile; } else { filepath = path + @"\" + xmlfile; }

            if (File.Exists(filepath))
            {
                xmldocument.Load(filepath);

                // An existing file must contain a content element under config, because the loop
                // below uses this node directly.
                XmlNode content = xmldocument.SelectSingleNode("//config/content");

                foreach (XmlNode node in content.SelectNodes("*"))
                {
                    // Only the element children of content are read; comments are skipped.
                    XmlElement element = (XmlElement)node;

                    // The checks are independent ifs, so each element is compared against every
                    // name; when two elements share a name, the later one in the file wins.
                    if (("creload").Equals(element.GetAttribute("name")))
                    {
                        creload = node.InnerText;
                    }

                    if (("cctrl").Equals(element.GetAttribute("name")))
                    {
                        cctrl = node.InnerText;
                    }

                    if (("cshift").Equals(element.GetAttribute("name")))
                    {
                        cshift = node.InnerText;
                    }

                    if (("calt").Equals(element.GetAttribute("name")))
                    {
                        calt = node.InnerText;
                    }

                    if (("thotkey").Equals(element.GetAttribute("name")))
                    {
                        thotkey = node.InnerText;
                    }

                    if (("cmin").Equals(element.GetAttribute("name")))
                    {
                        cmin = node.InnerText;
                    }

                    if (("tmin").Equals(element.GetAttribute("name")))
                    {
                        tmin = node.InnerText;
                    }

                    if (("csystem").Equals(element.GetAttribute("name")))
                    {
                        csystem = node.InnerText;
                    }

                    if (("tsystem").Equals(element.GetAttribute("name")))
                    {
                        tsystem = node.InnerText;
                    }

                    if (("cscan").Equals(element.GetAttribute("name")))
                    {
                        cscan = node.InnerText;
                    }

                    if (("tscan").Equals(element.GetAttribute("name")))
                    {
                        tscan = node.InnerText;
                    }

                    if (("ccard").Equals(element.GetAttribute("name")))
                    {
                        ccard = node.InnerText;
                    }

                    if (("tcard").Equals(element.GetAttribute("name")))
                    {
                        tcard = node.InnerText;
                    }

                    if (("cprepay").Equals(element.GetAttribute("name")))
                    {
                        cprepay = node.InnerText;
                    }

                    if (("tprepay").Equals(element.GetAttribute("name")))
                    {
                        tprepay = node.InnerText;
                    }

                    if (("cprebox").Equals(element.GetAttribute("name")))
                    {
                        cprebox = node.InnerText;
                    }

                    if (("cpretext").Equals(element.GetAttribute("name")))
                    {
                        cpretext = node.InnerText;
                    }

                    if (("cprepaymanage").Equals(element.GetAttribute("name")))
                    {
                        cprepaymanage = node.InnerText;
                    }

                    if (("tprepaymanage").Equals(element.GetAttribute("name")))
                    {
                        tprepaymanage = node.InnerText;
                    }

                    if (("ctrans").Equals(element.GetAttribute("name")))
                    {
                        ctrans = node.InnerText;
                    }

                    if (("ttrans").Equals(element.GetAttribute("name")))
                    {
                        ttrans = node.InnerText;
                    }

                    if (("csearch").Equals(element.GetAttribute("name")))
                    {
                        csearch = node.InnerText;
                    }

                    if (("tsearch").Equals(element.GetAttribute("name")))
                    {
                        tsearch = node.InnerText;
                    }

                    if (("cticket").Equals(element.GetAttribute("name")))
                    {
                        cticket = node.InnerText;
                    }

                    if (("tticket").Equals(element.GetAttribute("name")))
                    {
                        tticket = node.InnerText;
                    }

                    if (("cview").Equals(element.GetAttribute("name")))
                    {
                        cview = node.InnerText;
                    }
                }

                // Only the exact text "1" turns a modifier on; any other value, or a missing
                // entry, leaves it off.
                if (("1").Equals(cctrl))
                {
                    // hotkeytext starts as null, and concatenating null yields the empty string,
                    // so the first modifier begins the label cleanly.
                    hotkeytext += "Ctrl + ";
                    hotkeyvalue += 2;
                }

                if (("1").Equals(cshift))
                {
                    hotkeytext += "Shift + ";
                    hotkeyvalue += 4;
                }

                if (("1").Equals(calt))
                {
                    hotkeytext += "Alt + ";
                    hotkeyvalue += 1;
                }

                // Example: cctrl 1, cshift 0, calt 1 and thotkey F8 give hotkeytext "Ctrl + Alt +
                // F8" and hotkeyvalue 3. With no modifiers, the label is just the key text.
                hotkeytext += thotkey;
            }
            else
            {
                // Defaults apply only when the file is missing: F8 with no modifiers as the
                // hotkey, and function keys for the other t entries and cpretext. Every remaining
                // property stays null.
                thotkey = "F8";
                hotkeytext = "F8";
                hotkeyvalue = 0;
                tmin = "F7";
                tsystem = "F12";
                tscan = "F1";
                tcard = "F2";
                tprepay = "F3";
                cpretext = "F11";
                tprepaymanage = "F4";
                ttrans = "F5";
                tsearch = "F6";
                tticket = "F9";
            }
        }
    }
}
