/*
 * Adds or removes a per-user autostart entry that launches the running executable, by writing or
 * deleting a named value under the current user's Run registry key.
 */
using Microsoft.Win32;
using System.Windows.Forms;

namespace PayConfig.Common
{
    /// <summary>
    /// 开机启动设置
    /// </summary>
    public class ApplicationStartUtils
    {
        /// <summary>
        /// 在当前用户的启动项（Run）中添加或删除指定名称的程序
        /// </summary>
        /// <param name="isStart">true 添加，false 删除</param>
        /// <param name="name">启动项名称</param>
        public static void SetSelfStarting(bool isStart, string name)
        {
            using (RegistryKey run = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
            {
                if (isStart)
                {
                    // The path is wrapped in quotes so a path containing spaces is read as one
                    // command.
                    run.SetValue(name, "\"" + Application.ExecutablePath + "\"");
                }
                else
                {
                    // Passing false means deleting a value that is absent does nothing instead of
                    // throwing.
                    run.DeleteValue(name, false);
                }
            }
        }
    }
}
