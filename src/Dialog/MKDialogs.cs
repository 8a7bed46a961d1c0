using System.Windows.Forms;

namespace Milevio.Dialog
{
    /// <summary>
    /// 对话框
    /// </summary>
    public static class MKDialogs
    {
        /// <summary>
        /// 显示提示信息
        /// </summary>
        /// <param name="aMessage">提示信息</param>
        public static void MsgInformation(string aMessage)
        {
            MessageBox.Show(aMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
