using System.Drawing;

namespace PayConfig.Config
{
    /// <summary>
    /// 向父窗体传值
    /// </summary>
    public delegate void copyToFatherTextBox(Rectangle r);

}
