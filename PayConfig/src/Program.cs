using gardelio;
using PayConfig.Common;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PayConfig
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            UseServer(ConfigurationManager.AppSettings["payserver"]);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form main = CreateMainWindow();
            if (main != null)
            {
                Application.Run(main);
            }
        }

        /// <summary>
        /// 将支付服务地址指向配置的主机
        /// </summary>
        internal static void UseServer(string host)
        {
            // The cast assumes each public static field of commonConfig holds a string.
            foreach (FieldInfo field in typeof(commonConfig).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                string url = (string)field.GetValue(null);
                if (url.StartsWith("http://"))
                {
                    field.SetValue(null, Regex.Replace(url, "^http://[^:/]+", "http://" + host));
                }
            }
        }

        /// <summary>
        /// 未配置商户参数时先打开登录配置界面；按界面版本创建主界面，显示后按配置自动开启码牌通知。
        /// 登录配置界面未确认关闭时返回null
        /// </summary>
        internal static Form CreateMainWindow()
        {
            string version = new layoutStyle().version;
            bool classic = "1".Equals(version) || "2".Equals(version);
            Dictionary<string, string> transconf = commonXML.readConfig(Environment.CurrentDirectory.ToString(), "transConfig.xml");
            if (!transconf.ContainsKey("cusid") || !transconf.ContainsKey("appid") || "".Equals(transconf["cusid"]) || "".Equals(transconf["appid"]))
            {
                Form login = classic ? (Form)new Setting("login") : new DSetting("login");
                if (login.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }
            }
            Form main = classic ? (Form)new MainMenu() : new DMainMenu();
            // Shown is raised when the window is first displayed, so notification starts only once
            // the window is visible, and only when autostart is "1".
            main.Shown += delegate
            {
                if ("1".Equals(new PrintCode().autostart))
                {
                    GetCodeResult.CreateInstance().startProcess();
                }
            };
            return main;
        }
    }
}
