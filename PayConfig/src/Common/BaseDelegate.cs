/*
 * Declares a shared delegate type taking no arguments and returning nothing.
 */
using PayConfig.Config;
using System.Windows.Forms;

namespace PayConfig.Common
{
    /// <summary>
    /// 基础委托
    /// </summary>
    internal static class BaseDelegate
    {
        internal delegate void CommonDelegate();
    }
}
