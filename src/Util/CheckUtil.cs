using System.Windows.Forms;

namespace Cneop.Util
{
    /// <summary>
    /// 输入检查
    /// </summary>
    public class CheckUtil
    {
        /// <summary>
        /// 检查文本框是否已填写；为空时提示“名称不能为空！”并把焦点放到文本框上
        /// </summary>
        /// <param name="textBox">要检查的文本框</param>
        /// <param name="name">提示中使用的名称</param>
        /// <returns>已填写返回 true，为空返回 false</returns>
        public static bool isEmpty(TextBox textBox, string name)
        {
            if (textBox.Text.Trim().Length == 0)
            {
                ShowNotice.ShowInfo(name + "不能为空！");
                textBox.Focus();
                return false;
            }
            return true;
        }
    }
}
