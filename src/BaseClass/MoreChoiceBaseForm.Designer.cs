using System.Windows.Forms;

namespace MISLib.BaseClass
{
    partial class MoreChoiceBaseForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gpAlreadyChoose = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgvChoice = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Choice = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cmsChose = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiChose = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiChoseQX = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiChoseFX = new System.Windows.Forms.ToolStripMenuItem();
            this.gpOperation = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnFX = new DevComponents.DotNetBar.ButtonX();
            this.btnQX = new DevComponents.DotNetBar.ButtonX();
            this.btnChoice = new DevComponents.DotNetBar.ButtonX();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.gpQueryCondition.SuspendLayout();
            this.gpAlreadyChoose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChoice)).BeginInit();
            this.cmsChose.SuspendLayout();
            this.gpOperation.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpQueryCondition
            // 
            // 
            // 
            // 
            this.gpQueryCondition.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpQueryCondition.Style.BackColorGradientAngle = 90;
            this.gpQueryCondition.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpQueryCondition.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpQueryCondition.Style.BorderBottomWidth = 1;
            this.gpQueryCondition.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpQueryCondition.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpQueryCondition.Style.BorderLeftWidth = 1;
            this.gpQueryCondition.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpQueryCondition.Style.BorderRightWidth = 1;
            this.gpQueryCondition.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpQueryCondition.Style.BorderTopWidth = 1;
            this.gpQueryCondition.Style.CornerDiameter = 4;
            this.gpQueryCondition.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpQueryCondition.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpQueryCondition.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpQueryCondition.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.gpQueryCondition.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gpQueryCondition.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpQueryCondition.Size = new System.Drawing.Size(631, 100);
            // 
            // gpQueryInformation
            // 
            this.gpQueryInformation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpQueryInformation.Location = new System.Drawing.Point(0, 364);
            this.gpQueryInformation.Size = new System.Drawing.Size(631, 192);
            // 
            // 
            // 
            this.gpQueryInformation.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpQueryInformation.Style.BackColorGradientAngle = 90;
            this.gpQueryInformation.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpQueryInformation.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpQueryInformation.Style.BorderBottomWidth = 1;
            this.gpQueryInformation.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpQueryInformation.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpQueryInformation.Style.BorderLeftWidth = 1;
            this.gpQueryInformation.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpQueryInformation.Style.BorderRightWidth = 1;
            this.gpQueryInformation.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpQueryInformation.Style.BorderTopWidth = 1;
            this.gpQueryInformation.Style.CornerDiameter = 4;
            this.gpQueryInformation.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpQueryInformation.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpQueryInformation.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpQueryInformation.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.gpQueryInformation.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gpQueryInformation.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // gpAlreadyChoose
            // 
            this.gpAlreadyChoose.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.gpAlreadyChoose.CanvasColor = System.Drawing.Color.Transparent;
            this.gpAlreadyChoose.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpAlreadyChoose.Controls.Add(this.dgvChoice);
            this.gpAlreadyChoose.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpAlreadyChoose.Location = new System.Drawing.Point(0, 100);
            this.gpAlreadyChoose.Name = "gpAlreadyChoose";
            this.gpAlreadyChoose.Size = new System.Drawing.Size(631, 258);
            // 
            // 
            // 
            this.gpAlreadyChoose.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpAlreadyChoose.Style.BackColorGradientAngle = 90;
            this.gpAlreadyChoose.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpAlreadyChoose.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpAlreadyChoose.Style.BorderBottomWidth = 1;
            this.gpAlreadyChoose.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpAlreadyChoose.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpAlreadyChoose.Style.BorderLeftWidth = 1;
            this.gpAlreadyChoose.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpAlreadyChoose.Style.BorderRightWidth = 1;
            this.gpAlreadyChoose.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpAlreadyChoose.Style.BorderTopWidth = 1;
            this.gpAlreadyChoose.Style.CornerDiameter = 4;
            this.gpAlreadyChoose.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpAlreadyChoose.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpAlreadyChoose.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpAlreadyChoose.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.gpAlreadyChoose.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gpAlreadyChoose.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpAlreadyChoose.TabIndex = 2;
            // 
            // dgvChoice
            // 
            this.dgvChoice.AllowUserToAddRows = false;
            this.dgvChoice.AllowUserToDeleteRows = false;
            this.dgvChoice.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.dgvChoice.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvChoice.BackgroundColor = System.Drawing.Color.White;
            this.dgvChoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChoice.ContextMenuStrip = this.cmsChose;
            this.dgvChoice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Choice});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChoice.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvChoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChoice.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvChoice.Location = new System.Drawing.Point(0, 0);
            this.dgvChoice.Name = "dgvChoice";
            this.dgvChoice.RowTemplate.Height = 23;
            this.dgvChoice.Size = new System.Drawing.Size(625, 252);
            this.dgvChoice.TabIndex = 0;
            this.dgvChoice.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvChoice_CellClick);
            // 
            // Choice
            // 
            this.Choice.HeaderText = "选择";
            this.Choice.Name = "Choice";
            this.Choice.Width = 60;
            // 
            // cmsChose
            // 
            this.cmsChose.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiChose,
            this.tsmiChoseQX,
            this.tsmiChoseFX});
            this.cmsChose.Name = "cmsChose";
            this.cmsChose.Size = new System.Drawing.Size(119, 70);
            // 
            // tsmiChose
            // 
            this.tsmiChose.Name = "tsmiChose";
            this.tsmiChose.Size = new System.Drawing.Size(118, 22);
            this.tsmiChose.Text = "加入选择";
            this.tsmiChose.Click += new System.EventHandler(this.tsmiChose_Click);
            // 
            // tsmiChoseQX
            // 
            this.tsmiChoseQX.Name = "tsmiChoseQX";
            this.tsmiChoseQX.Size = new System.Drawing.Size(118, 22);
            this.tsmiChoseQX.Text = "全选";
            this.tsmiChoseQX.Click += new System.EventHandler(this.tsmiChoseQX_Click);
            // 
            // tsmiChoseFX
            // 
            this.tsmiChoseFX.Name = "tsmiChoseFX";
            this.tsmiChoseFX.Size = new System.Drawing.Size(118, 22);
            this.tsmiChoseFX.Text = "反选";
            this.tsmiChoseFX.Click += new System.EventHandler(this.tsmiChoseFX_Click);
            // 
            // gpOperation
            // 
            this.gpOperation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpOperation.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.gpOperation.CanvasColor = System.Drawing.Color.Transparent;
            this.gpOperation.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpOperation.Controls.Add(this.btnFX);
            this.gpOperation.Controls.Add(this.btnQX);
            this.gpOperation.Controls.Add(this.btnChoice);
            this.gpOperation.Controls.Add(this.btnDel);
            this.gpOperation.Controls.Add(this.btnClose);
            this.gpOperation.Controls.Add(this.btnOK);
            this.gpOperation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpOperation.Location = new System.Drawing.Point(0, 556);
            this.gpOperation.Name = "gpOperation";
            this.gpOperation.Size = new System.Drawing.Size(631, 48);
            // 
            // 
            // 
            this.gpOperation.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpOperation.Style.BackColorGradientAngle = 90;
            this.gpOperation.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpOperation.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpOperation.Style.BorderBottomWidth = 1;
            this.gpOperation.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpOperation.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpOperation.Style.BorderLeftWidth = 1;
            this.gpOperation.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpOperation.Style.BorderRightWidth = 1;
            this.gpOperation.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpOperation.Style.BorderTopWidth = 1;
            this.gpOperation.Style.CornerDiameter = 4;
            this.gpOperation.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpOperation.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpOperation.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpOperation.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.gpOperation.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gpOperation.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpOperation.TabIndex = 3;
            // 
            // btnFX
            // 
            this.btnFX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFX.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnFX.Location = new System.Drawing.Point(77, 10);
            this.btnFX.Name = "btnFX";
            this.btnFX.Size = new System.Drawing.Size(50, 23);
            this.btnFX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFX.TabIndex = 7;
            this.btnFX.Text = "反选";
            // 
            // btnQX
            // 
            this.btnQX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQX.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnQX.Location = new System.Drawing.Point(14, 10);
            this.btnQX.Name = "btnQX";
            this.btnQX.Size = new System.Drawing.Size(50, 23);
            this.btnQX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQX.TabIndex = 7;
            this.btnQX.Text = "全选";
            // 
            // btnChoice
            // 
            this.btnChoice.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChoice.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnChoice.Location = new System.Drawing.Point(140, 10);
            this.btnChoice.Name = "btnChoice";
            this.btnChoice.Size = new System.Drawing.Size(60, 23);
            this.btnChoice.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnChoice.TabIndex = 7;
            this.btnChoice.Text = "加入选择";
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnDel.Location = new System.Drawing.Point(268, 10);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(60, 23);
            this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDel.TabIndex = 6;
            this.btnDel.Text = "删除";
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnClose.Location = new System.Drawing.Point(523, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "退出";
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnOK.Location = new System.Drawing.Point(396, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(0, 358);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(631, 6);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 4;
            this.expandableSplitter1.TabStop = false;
            // 
            // MoreChoiceBaseForm
            // 
            this.ClientSize = new System.Drawing.Size(631, 604);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.gpAlreadyChoose);
            this.Controls.Add(this.gpOperation);
            this.Name = "MoreChoiceBaseForm";
            this.Text = "多选框选择窗体";
            this.Controls.SetChildIndex(this.gpOperation, 0);
            this.Controls.SetChildIndex(this.gpQueryCondition, 0);
            this.Controls.SetChildIndex(this.gpQueryInformation, 0);
            this.Controls.SetChildIndex(this.gpAlreadyChoose, 0);
            this.Controls.SetChildIndex(this.expandableSplitter1, 0);
            this.gpQueryCondition.ResumeLayout(false);
            this.gpAlreadyChoose.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChoice)).EndInit();
            this.cmsChose.ResumeLayout(false);
            this.gpOperation.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected DevComponents.DotNetBar.Controls.GroupPanel gpAlreadyChoose;
        protected DevComponents.DotNetBar.Controls.GroupPanel gpOperation;
        protected DevComponents.DotNetBar.ButtonX btnClose;
        protected DevComponents.DotNetBar.ButtonX btnOK;
        protected DevComponents.DotNetBar.Controls.DataGridViewX dgvChoice;
        private DataGridViewCheckBoxColumn Choice;
        private ContextMenuStrip cmsChose;
        private ToolStripMenuItem tsmiChose;
        private ToolStripMenuItem tsmiChoseQX;
        private ToolStripMenuItem tsmiChoseFX;
        protected DevComponents.DotNetBar.ButtonX btnChoice;
        protected DevComponents.DotNetBar.ButtonX btnDel;
        protected DevComponents.DotNetBar.ButtonX btnFX;
        protected DevComponents.DotNetBar.ButtonX btnQX;
        protected DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
    }
}
