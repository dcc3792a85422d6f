using System.Windows.Forms;

namespace Cneop.Util
{
    /// <summary>
    /// 提示信息
    /// </summary>
    public class ShowNotice
    {
        /// <summary>
        /// 以“提示”为标题弹出提示框
        /// </summary>
        /// <param name="info">提示内容</param>
        public static void ShowInfo(string info)
        {
            MessageBox.Show(info, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
