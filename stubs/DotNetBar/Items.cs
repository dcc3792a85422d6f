// DotNetBar 控件的替身（stand-in）：工具条、工具条按钮和按钮，建立在 ToolStrip 和 Button 之上。
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// 工具条和按钮子菜单中的项目，是一个工具条按钮
    /// </summary>
    public class BaseItem : ToolStripButton
    {
        /// <summary>
        /// 是否为全局项目，仅保存取值
        /// </summary>
        public bool GlobalItem { get; set; }
    }

    /// <summary>
    /// 带图片和文字的按钮项目
    /// </summary>
    public class ButtonItem : BaseItem
    {
        public eButtonStyle ButtonStyle { get; set; }

        /// <summary>
        /// 图片的固定大小，仅保存取值
        /// </summary>
        public Size ImageFixedSize { get; set; }

        public bool RibbonWordWrap { get; set; }
    }

    /// <summary>
    /// 工具条：Items.AddRange 接收按钮项目并显示其图片和文字
    /// </summary>
    public class Bar : ToolStrip, ISupportInitialize
    {
        public eDotNetBarStyle Style { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// 按钮；SubItems 中的子项在右键单击按钮时以菜单弹出
    /// </summary>
    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }

        public eDotNetBarStyle Style { get; set; }

        public bool AntiAlias { get; set; }

        /// <summary>
        /// 子项，点击子项触发该子项的 Click
        /// </summary>
        public ToolStripItemCollection SubItems
        {
            get
            {
                // SubItems returns the items of the button's ContextMenuStrip, using any menu that
                // is already assigned, so items added here and items in that menu form one list.
                if (this.ContextMenuStrip == null)
                {
                    this.ContextMenuStrip = new ContextMenuStrip();
                }
                return this.ContextMenuStrip.Items;
            }
        }
    }
}
