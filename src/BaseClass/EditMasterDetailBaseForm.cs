/*
 * A base form for editing master-detail data: a top panel for header fields, a bottom bar with
 * Delete, Confirm and Exit buttons, and a detail grid filling the space between them. Three grid
 * events, CellClick, CellEndEdit and DataError, pass through private designer-wired handlers to
 * protected virtual hooks that do nothing by default. A subclass therefore overrides a hook rather
 * than rewiring the grid events. None of the three buttons has a Click handler here, and the form
 * opens maximized.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace MISLib.BaseClass
{
    /// <summary>
    /// 编辑主从表基类
    /// </summary>
    public class EditMasterDetailBaseForm : BaseForm
    {
        protected DevComponents.DotNetBar.Controls.GroupPanel gpEditMessage;
        protected DevComponents.DotNetBar.Controls.GroupPanel gpDetailInformation;
        protected DevComponents.DotNetBar.Controls.GroupPanel gpEditBar;
        protected DevComponents.DotNetBar.ButtonX btnClose;
        protected DevComponents.DotNetBar.ButtonX btnPreservation;
        public DevComponents.DotNetBar.Controls.DataGridViewX dgvDetailInformation;
        protected DevComponents.DotNetBar.ButtonX btnDel;
        private System.ComponentModel.IContainer components = null;

        public EditMasterDetailBaseForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty by default; the override receives the same sender and event arguments the grid
        /// raised.
        /// </summary>
        protected virtual void OndgvDetailInformation_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void dgvDetailInformation_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            OndgvDetailInformation_CellClick(sender, e);
        }

        protected virtual void OndgvDetailInformation_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void dgvDetailInformation_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            OndgvDetailInformation_CellEndEdit(sender, e);
        }

        /// <summary>
        /// Because a DataError handler is always attached, the grid skips its default error dialog;
        /// an override decides whether to set e.Cancel or e.ThrowException.
        /// </summary>
        protected virtual void OndgvDetailInformation_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        private void dgvDetailInformation_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            OndgvDetailInformation_DataError(sender, e);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null because InitializeComponent never creates it, so only base
            // disposal runs.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gpEditMessage = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gpEditBar = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnPreservation = new DevComponents.DotNetBar.ButtonX();
            this.gpDetailInformation = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgvDetailInformation = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.gpEditBar.SuspendLayout();
            this.gpDetailInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetailInformation)).BeginInit();
            this.SuspendLayout();
            // 
            // gpEditMessage
            // 
            this.gpEditMessage.BackColor = System.Drawing.Color.Transparent;
            this.gpEditMessage.CanvasColor = System.Drawing.Color.Transparent;
            this.gpEditMessage.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpEditMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpEditMessage.Location = new System.Drawing.Point(0, 0);
            this.gpEditMessage.Name = "gpEditMessage";
            this.gpEditMessage.Size = new System.Drawing.Size(944, 135);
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
            // gpEditBar
            // 
            this.gpEditBar.BackColor = System.Drawing.Color.Transparent;
            this.gpEditBar.CanvasColor = System.Drawing.Color.Transparent;
            this.gpEditBar.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpEditBar.Controls.Add(this.btnDel);
            this.gpEditBar.Controls.Add(this.btnClose);
            this.gpEditBar.Controls.Add(this.btnPreservation);
            this.gpEditBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpEditBar.Location = new System.Drawing.Point(0, 640);
            this.gpEditBar.Name = "gpEditBar";
            this.gpEditBar.Size = new System.Drawing.Size(944, 58);
            this.gpEditBar.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.gpEditBar.Style.BackColorGradientAngle = 90;
            this.gpEditBar.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.gpEditBar.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpEditBar.Style.BorderBottomWidth = 1;
            this.gpEditBar.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpEditBar.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpEditBar.Style.BorderLeftWidth = 1;
            this.gpEditBar.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpEditBar.Style.BorderRightWidth = 1;
            this.gpEditBar.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpEditBar.Style.BorderTopWidth = 1;
            this.gpEditBar.Style.CornerDiameter = 4;
            this.gpEditBar.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpEditBar.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpEditBar.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.gpEditBar.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpEditBar.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpEditBar.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpEditBar.TabIndex = 1;
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDel.Location = new System.Drawing.Point(580, 15);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDel.TabIndex = 1;
            this.btnDel.Text = "删除";
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(854, 15);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "退出";
            // 
            // btnPreservation
            // 
            this.btnPreservation.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPreservation.AntiAlias = true;
            this.btnPreservation.BackColor = System.Drawing.Color.Transparent;
            this.btnPreservation.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPreservation.Location = new System.Drawing.Point(717, 15);
            this.btnPreservation.Name = "btnPreservation";
            this.btnPreservation.Size = new System.Drawing.Size(75, 23);
            this.btnPreservation.TabIndex = 0;
            this.btnPreservation.Text = "确定";
            // 
            // gpDetailInformation
            // 
            this.gpDetailInformation.BackColor = System.Drawing.Color.Transparent;
            this.gpDetailInformation.CanvasColor = System.Drawing.Color.Transparent;
            this.gpDetailInformation.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpDetailInformation.Controls.Add(this.dgvDetailInformation);
            this.gpDetailInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDetailInformation.Location = new System.Drawing.Point(0, 135);
            this.gpDetailInformation.Name = "gpDetailInformation";
            this.gpDetailInformation.Size = new System.Drawing.Size(944, 505);
            this.gpDetailInformation.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.gpDetailInformation.Style.BackColorGradientAngle = 90;
            this.gpDetailInformation.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.gpDetailInformation.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpDetailInformation.Style.BorderBottomWidth = 1;
            this.gpDetailInformation.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpDetailInformation.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpDetailInformation.Style.BorderLeftWidth = 1;
            this.gpDetailInformation.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpDetailInformation.Style.BorderRightWidth = 1;
            this.gpDetailInformation.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpDetailInformation.Style.BorderTopWidth = 1;
            this.gpDetailInformation.Style.CornerDiameter = 4;
            this.gpDetailInformation.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpDetailInformation.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpDetailInformation.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.gpDetailInformation.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpDetailInformation.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpDetailInformation.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpDetailInformation.TabIndex = 2;
            // 
            // dgvDetailInformation
            // 
            this.dgvDetailInformation.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.dgvDetailInformation.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDetailInformation.BackgroundColor = System.Drawing.Color.White;
            this.dgvDetailInformation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetailInformation.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDetailInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetailInformation.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvDetailInformation.Location = new System.Drawing.Point(0, 0);
            this.dgvDetailInformation.Name = "dgvDetailInformation";
            this.dgvDetailInformation.RowTemplate.Height = 23;
            this.dgvDetailInformation.Size = new System.Drawing.Size(938, 499);
            this.dgvDetailInformation.TabIndex = 0;
            this.dgvDetailInformation.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetailInformation_CellEndEdit);
            this.dgvDetailInformation.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetailInformation_CellClick);
            this.dgvDetailInformation.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvDetailInformation_DataError);
            // 
            // EditMasterDetailBaseForm
            // 
            this.ClientSize = new System.Drawing.Size(944, 698);
            this.Controls.Add(this.gpDetailInformation);
            this.Controls.Add(this.gpEditBar);
            this.Controls.Add(this.gpEditMessage);
            this.Name = "EditMasterDetailBaseForm";
            this.Text = "编辑主从表基类";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.gpEditBar.ResumeLayout(false);
            this.gpDetailInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetailInformation)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
