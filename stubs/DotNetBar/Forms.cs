// DotNetBar 控件的替身（stand-in）：DotNetBar 无包源可得，这里只按 MISLib 的调用
// 写出用到的类型，建立在 Windows Forms 之上，使窗体在 Mono 下能真正显示和运行。
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Office 2007 风格窗体，这里就是普通的 Form
    /// </summary>
    public class Office2007Form : Form
    {
        /// <summary>
        /// 是否启用玻璃效果，仅保存取值
        /// </summary>
        public bool EnableGlass { get; set; }

        /// <summary>
        /// 窗体上的功能区
        /// </summary>
        public RibbonControl RibbonControl { get; set; }
    }

    /// <summary>
    /// 功能区，仅保存它的项目
    /// </summary>
    public class RibbonControl
    {
        public List<BaseItem> Items { get; } = new List<BaseItem>();
    }

    /// <summary>
    /// 功能区的选项卡
    /// </summary>
    public class RibbonTabItem : BaseItem
    {
    }

    /// <summary>
    /// 带命令参数的命令源
    /// </summary>
    public interface ICommandSource
    {
        object CommandParameter { get; }
    }

    /// <summary>
    /// 全局样式，仅保存当前样式
    /// </summary>
    public static class StyleManager
    {
        public static eStyle Style { get; set; }

        /// <summary>
        /// ChangeStyle stores only the style and ignores baseColor in this stub, whereas DotNetBar
        /// also applies that color as the base color of the new style.
        /// </summary>
        public static void ChangeStyle(eStyle style, Color baseColor)
        {
            Style = style;
        }
    }

    public enum eStyle { Metro }
    public enum eDotNetBarStyle { Office2007, StyleManagerControlled }
    public enum eButtonStyle { ImageAndText }
    public enum eButtonColor { Flat, Office2007WithBackground, OrangeWithBackground }
    public enum eColorSchemePart { BarBackground, BarBackground2, ItemPressedBackground, ItemPressedBackground2, ItemText, PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eStyleBorderType { Solid }
    public enum eCornerType { Rounded, Square }
    public enum eStyleTextAlignment { Near, Center }
    public enum eSplitterStyle { Office2007 }
}
