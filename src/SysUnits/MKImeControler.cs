using System.Windows.Forms;

namespace Milevio.SysUnits
{
    /// <summary>
    /// 输入法控制
    /// </summary>
    public static class MKImeControler
    {
        /// <summary>
        /// 打开窗体及其所有控件的输入法
        /// </summary>
        /// <param name="aForm">窗体</param>
        public static void SetIme(Form aForm)
        {
            SetIme((Control)aForm);
        }

        static void SetIme(Control aControl)
        {
            aControl.ImeMode = ImeMode.On;
            foreach (Control mChild in aControl.Controls)
            {
                SetIme(mChild);
            }
        }
    }
}
