/*
 * Loads the layout settings from layoutConfig.xml when the object is constructed. Each key found
 * in the file overrides its field's default, and missing keys keep their defaults.
 */
using System;
using System.Collections.Generic;

namespace PayConfig.Common
{
    /// <summary>
    /// 界面样式配置（layoutConfig.xml）：版本、皮肤、缩放；文件不存在时版本"1"、皮肤"1"
    /// </summary>
    public class layoutStyle
    {
        public string version = "1";
        public string skinid = "1";
        /// <summary>
        /// Zoom defaults to the empty string when the file has no zoom key.
        /// </summary>
        public string zoom = "";

        public layoutStyle()
        {
            // The file is looked up in the process's current directory, which is not necessarily
            // the executable's folder.
            Dictionary<string, string> conf = commonXML.readConfig(Environment.CurrentDirectory.ToString(), "layoutConfig.xml");
            if (conf.ContainsKey("version"))
            {
                version = conf["version"];
            }
            if (conf.ContainsKey("skinid"))
            {
                skinid = conf["skinid"];
            }
            if (conf.ContainsKey("zoom"))
            {
                zoom = conf["zoom"];
            }
        }
    }
}
