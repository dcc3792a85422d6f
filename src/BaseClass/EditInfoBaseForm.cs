/*
 * A WinForms base form for editing one record: a bordered group panel, anchored to all four edges,
 * fills most of the window, and Save and Exit buttons sit bottom-right beneath it and move with
 * that corner on resize. Only Exit is wired; the Save button gets no Click handler here, so it
 * does nothing until one is attached.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Cneop.Util;
using DevComponents.DotNetBar.Controls;
using System.Xml.Serialization;

namespace MISLib.BaseClass
{
    /// <summary>
    /// 编辑基础档案窗体基类
    /// </summary>
    public class EditInfoBaseForm : BaseForm
    {
        protected DevComponents.DotNetBar.ButtonX btnClose;
        protected DevComponents.DotNetBar.ButtonX btnPreservation;
        protected DevComponents.DotNetBar.Controls.GroupPanel gpEditMessage;
        private System.ComponentModel.IContainer components = null;

        public EditInfoBaseForm()
        {
            InitializeComponent();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing runs the form's normal close path, so closing events still fire and a
            // handler can cancel them.
            this.Close();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates a components container, so this branch is skipped;
            // the child controls are disposed through the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gpEditMessage = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnPreservation = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // gpEditMessage
            // 
            this.gpEditMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.gpEditMessage.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpEditMessage.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpEditMessage.Location = new System.Drawing.Point(12, 12);
            this.gpEditMessage.Name = "gpEditMessage";
            this.gpEditMessage.Size = new System.Drawing.Size(514, 391);
            this.gpEditMessage.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.gpEditMessage.Style.BackColorGradientAngle = 90;
            this.gpEditMessage.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.gpEditMessage.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpEditMessage.Style.BorderBottomWidth = 1;
            this.gpEditMessage.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpEditMessage.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpEditMessage.Style.BorderLeftWidth = 1;
            this.gpEditMessage.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpEditMessage.Style.BorderRightWidth = 1;
            this.gpEditMessage.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpEditMessage.Style.BorderTopWidth = 1;
            this.gpEditMessage.Style.CornerDiameter = 4;
            this.gpEditMessage.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpEditMessage.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpEditMessage.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.gpEditMessage.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpEditMessage.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpEditMessage.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpEditMessage.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(445, 418);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "退出";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPreservation
            // 
            this.btnPreservation.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPreservation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreservation.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPreservation.Location = new System.Drawing.Point(333, 418);
            this.btnPreservation.Name = "btnPreservation";
            this.btnPreservation.Size = new System.Drawing.Size(75, 23);
            this.btnPreservation.TabIndex = 2;
            this.btnPreservation.Text = "保存";
            // 
            // EditInfoBaseForm
            // 
            this.ClientSize = new System.Drawing.Size(538, 463);
            this.Controls.Add(this.btnPreservation);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gpEditMessage);
            this.Name = "EditInfoBaseForm";
            this.Text = "编辑基础档案窗体基类";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
