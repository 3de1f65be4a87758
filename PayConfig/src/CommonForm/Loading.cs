using System;
using System.Windows.Forms;

namespace PayConfig.CommonForm
{
    /// <summary>
    /// 等待框：后台任务运行时以 ShowDialog 模态显示，完成后由调用方 Close()。
    /// 模态显示的窗体 Close() 后只隐藏不释放，同一实例可以再次 ShowDialog
    /// </summary>
    public partial class Loading : Form
    {
        /// <summary>
        /// 等待框
        /// </summary>
        /// <param name="message">等待时显示的文字</param>
        public Loading(string message)
        {
            InitializeComponent();
            LMessage.Text = message;
        }
    }
}
