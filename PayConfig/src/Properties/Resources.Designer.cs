namespace PayConfig.Properties
{
    /// <summary>
    /// 强类型资源类，用于查找本地化的字符串等。
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// 返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("PayConfig.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap off
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("off"); }
        }

        internal static System.Drawing.Bitmap open
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("open"); }
        }

        internal static System.Drawing.Bitmap l_setting
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("l_setting"); }
        }

        internal static System.Drawing.Bitmap closewindows
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("closewindows"); }
        }

        internal static System.Drawing.Bitmap l_yushouquan
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("l_yushouquan"); }
        }
    }
}
