/*
 * Base form for maintaining master records: a toolbar docked at the top and a group panel filling
 * the rest, where subclasses place their own controls. When the form loads, it asks its containing
 * MDIMainBaseForm whether each of six toolbar buttons is allowed for the module named by
 * GetModelName(), and shows or hides each button to match. Subclasses supply behaviour by
 * overriding the virtual hooks for verify, reverse verify and grid cell clicks. The exit button
 * closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace MISLib.BaseClass
{  /// <summary>
    /// 基础档案窗体基类
    /// </summary>
    public class BaseInfoOptForm : BaseForm
    {
        /// <summary>
        /// 工具栏
        /// </summary>
        protected Bar barNavigation;
        /// <summary>
        /// 修改
        /// </summary>
        protected ButtonItem toolModify;
        /// <summary>
        /// 打印
        /// </summary>
        protected ButtonItem toolPrint;
        /// <summary>
        /// 删除
        /// </summary>
        protected ButtonItem toolDelete;
        /// <summary>
        /// 刷新
        /// </summary>
        protected ButtonItem toolRefresh;
        /// <summary>
        /// 退出
        /// </summary>
        protected ButtonItem toolClose;
        /// <summary>
        /// 增加
        /// </summary>
        protected ButtonItem toolIncrease;
        /// <summary>
        /// 审核
        /// </summary>
        protected ButtonItem toolVerify;
        /// <summary>
        /// 反审
        /// </summary>
        protected ButtonItem toolOppVerify;
        /// <summary>
        /// 刷新
        /// </summary>
        protected ButtonItem buttonItem2;
        /// <summary>
        /// 保存
        /// </summary>
        protected ButtonItem toolSave;
        /// <summary>
        /// 取消
        /// </summary>
        protected ButtonItem toolCancel;
        /// <summary>
        /// 查询
        /// </summary>
        protected ButtonItem toolQuery;
        /// <summary>
        /// 向前
        /// </summary>
        public ButtonItem toolMoveUp;
        /// <summary>
        /// 向后
        /// </summary>
        public ButtonItem toolMoveDown;
        /// <summary>
        /// 基础数据分组
        /// </summary>
        protected GroupPanel gpBasicData;
        /// <summary>
        /// 必须的变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 基础信息维护窗体基类
        /// </summary>
        public BaseInfoOptForm()
        {
            // Creates every toolbar item and the panel, so it must run before any code that reads
            // those fields.
            InitializeComponent();
            
        }
        /// <summary>
        /// 获取模块名称 子类必须重载
        /// </summary>
        /// <returns></returns>
        public virtual string GetModelName()
        {
            // Unless a subclass overrides this, permission lookups use the form's Name. For this
            // class that is "BaseInfoOptForm", as set in InitializeComponent.
            return this.Name;
        }
        /// <summary>
        /// 检查权限
        /// </summary>
        private void CheckPermission()
        {
            #region 批量设置按钮权限
            // The permission key is the button's Name (for example "toolPrint") paired with the
            // module name. Print starts hidden in the designer, but here it becomes visible if the
            // user has that permission.
            toolPrint.Visible = HasPermission(toolPrint.Name, GetModelName());
            toolIncrease.Visible = HasPermission(toolIncrease.Name, GetModelName());
            toolModify.Visible = HasPermission(toolModify.Name, GetModelName());
            toolDelete.Visible = HasPermission(toolDelete.Name, GetModelName());
            toolOppVerify.Visible = HasPermission(toolOppVerify.Name, GetModelName());
            toolVerify.Visible = HasPermission(toolVerify.Name, GetModelName());
            #endregion

            #region 默认设置不需要显示的按钮
            // This runs after the permission checks, so move up and move down end up hidden
            // whatever permissions exist. A subclass that wants them must set Visible again after
            // this Load handler has run.
            toolMoveUp.Visible = false;
            toolMoveDown.Visible = false;
            #endregion
        }
        /// <summary>
        /// 获取当前窗体的按钮权限
        /// </summary>
        /// <param name="PermissionName">按钮名字</param>
        /// <param name="ModelName">模块名称</param>
        /// <returns>按钮是否可以显示的权限</returns>
        private bool HasPermission(string PermissionName, string ModelName)
        {
            // ParentForm is the form that contains this one. Because CheckPermission runs on Load,
            // the parent must already be assigned by the time the form is shown.
            MDIMainBaseForm form = (MDIMainBaseForm)this.ParentForm;
            if (form != null)
            {
                // The parent form decides the permission; this class keeps no permission data of
                // its own.
                return form.HasPermission(PermissionName, ModelName);
            }
            else
            {
                // With no parent form, every button checked in CheckPermission is hidden, because
                // each call returns false.
                Debug.WriteLine("父窗体为空,不能判断权限");
                return false;
            }
        }
        /// <summary>
        /// dgvBasicData单元格双击 激活事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        protected virtual void OndgvBasicData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// dgvBasicData单元格双击处理 执行OndgvBasicData_CellDoubleClick
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void dgvBasicData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Forwards the grid event to the virtual hook, so a subclass can override the hook
            // instead of wiring its own handler.
            OndgvBasicData_CellDoubleClick(sender,e);
        }
        /// <summary>
        /// dgvBasicData单元格单击 激活事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        protected virtual void OndgvBasicData_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// dgvBasicData单元格单击处理 执行OndgvBasicData_CellClick
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void dgvBasicData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same forwarding as the double-click handler, but for single clicks.
            OndgvBasicData_CellClick(sender, e);
        }
       

        /// <summary>
        /// 窗体激活完成 检查权限
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void BaseInfoOptForm_Load(object sender, EventArgs e)
        {
            // Visibility is set once per load. Permissions that change later are not picked up
            // until the form is loaded again.
            CheckPermission();
        }
        /// <summary>
        /// 审核 激活事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        protected virtual void toolVerify_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 反审 激活事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        protected virtual void toolOppVerify_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 窗体退出
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void toolClose_Click(object sender, EventArgs e)
        {
            // Goes through the normal Close path, so FormClosing handlers in subclasses still run.
            Close();
        }
        
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when called from Dispose(), not from a
            // finalizer (disposing is false there).
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, so the base form releases its own resources even when components is
            // null.
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseInfoOptForm));
            this.barNavigation = new DevComponents.DotNetBar.Bar();
            this.toolMoveUp = new DevComponents.DotNetBar.ButtonItem();
            this.toolMoveDown = new DevComponents.DotNetBar.ButtonItem();
            this.toolIncrease = new DevComponents.DotNetBar.ButtonItem();
            this.toolModify = new DevComponents.DotNetBar.ButtonItem();
            this.toolDelete = new DevComponents.DotNetBar.ButtonItem();
            this.toolRefresh = new DevComponents.DotNetBar.ButtonItem();
            this.toolCancel = new DevComponents.DotNetBar.ButtonItem();
            this.toolSave = new DevComponents.DotNetBar.ButtonItem();
            this.toolVerify = new DevComponents.DotNetBar.ButtonItem();
            this.toolOppVerify = new DevComponents.DotNetBar.ButtonItem();
            this.toolQuery = new DevComponents.DotNetBar.ButtonItem();
            this.toolPrint = new DevComponents.DotNetBar.ButtonItem();
            this.toolClose = new DevComponents.DotNetBar.ButtonItem();
            this.gpBasicData = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barNavigation)).BeginInit();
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
            this.toolCancel,
            this.toolSave,
            this.toolVerify,
            this.toolOppVerify,
            this.toolQuery,
            this.toolPrint,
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
            // 
            // toolModify
            // 
            this.toolModify.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.toolModify.Image = ((System.Drawing.Image)(resources.GetObject("toolModify.Image")));
            this.toolModify.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.toolModify.Name = "toolModify";
            this.toolModify.Text = "修改";
            // 
            // toolDelete
            // 
            this.toolDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.toolDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolDelete.Image")));
            this.toolDelete.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.toolDelete.Name = "toolDelete";
            this.toolDelete.Text = "删除";
            // 
            // toolRefresh
            // 
            this.toolRefresh.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.toolRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolRefresh.Image")));
            this.toolRefresh.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.toolRefresh.Name = "toolRefresh";
            this.toolRefresh.Text = "刷新";
            // 
            // toolCancel
            // 
            this.toolCancel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.toolCancel.Image = global::MISLib.Properties.Resources.undo;
            this.toolCancel.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.toolCancel.Name = "toolCancel";
            this.toolCancel.Text = "取消";
            // 
            // toolSave
            // 
            this.toolSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.toolSave.Image = global::MISLib.Properties.Resources.save;
            this.toolSave.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.toolSave.Name = "toolSave";
            this.toolSave.Text = "保存";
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
            // toolQuery
            // 
            this.toolQuery.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.toolQuery.Image = global::MISLib.Properties.Resources.find;
            this.toolQuery.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.toolQuery.Name = "toolQuery";
            this.toolQuery.Text = "查询";
            // 
            // toolPrint
            // 
            this.toolPrint.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.toolPrint.Image = ((System.Drawing.Image)(resources.GetObject("toolPrint.Image")));
            this.toolPrint.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.toolPrint.Name = "toolPrint";
            this.toolPrint.Text = "打印";
            this.toolPrint.Visible = false;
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
            // gpBasicData
            // 
            this.gpBasicData.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.gpBasicData.CanvasColor = System.Drawing.Color.Transparent;
            this.gpBasicData.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpBasicData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpBasicData.Location = new System.Drawing.Point(0, 29);
            this.gpBasicData.Name = "gpBasicData";
            this.gpBasicData.Size = new System.Drawing.Size(944, 589);
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.gpBasicData.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gpBasicData.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpBasicData.TabIndex = 2;
            // 
            // buttonItem2
            // 
            this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem2.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem2.Image")));
            this.buttonItem2.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "刷新";
            // 
            // BaseInfoOptForm
            // 
            this.ClientSize = new System.Drawing.Size(944, 618);
            this.Controls.Add(this.gpBasicData);
            this.Controls.Add(this.barNavigation);
            this.Name = "BaseInfoOptForm";
            this.Text = "基础档案基类";
            this.Load += new System.EventHandler(this.BaseInfoOptForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barNavigation)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
