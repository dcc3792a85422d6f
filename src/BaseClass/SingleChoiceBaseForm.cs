/*
 * Builds a query screen on BaseForm: a panel docked at the top holds the query button, and a
 * read-only grid with a delete context menu fills the remaining space. The grid double-click,
 * delete menu, query button and any added sub-buttons all end in protected virtual methods that
 * are empty here, so a derived form gives them behavior by overriding. AddItemButton hangs extra
 * items under the query button, and all of them share one click method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MISLib.BaseClass
{
    public class SingleChoiceBaseForm : BaseForm
    {
        protected DevComponents.DotNetBar.Controls.DataGridViewX dgvInformation;
        protected System.Windows.Forms.ContextMenuStrip cmsDel;
        protected System.Windows.Forms.ToolStripMenuItem tsmiDel;
        protected DevComponents.DotNetBar.Controls.GroupPanel gpQueryCondition;
        protected DevComponents.DotNetBar.Controls.GroupPanel gpQueryInformation;
        private DevComponents.DotNetBar.ButtonX btnQuery;
        private System.ComponentModel.IContainer components = null;

        public SingleChoiceBaseForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// dgivInformation的数据双击后触发
        /// </summary>
        protected virtual void OndgvInformation_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// This private designer handler forwards to the virtual method, so subclasses change
        /// behavior without touching the event wiring.
        /// </summary>
        private void dgvInformation_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            OndgvInformation_CellDoubleClick(sender, e);  
        }

        /// <summary>
        /// 菜单中的删除
        /// </summary>
        protected virtual void tsmiDel_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 查询按钮的Click事件
        /// </summary>
        protected virtual void btnQuery_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 表格添加按钮
        /// </summary>
        public void AddItemButton(string btnName, string btnText)
        {
            // Each call appends a new sub-item and does not check for duplicate names. The shared
            // buttonItem_Click gets the clicked item as sender and can tell items apart by Name.
            var buttonItem = new DevComponents.DotNetBar.ButtonItem();
            this.btnQuery.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {buttonItem});
            buttonItem.GlobalItem = false;
            buttonItem.Name = btnName;
            buttonItem.Text = btnText;
            buttonItem.Click += buttonItem_Click;
        }
        /// <summary>
        /// 自定义按钮组的Click事件
        /// </summary>
        protected virtual void buttonItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 搜索按钮根据窗体变化动态改变位置
        /// </summary>
        protected void SetBtnSearchLoc()
        {
            // Keeps the button 100 pixels left of the form's full width. For example, a width of
            // 926 gives X = 826, and Y is unchanged. Update repaints invalidated areas
            // immediately.
            btnQuery.Location = new System.Drawing.Point(this.Width - 100, this.btnQuery.Location.Y);
            this.Update();
        }
        private void dgvInformation_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The condition panel is added to Controls last, so it docks to the top first, and the
        /// Fill-docked grid panel then takes only the space left below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gpQueryCondition = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnQuery = new DevComponents.DotNetBar.ButtonX();
            this.gpQueryInformation = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgvInformation = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.cmsDel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiDel = new System.Windows.Forms.ToolStripMenuItem();
            this.gpQueryCondition.SuspendLayout();
            this.gpQueryInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInformation)).BeginInit();
            this.cmsDel.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpQueryCondition
            // 
            this.gpQueryCondition.BackColor = System.Drawing.Color.Transparent;
            this.gpQueryCondition.CanvasColor = System.Drawing.Color.Transparent;
            this.gpQueryCondition.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpQueryCondition.Controls.Add(this.btnQuery);
            this.gpQueryCondition.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpQueryCondition.Location = new System.Drawing.Point(0, 0);
            this.gpQueryCondition.Name = "gpQueryCondition";
            this.gpQueryCondition.Size = new System.Drawing.Size(926, 100);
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
            this.gpQueryCondition.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpQueryCondition.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpQueryCondition.TabIndex = 0;
            // 
            // btnQuery
            // 
            this.btnQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.ListItem;
            this.btnQuery.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQuery.Location = new System.Drawing.Point(778, 25);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 0;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // gpQueryInformation
            // 
            this.gpQueryInformation.BackColor = System.Drawing.Color.Transparent;
            this.gpQueryInformation.CanvasColor = System.Drawing.Color.Transparent;
            this.gpQueryInformation.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpQueryInformation.Controls.Add(this.dgvInformation);
            this.gpQueryInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpQueryInformation.Location = new System.Drawing.Point(0, 100);
            this.gpQueryInformation.Name = "gpQueryInformation";
            this.gpQueryInformation.Size = new System.Drawing.Size(926, 354);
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
            this.gpQueryInformation.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpQueryInformation.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpQueryInformation.TabIndex = 1;
            // 
            // dgvInformation
            // 
            this.dgvInformation.AllowUserToAddRows = false;
            this.dgvInformation.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.dgvInformation.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInformation.BackgroundColor = System.Drawing.Color.White;
            this.dgvInformation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInformation.ContextMenuStrip = this.cmsDel;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInformation.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInformation.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvInformation.Location = new System.Drawing.Point(0, 0);
            this.dgvInformation.Name = "dgvInformation";
            this.dgvInformation.ReadOnly = true;
            this.dgvInformation.RowTemplate.Height = 23;
            this.dgvInformation.Size = new System.Drawing.Size(920, 348);
            this.dgvInformation.TabIndex = 0;
            this.dgvInformation.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInformation_CellDoubleClick);
            this.dgvInformation.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInformation_CellClick);
            // 
            // cmsDel
            // 
            this.cmsDel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDel});
            this.cmsDel.Name = "cmsDel";
            this.cmsDel.Size = new System.Drawing.Size(95, 26);
            // 
            // tsmiDel
            // 
            this.tsmiDel.Name = "tsmiDel";
            this.tsmiDel.Size = new System.Drawing.Size(94, 22);
            this.tsmiDel.Text = "删除";
            this.tsmiDel.Click += new System.EventHandler(this.tsmiDel_Click);
            // 
            // SingleChoiceBaseForm
            // 
            this.ClientSize = new System.Drawing.Size(926, 454);
            this.Controls.Add(this.gpQueryInformation);
            this.Controls.Add(this.gpQueryCondition);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SingleChoiceBaseForm";
            this.Text = "单选框选择窗体";
            this.gpQueryCondition.ResumeLayout(false);
            this.gpQueryInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInformation)).EndInit();
            this.cmsDel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
