/*
 * Provides a shared Office 2007-styled base window for derived forms. The constructor fixes a
 * centered client area that the user cannot resize, and a theme command handler switches the
 * global DotNetBar style. InitializeComponent wires Load and MdiChildActivate to handlers in this
 * class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace MISLib.BaseClass
{
    /// <summary>
    /// BaseForm
    /// </summary>
    public class BaseForm : DevComponents.DotNetBar.Office2007Form
    {
        private System.ComponentModel.IContainer components = null;

        public BaseForm()
        {
            // Layout is suspended so the size, border and position changes apply as one batch, and
            // ResumeLayout(false) resumes without forcing an immediate layout pass.
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(898, 698);
            this.FormBorderStyle = FormBorderStyle.FixedSingle; //不可以改变窗体的大小
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }   
        private void BaseForm_MdiChildActivate(object sender, System.EventArgs e)
        {
            UpdateTitle();
        }

        private void UpdateTitle()
        {
            string str = "";
            // With no active MDI child, only the bold title and the "?" link part are built.
            if (this.ActiveMdiChild != null)
            {
                str = str + "<font color=\"SysCaptionTextExtra\">" + this.ActiveMdiChild.Text + "</font> ";
            }
            str = str + "<b>JWLRMA</b>";
            str = str + " <b><a name=\"tip\"><font color=\"SysCaptionTextExtra\">?</font></a></b>";
        }
        /// <summary>
        /// 改变样式
        /// </summary>    
        private void AppCommandTheme_Executed(object sender, System.EventArgs e)
        {
            ICommandSource commandSource = sender as ICommandSource;
            // The command parameter's text must name an eStyle member exactly, or Enum.Parse
            // throws ArgumentException.
            eStyle style = (eStyle)Enum.Parse(typeof(eStyle), commandSource.CommandParameter.ToString());
            // Metro first turns glass off and upper-cases the text of each ribbon tab, skipping
            // items that are not RibbonTabItem, then sets the style. Every other style goes
            // through ChangeStyle with Color.Empty as the base color.
            if (style == eStyle.Metro)
            {
                this.EnableGlass = false;
                foreach (BaseItem item in this.RibbonControl.Items)
                {
                    RibbonTabItem ribbonTab = item as RibbonTabItem;
                    if (ribbonTab != null)
                        ribbonTab.Text = ribbonTab.Text.ToUpper();
                }
                StyleManager.Style = eStyle.Metro;
            }
            else
            {
                StyleManager.ChangeStyle(style, Color.Empty);
            }
        }
        private void BaseForm_Load(object sender, EventArgs e)
        {
        }
 
 
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose, not from a
            // finalizer, and the base cleanup always runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 666);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "BaseForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "根基类";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.BaseForm_Load);
            this.MdiChildActivate += new System.EventHandler(this.BaseForm_MdiChildActivate);
            this.ResumeLayout(false);

        }
    }
}
