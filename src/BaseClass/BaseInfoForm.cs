/*
 * A base Windows Forms screen for maintaining master data. It lays out a toolbar, a query panel
 * and a read-only grid, and leaves the real work to subclasses. When the form loads,
 * CheckPermission asks the parent MDIMainBaseForm about each toolbar item, using the item's Name
 * and the module name from GetModelName, and hides any item that is denied. Toolbar clicks and
 * grid clicks go to protected virtual methods, most of them empty, which subclasses override. The
 * grid's row headers are painted with 1-based row numbers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MISLib.BaseClass
{
    /// <summary>
    /// 基础数据录入窗体
    /// </summary>
    public class BaseInfoForm : BaseForm
    {
        /// <summary>
        /// The toolbar docked at the top; its item order is the order passed to Items.AddRange in
        /// InitializeComponent.
        /// </summary>
        protected DevComponents.DotNetBar.Bar barNavigation;
        protected DevComponents.DotNetBar.Controls.GroupPanel gpQueryCondition;
        public DevComponents.DotNetBar.Controls.GroupPanel gpBasicData;
        protected DevComponents.DotNetBar.ButtonItem toolModify;
        protected DevComponents.DotNetBar.ButtonItem toolPrint;
        protected DevComponents.DotNetBar.ButtonItem toolDelete;
        protected DevComponents.DotNetBar.ButtonItem toolRefresh;
        protected DevComponents.DotNetBar.ButtonItem toolClose;
        protected DevComponents.DotNetBar.ButtonItem toolIncrease;
        protected DevComponents.DotNetBar.Controls.DataGridViewX dgvBasicData;
        protected DevComponents.DotNetBar.ButtonX btnQuery;
        protected DevComponents.DotNetBar.ButtonItem toolVerify;
        protected DevComponents.DotNetBar.ButtonItem toolOppVerify;
        protected DevComponents.DotNetBar.ButtonItem buttonItem2;
        protected DevComponents.DotNetBar.ButtonItem toolMoveUp;
        protected DevComponents.DotNetBar.ButtonItem toolMoveDown;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose(true), not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// gpBasicData is added to Controls first so that it fills whatever space the two
        /// Top-docked controls added after it leave; changing the order of the Add calls changes
        /// the layout.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseInfoForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.barNavigation = new DevComponents.DotNetBar.Bar();
            this.toolMoveUp = new DevComponents.DotNetBar.ButtonItem();
            this.toolMoveDown = new DevComponents.DotNetBar.ButtonItem();
            this.toolIncrease = new DevComponents.DotNetBar.ButtonItem();
            this.toolModify = new DevComponents.DotNetBar.ButtonItem();
            this.toolDelete = new DevComponents.DotNetBar.ButtonItem();
            this.toolRefresh = new DevComponents.DotNetBar.ButtonItem();
            this.toolPrint = new DevComponents.DotNetBar.ButtonItem();
            this.toolVerify = new DevComponents.DotNetBar.ButtonItem();
            this.toolOppVerify = new DevComponents.DotNetBar.ButtonItem();
            this.toolClose = new DevComponents.DotNetBar.ButtonItem();
            this.gpQueryCondition = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnQuery = new DevComponents.DotNetBar.ButtonX();
            this.gpBasicData = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgvBasicData = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barNavigation)).BeginInit();
            this.gpQueryCondition.SuspendLayout();
            this.gpBasicData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBasicData)).BeginInit();
            this.SuspendLayout();
            // 
            // barNavigation
            // 
            this.barNavigation.AccessibleDescription = "bar1 (bar1)";
            this.barNavigation.AccessibleName = "bar1";
            this.barNavigation.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barNavigation.Dock = System.Windows.Forms.DockStyle.Top;
            this.barNavigation.Font = new System.Drawing.Font("宋体", 9F);
            this.barNavigation.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.toolMoveUp,
            this.toolMoveDown,
            this.toolIncrease,
            this.toolModify,
            this.toolDelete,
            this.toolRefresh,
            this.toolPrint,
            this.toolVerify,
            this.toolOppVerify,
            this.toolClose});
            this.barNavigation.Location = new System.Drawing.Point(0, 0);
            this.barNavigation.Name = "barNavigation";
            this.barNavigation.Size = new System.Drawing.Size(944, 29);
            this.barNavigation.Stretch = true;
            this.barNavigation.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barNavigation.TabIndex = 0;
            this.barNavigation.TabStop = false;
            this.barNavigation.Text = "bar1";
            // 
            // toolMoveUp
            // 
            this.toolMoveUp.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.toolMoveUp.Image = ((System.Drawing.Image)(resources.GetObject("toolMoveUp.Image")));
            this.toolMoveUp.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.toolMoveUp.Name = "toolMoveUp";
            this.toolMoveUp.Text = "向前";
            // 
            // toolMoveDown
            // 
            this.toolMoveDown.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.toolMoveDown.Image = ((System.Drawing.Image)(resources.GetObject("toolMoveDown.Image")));
            this.toolMoveDown.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.toolMoveDown.Name = "toolMoveDown";
            this.toolMoveDown.Text = "向后";
            // 
            // toolIncrease
            // 
            this.toolIncrease.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.toolIncrease.Image = ((System.Drawing.Image)(resources.GetObject("toolIncrease.Image")));
            this.toolIncrease.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.toolIncrease.Name = "toolIncrease";
            this.toolIncrease.RibbonWordWrap = false;
            this.toolIncrease.Text = "增加";
            this.toolIncrease.Click += new System.EventHandler(this.toolIncrease_Click);
            // 
            // toolModify
            // 
            this.toolModify.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.toolModify.Image = ((System.Drawing.Image)(resources.GetObject("toolModify.Image")));
            this.toolModify.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.toolModify.Name = "toolModify";
            this.toolModify.Text = "修改";
            this.toolModify.Click += new System.EventHandler(this.toolModify_Click);
            // 
            // toolDelete
            // 
            this.toolDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.toolDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolDelete.Image")));
            this.toolDelete.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.toolDelete.Name = "toolDelete";
            this.toolDelete.Text = "删除";
            this.toolDelete.Click += new System.EventHandler(this.toolDelete_Click);
            // 
            // toolRefresh
            // 
            this.toolRefresh.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.toolRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolRefresh.Image")));
            this.toolRefresh.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.toolRefresh.Name = "toolRefresh";
            this.toolRefresh.Text = "刷新";
            this.toolRefresh.Click += new System.EventHandler(this.toolRefresh_Click);
            // 
            // toolPrint
            // 
            this.toolPrint.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.toolPrint.Image = ((System.Drawing.Image)(resources.GetObject("toolPrint.Image")));
            this.toolPrint.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.toolPrint.Name = "toolPrint";
            this.toolPrint.Text = "打印";
            this.toolPrint.Visible = false;
            this.toolPrint.Click += new System.EventHandler(this.toolPrint_Click);
            // 
            // toolVerify
            // 
            this.toolVerify.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.toolVerify.Image = global::MISLib.Properties.Resources.toolVerify;
            this.toolVerify.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.toolVerify.Name = "toolVerify";
            this.toolVerify.Text = "审核";
            this.toolVerify.Click += new System.EventHandler(this.toolVerify_Click);
            // 
            // toolOppVerify
            // 
            this.toolOppVerify.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.toolOppVerify.Image = global::MISLib.Properties.Resources.toolOppVerify;
            this.toolOppVerify.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.toolOppVerify.Name = "toolOppVerify";
            this.toolOppVerify.Text = "反审";
            this.toolOppVerify.Click += new System.EventHandler(this.toolOppVerify_Click);
            // 
            // toolClose
            // 
            this.toolClose.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.toolClose.Image = ((System.Drawing.Image)(resources.GetObject("toolClose.Image")));
            this.toolClose.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.toolClose.Name = "toolClose";
            this.toolClose.Text = "退出";
            this.toolClose.Click += new System.EventHandler(this.toolClose_Click);
            // 
            // gpQueryCondition
            // 
            this.gpQueryCondition.BackColor = System.Drawing.Color.Transparent;
            this.gpQueryCondition.CanvasColor = System.Drawing.Color.Transparent;
            this.gpQueryCondition.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpQueryCondition.Controls.Add(this.btnQuery);
            this.gpQueryCondition.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpQueryCondition.Location = new System.Drawing.Point(0, 29);
            this.gpQueryCondition.Name = "gpQueryCondition";
            this.gpQueryCondition.Size = new System.Drawing.Size(944, 111);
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
            this.gpQueryCondition.TabIndex = 1;
            // 
            // btnQuery
            // 
            this.btnQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuery.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnQuery.Location = new System.Drawing.Point(750, 41);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 0;
            this.btnQuery.Text = "查询";
            // 
            // gpBasicData
            // 
            this.gpBasicData.BackColor = System.Drawing.Color.Transparent;
            this.gpBasicData.CanvasColor = System.Drawing.Color.Transparent;
            this.gpBasicData.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpBasicData.Controls.Add(this.dgvBasicData);
            this.gpBasicData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpBasicData.Location = new System.Drawing.Point(0, 140);
            this.gpBasicData.Name = "gpBasicData";
            this.gpBasicData.Size = new System.Drawing.Size(944, 478);
            this.gpBasicData.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpBasicData.Style.BackColorGradientAngle = 90;
            this.gpBasicData.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpBasicData.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpBasicData.Style.BorderBottomWidth = 1;
            this.gpBasicData.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpBasicData.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpBasicData.Style.BorderLeftWidth = 1;
            this.gpBasicData.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpBasicData.Style.BorderRightWidth = 1;
            this.gpBasicData.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpBasicData.Style.BorderTopWidth = 1;
            this.gpBasicData.Style.CornerDiameter = 4;
            this.gpBasicData.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpBasicData.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpBasicData.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpBasicData.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpBasicData.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpBasicData.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpBasicData.TabIndex = 2;
            // 
            // dgvBasicData
            // 
            this.dgvBasicData.AllowUserToAddRows = false;
            this.dgvBasicData.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(253)))));
            this.dgvBasicData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBasicData.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBasicData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBasicData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBasicData.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBasicData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBasicData.EnableHeadersVisualStyles = false;
            this.dgvBasicData.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvBasicData.Location = new System.Drawing.Point(0, 0);
            this.dgvBasicData.Name = "dgvBasicData";
            this.dgvBasicData.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBasicData.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvBasicData.RowTemplate.Height = 23;
            this.dgvBasicData.Size = new System.Drawing.Size(938, 472);
            this.dgvBasicData.TabIndex = 0;
            this.dgvBasicData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBasicData_CellClick);
            this.dgvBasicData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBasicData_CellDoubleClick);
            this.dgvBasicData.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvBasicData_RowPostPaint);
            // 
            // buttonItem2
            // 
            this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem2.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem2.Image")));
            this.buttonItem2.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "刷新";
            // 
            // BaseInfoForm
            // 
            this.ClientSize = new System.Drawing.Size(944, 618);
            this.Controls.Add(this.gpBasicData);
            this.Controls.Add(this.gpQueryCondition);
            this.Controls.Add(this.barNavigation);
            this.Name = "BaseInfoForm";
            this.Text = "基础档案基类";
            this.Load += new System.EventHandler(this.BaseInfoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barNavigation)).EndInit();
            this.gpQueryCondition.ResumeLayout(false);
            this.gpBasicData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBasicData)).EndInit();
            this.ResumeLayout(false);
        }

        public BaseInfoForm()
        {
            // HasPermission reads ParentForm, which is not yet set while the constructor runs, so
            // permissions are checked in the Load handler instead.
            InitializeComponent();
        }
        /// <summary>
        /// 获取当前控件的名称作为权限模块名称
        /// </summary>
        /// <returns></returns>
        public virtual string GetModelName()
        {
            // Unless overridden, the module name is the form's Name, so renaming a form changes
            // which permissions are looked up.
            return this.Name;
        }
        /// <summary>
        /// 检查权限该方法权限的检查分析方法为工具条中对应每个项目都是实际控件
        /// 的Name就是菜单ID,模块权限管理时候那个PermissionID;
        /// </summary>
        public virtual void CheckPermission()
        {
            // Each item's Name, such as "toolPrint", is paired with the module name, and a denied
            // permission hides the item; with no parent form, all six of these items end up
            // hidden.
            this.toolPrint.Visible = HasPermission(this.toolPrint.Name,GetModelName());
            this.toolIncrease.Visible = HasPermission(this.toolIncrease.Name,GetModelName());
            this.toolModify.Visible = HasPermission(this.toolModify.Name, GetModelName());
            this.toolDelete.Visible = HasPermission(this.toolDelete.Name, GetModelName());
            this.toolOppVerify.Visible=HasPermission(this.toolOppVerify.Name,GetModelName());
            this.toolVerify.Visible=HasPermission(this.toolVerify.Name,GetModelName());

            // The move buttons are always hidden here whatever the permissions, while toolRefresh
            // and toolClose keep their design-time visibility.
            this.toolMoveUp.Visible = false;
            this.toolMoveDown.Visible = false;

        }
        /// <summary>
        /// 当用户没有任何权限后使基本操作全部可见
        /// </summary>
        protected void SetNoPopedom()
        {
            // Only add, modify and delete are made visible again; print, verify and reverse-verify
            // stay as CheckPermission left them.
            this.toolIncrease.Visible = true;
            this.toolModify.Visible = true;
            this.toolDelete.Visible = true;
        }
        /// <summary>
        /// 判断当前用户是否具有某项权限
        /// </summary>
        /// <param name="PermissionName"></param>
        /// <returns></returns>
        private bool HasPermission(string PermissionName, string ModelName)
        {
            // The direct cast throws if the parent is some other kind of form, while a null
            // ParentForm, as for a form that is not an MDI child, passes the cast and reaches the
            // else branch.
            MDIMainBaseForm mainform = (MDIMainBaseForm)this.ParentForm;
            if (mainform != null)
            {
                return mainform.HasPermission(PermissionName, ModelName);
            }

            else
            {
                System.Diagnostics.Debug.WriteLine("父窗体为空,不能判断权限");
                // Permission is denied whenever there is no parent form to ask.
                return false;
            }
        }
        /// <summary>
        ///  DataGridView双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OndgvBasicData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// 明细DataGridView双击的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvBasicData_CellDoubleClick(object sender,DataGridViewCellEventArgs e)
        {
            // Designer events are wired to private handlers that forward to virtual methods, so
            // subclasses can override behaviour without rewiring the events.
            this.OndgvBasicData_CellDoubleClick(sender, e);
        }
        /// <summary>
        /// Datagridview单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OndgvBasicData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// 被点击时触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvBasicData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.OndgvBasicData_CellClick(sender,e);
        }
        /// <summary>
        /// 加载时检查权限
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BaseInfoForm_Load(object sender, EventArgs e)
        {
            // CheckPermission is virtual, so a subclass override replaces the visibility rules
            // applied here.
            this.CheckPermission();
        }
        /// <summary>
        /// 审核单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void toolVerify_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 反审
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void toolOppVerify_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void toolPrint_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 行标题绘制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvBasicData_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The brush takes the row-header text colour and is disposed after each row is
            // painted.
            using (SolidBrush brush = new SolidBrush(this.dgvBasicData.RowHeadersDefaultCellStyle.ForeColor))
            {
                // The number drawn is RowIndex plus 1, so the third row (RowIndex 2) shows "3". It
                // is placed 20 px right of and 5 px below the row's top-left corner, which falls
                // inside the row header.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), this.dgvBasicData.RowHeadersDefaultCellStyle.Font, brush, e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 5);
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void toolClose_Click(object sender, EventArgs e)
        {
            // Subclasses that override this method without calling the base version leave the form
            // open.
            this.Close();
        }
        /// <summary>
        /// 导航工具条 增加单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void toolIncrease_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 导航工具条 修改单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void toolModify_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 导航工具条 删除单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void toolDelete_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 导航工具条 刷新单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void toolRefresh_Click(object sender, EventArgs e)
        { 
        }

    }
}
