/*
 * Shows two linked grids: application groups on the left and, on the right, the apps of the
 * current group, each filtered by a Visible column. Double-clicking an app opens it through
 * SheetManage.Open. The constructor builds the controls, then the appearances, then calls
 * InitData, and hooks InitSheets to InitSheetEvent so that InitData runs again whenever the event
 * fires. InitData rewrites Visible in the shared User.SheetDataSet tables before binding, so the
 * binding filters see the result. Resize and LoadForm size the group grid to a third of the form
 * width.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography;
using ClientSys;
using DevReport;
using DevExpress;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ClientUtility;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

namespace MIVETRO.PublicModule
{
    public class FormList : FormBase
    {
        /// <summary>
        /// Appearance presets filled by CreateUserAppearances during construction.
        /// </summary>
        AppearanceDefault appStyle;
        AppearanceDefault appHeader;
        private GridControl gc_App;
        private GridView gv_App;
        private GridColumn colAppID;
        private GridColumn colAppName;
        private GridControl gc_AppGroup;
        private GridView gv_AppGroup;
        private GridColumn colGroupID;
        private GridColumn colGroupName;
        private BindingSource bs_AppGroup = new BindingSource();
        /// <summary>
        /// Chained to bs_AppGroup in InitData, so it follows the current group row.
        /// </summary>
        private BindingSource bs_App = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        public FormList()
        {
            InitializeComponent();
            CreateUserAppearances();
            InitData();
            // Subscribed after the first InitData, so construction does not depend on the event.
            InitSheetEvent += new InitSheet(InitSheets);
        }

        private void InitSheets()
        {
            InitData();
        }

        public override void InitData()
        {
            // Any exception, such as a missing table or column or a DBNull in Visible that
            // Convert.ToBoolean rejects, is swallowed, which can leave some rows updated and the
            // grids unbound.
            try
            {
                SheetName = "系统应用程序列表";
                // Only rows already marked Visible are checked. A row set to false stays hidden on
                // later calls: a group whose check returns false becomes false and is skipped next
                // time.
                for (int i = 0; i < User.SheetDataSet.Tables["AppGroup"].Rows.Count; i++)
                {
                    if (Convert.ToBoolean(User.SheetDataSet.Tables["AppGroup"].Rows[i]["Visible"]) == true)
                    {
                        string permission = User.SheetDataSet.Tables["AppGroup"].Rows[i]["Permission"].ToString();
                        // The returned bool replaces the row's Visible value.
                        bool visible = PermissionManage.Permission(permission, false);
                        User.SheetDataSet.Tables["AppGroup"].Rows[i]["Visible"] = visible;
                    }
                }
                for (int i = 0; i < User.SheetDataSet.Tables["App"].Rows.Count; i++)
                {
                    if (Convert.ToBoolean(User.SheetDataSet.Tables["App"].Rows[i]["Visible"]) == true)
                    {
                        string permission = User.SheetDataSet.Tables["App"].Rows[i]["Permission"].ToString();
                        bool visible = PermissionManage.Permission(permission, false);
                        User.SheetDataSet.Tables["App"].Rows[i]["Visible"] = visible;
                    }
                }
                bs_AppGroup.DataSource = User.SheetDataSet.Tables["AppGroup"];
                bs_AppGroup.Filter = "Visible = true";
                bs_App.DataSource = bs_AppGroup;
                // The member names the AppGroup_App relation, so bs_App lists only the App child
                // rows of the current group.
                bs_App.DataMember = "AppGroup_App";
                bs_AppGroup.Filter = "Visible = true"; // again: under Mono, binding bs_App to bs_AppGroup clears bs_AppGroup's filter
                // This filter applies on top of the relation and hides child rows whose Visible is
                // false.
                bs_App.Filter = "Visible = true";
                gc_AppGroup.DataSource = bs_AppGroup;
                gc_App.DataSource = bs_App; 
            }
            catch
            { }
        }

        private void SetUI()
        {
            try
            {
                // Integer division: a 712-pixel form gives the group grid 237 pixels, and gc_App
                // fills the rest because it docks to Fill.
                int gcWidth = this.Width / 3;
                gc_AppGroup.Width = gcWidth;
            }
            catch
            {
            }
        }

        #region CreatUserAppearances
        private void CreateUserAppearances()
        {
            appStyle = new AppearanceDefault(SystemColors.Highlight,
                SystemColors.Control, HorzAlignment.Center, VertAlignment.Default,
                new Font(AppearanceObject.DefaultFont, FontStyle.Bold));
            appHeader = new AppearanceDefault(SystemColors.WindowText,
                SystemColors.Control, HorzAlignment.Center,
                VertAlignment.Default, AppearanceObject.DefaultFont);
            appStyle.BorderColor = appStyle.BackColor;
            appHeader.BorderColor = appHeader.BackColor;
        }
        #endregion
        #region 行指示器显示"顺序号"
        /// <summary>
        /// Shared by both views. Data rows show 1-based numbers, so handle 0 shows "1". Negative
        /// handles keep their default text, and every row loses the indicator image.
        /// </summary>
        private void gridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int rowHandle = e.RowHandle;
            if (rowHandle >= 0)
            {
                rowHandle++;
                e.Info.DisplayText = rowHandle.ToString();
            }
            e.Info.ImageIndex = -1;
        }
        #endregion
        #region 双击打开应用程序
        private void gc_App_DoubleClick(object sender, EventArgs e)
        {
            // Reads bs_App.Current rather than the clicked cell, so a double click anywhere on the
            // grid opens the current app. Nothing happens when the list is empty.
            if (bs_App.Current != null)
            {
                DataRowView drv = (DataRowView)bs_App.Current;
                string appID = drv["AppID"].ToString();
                ClientUtility.SheetManage.Open(appID, null, this.MdiParent);
            }
        }
        #endregion

        private void FormList_Resize(object sender, EventArgs e)
        {
            SetUI();
        }

        #region 重载基类函数

        public override void LoadForm()
        {
            // Sizes the group grid before the button list is set.
            SetUI();
            this.SetButton("Help,Out,Table,Exit");
        }

        public override void SetBarTool()
        {
            // Same button list as LoadForm.
            this.SetButton("Help,Out,Table,Exit");
        }

        public override void Exit()
        {
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gc_App = new DevExpress.XtraGrid.GridControl();
            this.gv_App = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAppID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAppName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_AppGroup = new DevExpress.XtraGrid.GridControl();
            this.gv_AppGroup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGroupID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_App)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_App)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_AppGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_AppGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_App
            // 
            this.gc_App.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_App.EmbeddedNavigator.Name = "";
            this.gc_App.Location = new System.Drawing.Point(370, 0);
            this.gc_App.MainView = this.gv_App;
            this.gc_App.Name = "gc_App";
            this.gc_App.Size = new System.Drawing.Size(342, 481);
            this.gc_App.TabIndex = 6;
            this.gc_App.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_App});
            this.gc_App.DoubleClick += new System.EventHandler(this.gc_App_DoubleClick);
            // 
            // gv_App
            // 
            this.gv_App.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_App.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_App.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_App.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_App.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            this.gv_App.Appearance.Row.Options.UseFont = true;
            this.gv_App.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAppID,
            this.colAppName});
            this.gv_App.GridControl = this.gc_App;
            this.gv_App.IndicatorWidth = 30;
            this.gv_App.Name = "gv_App";
            this.gv_App.OptionsBehavior.Editable = false;
            this.gv_App.OptionsView.ShowDetailButtons = false;
            this.gv_App.OptionsView.ShowGroupPanel = false;
            this.gv_App.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            // 
            // colAppID
            // 
            this.colAppID.Caption = "应用程序编号";
            this.colAppID.FieldName = "AppID";
            this.colAppID.Name = "colAppID";
            // 
            // colAppName
            // 
            this.colAppName.Caption = "应用程序名称";
            this.colAppName.FieldName = "Caption";
            this.colAppName.Name = "colAppName";
            this.colAppName.Visible = true;
            this.colAppName.VisibleIndex = 0;
            // 
            // gc_AppGroup
            // 
            this.gc_AppGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.gc_AppGroup.EmbeddedNavigator.Name = "";
            this.gc_AppGroup.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gc_AppGroup.Location = new System.Drawing.Point(0, 0);
            this.gc_AppGroup.MainView = this.gv_AppGroup;
            this.gc_AppGroup.Name = "gc_AppGroup";
            this.gc_AppGroup.Size = new System.Drawing.Size(370, 481);
            this.gc_AppGroup.TabIndex = 5;
            this.gc_AppGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_AppGroup});
            // 
            // gv_AppGroup
            // 
            this.gv_AppGroup.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_AppGroup.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_AppGroup.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_AppGroup.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_AppGroup.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_AppGroup.Appearance.Row.Options.UseFont = true;
            this.gv_AppGroup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGroupID,
            this.colGroupName});
            this.gv_AppGroup.GridControl = this.gc_AppGroup;
            this.gv_AppGroup.IndicatorWidth = 30;
            this.gv_AppGroup.Name = "gv_AppGroup";
            this.gv_AppGroup.OptionsBehavior.Editable = false;
            this.gv_AppGroup.OptionsDetail.SmartDetailExpand = false;
            this.gv_AppGroup.OptionsView.ShowDetailButtons = false;
            this.gv_AppGroup.OptionsView.ShowGroupPanel = false;
            this.gv_AppGroup.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            // 
            // colGroupID
            // 
            this.colGroupID.Caption = "应用程序组编号";
            this.colGroupID.FieldName = "GroupID";
            this.colGroupID.Name = "colGroupID";
            // 
            // colGroupName
            // 
            this.colGroupName.Caption = "应用程序组名称";
            this.colGroupName.FieldName = "Caption";
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.Visible = true;
            this.colGroupName.VisibleIndex = 0;
            // 
            // FormList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 481);
            this.Controls.Add(this.gc_App);
            this.Controls.Add(this.gc_AppGroup);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FormList";
            this.Text = "应用程序列表";
            this.Resize += new EventHandler(FormList_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dsEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_App)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_App)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_AppGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_AppGroup)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
