/*
 * Dialog that lists the rows of the "App" table in ClientSys.User.MenuDataSet whose AppType
 * matches the type given to the constructor, and hands the chosen row back to the caller. The
 * constructor stores the type, and the Load handler builds the filter from it, so the type is in
 * place before the grid is bound. OK copies the current row into drvSelectApp and ends the dialog
 * with DialogResult.OK, while Cancel ends it through the button's Cancel result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace MIVETRO.PublicModule
{
    public class FormBillTypeSelect : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays null unless OK succeeds, so callers should check DialogResult before reading it.
        /// </summary>
        public DataRowView drvSelectApp;
        private PanelControl panelControl1;
        private GridControl gc;
        private GridView gv;
        private SimpleButton btn_Cancel;
        private SimpleButton btn_OK;
        private GridColumn gridColumn1;
        protected BindingSource bs = new BindingSource();
        protected EAppType appType = EAppType.at商品单据;
        private System.ComponentModel.IContainer components = null;

        public FormBillTypeSelect(EAppType type)
        {
            InitializeComponent();
            // The constructor overwrites the default at24 field value before Load runs.
            this.appType = type;
        }

        private void FormBillTypeSelect_Load(object sender, EventArgs e)
        {
            bs.DataSource = ClientSys.User.MenuDataSet;
            bs.DataMember = "App";
            // The enum is written as its integer value, so the filter compares numbers.
            bs.Filter = "AppType=" + (int)this.appType;
            this.gc.DataSource = bs;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Current is null when the filter leaves no rows, so the prompt shows and the dialog
            // stays open.
            if (bs.Current == null)
            {
                MessageBox.Show("请选择单据类型！", "单据类型", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            this.drvSelectApp = (DataRowView)bs.Current;
            this.DialogResult = DialogResult.OK;
        }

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
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            btn_OK = new DevExpress.XtraEditors.SimpleButton();
            gc = new DevExpress.XtraGrid.GridControl();
            gv = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gv).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(btn_Cancel);
            panelControl1.Controls.Add(btn_OK);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl1.Location = new System.Drawing.Point(0, 322);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(348, 35);
            panelControl1.TabIndex = 0;
            panelControl1.Text = "panelControl1";
            // 
            // btn_Cancel
            // 
            btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btn_Cancel.Location = new System.Drawing.Point(184, 6);
            btn_Cancel.Name = "btn_Cancel";
            btn_Cancel.Size = new System.Drawing.Size(75, 23);
            btn_Cancel.TabIndex = 0;
            btn_Cancel.Text = "取消";
            // 
            // btn_OK
            // 
            btn_OK.Location = new System.Drawing.Point(91, 6);
            btn_OK.Name = "btn_OK";
            btn_OK.Size = new System.Drawing.Size(75, 23);
            btn_OK.TabIndex = 0;
            btn_OK.Text = "确定";
            btn_OK.Click += new System.EventHandler(btn_OK_Click);
            // 
            // gc
            // 
            gc.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gc.EmbeddedNavigator
            // 
            gc.EmbeddedNavigator.Name = "";
            gc.Location = new System.Drawing.Point(0, 0);
            gc.MainView = gv;
            gc.Name = "gc";
            gc.Size = new System.Drawing.Size(348, 322);
            gc.TabIndex = 1;
            gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv });
            // 
            // gv
            // 
            gv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1 });
            gv.GridControl = gc;
            gv.Name = "gv";
            gv.OptionsBehavior.Editable = false;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "单据类型";
            gridColumn1.FieldName = "Caption";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.ReadOnly = true;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // 
            // FormBillTypeSelect
            // 
            AcceptButton = btn_OK;
            CancelButton = btn_Cancel;
            ClientSize = new System.Drawing.Size(348, 357);
            Controls.Add(gc);
            Controls.Add(panelControl1);
            Name = "FormBillTypeSelect";
            Text = "单据类型选择";
            Load += new System.EventHandler(FormBillTypeSelect_Load);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gc).EndInit();
            ((System.ComponentModel.ISupportInitialize)gv).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
