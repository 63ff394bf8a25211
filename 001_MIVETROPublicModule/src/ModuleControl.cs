/*
 * Serves as a base user control for data-entry screens. Every toolbar action (save, navigation,
 * print, export and so on) is a virtual method that does nothing here and that derived screens
 * override; Save and CheckData return true by default. On Load it calls the overridable
 * LoadControl and then walks the control tree to find DevExpress grids. For each grid it restores
 * a stored XML layout from a GridStytle folder under the application directory and numbers the
 * rows in the indicator column. Shared helpers commit pending grid and binding-source edits,
 * export a grid view to XLS or CSV through a save dialog, and delete this screen's stored layout
 * files.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.IO;
using DevExpress.XtraGrid.Columns;
using System.Collections;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ClientUtility;
using System.Text;
using ClientSys;

namespace MIVETRO.PublicModule
{
    public partial class ModuleControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// InitializeComponent also hooks Load to ModuleControl_Load, so the grid layout pass runs
        /// once the control loads. Fill docking makes the screen take up its whole container.
        /// </summary>
        public ModuleControl()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            
            
        }

        /// <summary>
        /// Same as the parameterless form, but also keeps the caller's DataSet in the public ds
        /// field where derived screens can reach it.
        /// </summary>
        public ModuleControl(DataSet ds)
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            this.ds = ds;
        }

        //保存
        public virtual bool Save()
        {
            // 默认永远成功
            return true;
        }
        //清空
        public virtual void Clear() { }
        //修改
        public virtual void Edit()
        {
        }
        //查询
        public virtual void Display()
        {
        }
        //增加
        public virtual void Add()
        {
        }
        //删除
        public virtual void Delete()
        {
        }
        //首条
        public virtual void First()
        {
        }
        //上一条
        public virtual void Previous()
        {
        }
        //下一条
        public virtual void Next()
        {
        }
        //尾条
        public virtual void Last()
        {
        }
        //复制
        public virtual void Copy()
        {
        }
        //搜索
        public virtual void Search()
        {
        }
        //帮助
        public virtual void Help()
        {
        }

        //大小写
        public virtual void Case()
        {
        }

        //打印
        public virtual void Print()
        {
        }

        //退出
        public virtual void Exit()
        {
        }

        #region  表格样式增强
        /// <summary>
        /// Callbacks of the SendMethod, DeleteOperator and DataSetChange delegate types declared
        /// further down. They are public fields, so any holder of the control can set or replace
        /// them.
        /// </summary>
        public DataSetChange DataSetChangeEvent;
        public DeleteOperator DeleteEvent;
        public SendMethod SendMethodEvent;
        /// <summary>
        /// Read by EndEditBindingSource and EndEditGridView. Each element must be a BindingSource
        /// or a GridView respectively, or the cast in those loops throws InvalidCastException.
        /// </summary>
        public object[] BindingSourceObjs;
        public object[] GridViewObjs;
        /// <summary>
        /// Set by the DataSet constructor. It stays null after the parameterless constructor unless
        /// assigned later.
        /// </summary>
        public DataSet ds;


        /// <summary>
        /// LoadControl runs before GetGridLayout, so whatever a derived screen builds or configures
        /// there is already in place when layouts are restored and the row-number handler is
        /// attached. A restored layout therefore overrides column settings made in LoadControl.
        /// </summary>
        private void ModuleControl_Load(object sender, EventArgs e)
        {
            LoadControl();
            GetGridLayout();
        }

        /// <summary>
        /// Overridable entry point of the layout pass. It scans only this control's direct children
        /// and hands any container that has children to the private recursive overload.
        /// </summary>
        protected virtual void GetGridLayout()
        {
            // Any exception, such as an unreadable layout file or a folder that cannot be created,
            // ends the whole pass without a message. Grids not yet reached then keep their
            // designer layout and get no row numbers.
            try
            {
                string gridDir = AppDomain.CurrentDomain.BaseDirectory + "GridStytle";
                if (!Directory.Exists(gridDir))
                {
                    Directory.CreateDirectory(gridDir);
                }
                foreach (Control ctrl in this.Controls)
                {
                    Type ctrlType = ctrl.GetType();
                    // Compares the exact type name, so a class derived from GridControl does not
                    // match here and is searched as a container instead.
                    if (ctrlType.FullName == "DevExpress.XtraGrid.GridControl")
                    {
                        GridControl gc = (GridControl)ctrl;
                        foreach (GridView gView in gc.Views)
                        {
                            gView.OptionsView.ShowAutoFilterRow = true;
                            // Every view of one grid uses the same file, named from this screen's
                            // full type name and the grid's name. For a screen type A.B.Form1 and
                            // a grid gc1 that is GridStytle\A.B.Form1_gc1.xml. When the file is
                            // missing, the designer layout stays.
                            string strLayoutFile = gridDir + "\\" + this.GetType().FullName + "_" + gc.Name + ".xml";
                            if (File.Exists(strLayoutFile))
                            {
                                gView.RestoreLayoutFromXml(strLayoutFile);
                            }
                            // Widens the indicator column to 45 pixels so that the numbers drawn
                            // by gridView_CustomDrawRowIndicator fit.
                            gView.IndicatorWidth = 45;
                            gView.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridView_CustomDrawRowIndicator);
                        }
                    }
                    else
                    {
                        Control groupCtrl = (Control)ctrl;
                        if (groupCtrl.Controls.Count > 0)
                        {
                            GetGridLayout(groupCtrl, gridDir, groupCtrl.Name);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recursive part of the layout pass, for grids inside panels and other containers. The
        /// file name here uses the full type name of the immediate container pctl, not of the
        /// screen, so a grid gc2 inside a System.Windows.Forms.Panel reads
        /// GridStytle\System.Windows.Forms.Panel_gc2.xml. This path does not switch on the auto
        /// filter row. Exceptions rise to the caller's catch.
        /// </summary>
        private void GetGridLayout(Control pctl, string griddir, string ctlname)
        {
            foreach (Control ctrl in pctl.Controls)
            {
                Type ctrlType = ctrl.GetType();
                if (ctrlType.FullName == "DevExpress.XtraGrid.GridControl")
                {
                    GridControl gc = (GridControl)ctrl;
                    foreach (GridView gView in gc.Views)
                    {
                        String strLayoutFile = griddir + "\\" + pctl.GetType().FullName + "_" + gc.Name + ".xml";
                        if (File.Exists(strLayoutFile))
                        {
                            gView.RestoreLayoutFromXml(strLayoutFile);
                        }
                        gView.IndicatorWidth = 45;
                        gView.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridView_CustomDrawRowIndicator);
                    }
                }
                else
                {
                    Control groupCtrl = (Control)ctrl;
                    if (groupCtrl.Controls.Count > 0)
                    {
                        // Goes one level deeper for each nested container, extending ctlname into
                        // a dotted path of container names.
                        GetGridLayout(groupCtrl, griddir, ctlname + "." + groupCtrl.Name);
                    }
                }
            }
        }

        /// <summary>
        /// Shows a 1-based row number: data row handle 0 displays 1 and handle 9 displays 10.
        /// Negative handles, which DevExpress gives to group rows and special rows, keep their
        /// default text. For every row the indicator image is removed by setting ImageIndex to -1.
        /// </summary>
        private void gridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            int RowHandle = e.RowHandle;
            if (RowHandle >= 0)
            {
                RowHandle++;
                e.Info.DisplayText = RowHandle.ToString();
            }
            e.Info.ImageIndex = -1;
        }

        /// <summary>
        /// Called from the Load handler before layouts are restored. Derived screens override it to
        /// build or fill their controls.
        /// </summary>
        public virtual void LoadControl() { }

        //显示
        public virtual void ShowControl() { }

        public delegate void SendMethod();
        //导出
        public virtual void Export()
        { }

        public delegate void DeleteOperator();

        public delegate int DataSetChange();

        //结束GridView的可编辑状态
        public virtual void EndEditGridView()
        {
            // Closes the active in-place editor of each registered view, so a value still being
            // typed is posted to the grid's data. A null array is skipped.
            if (GridViewObjs != null)
            {
                foreach (GridView gv in GridViewObjs)
                {
                    gv.CloseEditor();
                }
            }
        }

        //结束BindingSource的可编辑状态
        public virtual void EndEditBindingSource()
        {
            // Calls EndEdit on each registered BindingSource, committing the current item's
            // pending changes to the underlying list. A null array is skipped.
            if (BindingSourceObjs != null)
            {
                foreach (BindingSource bs in BindingSourceObjs)
                {
                    bs.EndEdit();
                }
            }
        }

        //导出表格数据到excel
        public virtual void ExportDetailToExcel(GridView gv_Detail, string sheetID)
        {
            try
            {
                // Uses the first data row as the emptiness test: GetDataRow(0) returns null when
                // the view has no data row at handle 0.
                if (gv_Detail.GetDataRow(0) == null)
                {
                    MessageBox.Show("没有可导出的数据！", "系统提示");
                    return;
                }
                SaveFileDialog sfdialog = new SaveFileDialog();
                sfdialog.Filter = "*.xls|*.xls";
                // Proposes a name made of the current time in yyyyMMddHHmmss form followed by
                // sheetID, so a sheetID of Order gives a 14-digit timestamp then Order.xls.
                sfdialog.FileName = DateTime.Now.ToString("yyyyMMddHHmmss") + sheetID + ".xls";

                DialogResult result = sfdialog.ShowDialog();
                if (result != DialogResult.OK) return;
                // Records which checkbox column was hidden so it can be shown again after the
                // export: -1 means none, 1 means IsSelected and 2 means IsSelect. The columns are
                // hidden so that they are left out of the exported sheet.
                int showField = -1;
                if (gv_Detail.Columns.Contains(gv_Detail.Columns["IsSelected"]))
                {
                    gv_Detail.Columns["IsSelected"].Visible = false;
                    showField = 1;
                }
                if (gv_Detail.Columns.Contains(gv_Detail.Columns["IsSelect"]))
                {
                    gv_Detail.Columns["IsSelect"].Visible = false;
                    showField = 2;
                }
                gv_Detail.ExportToXls(sfdialog.FileName);
                if (showField == 1)
                {
                    // Shows the column again and always places it first among the visible columns,
                    // whatever position it had before.
                    gv_Detail.Columns["IsSelected"].Visible = true; gv_Detail.Columns["IsSelected"].VisibleIndex = 0;
                }
                else if (showField == 2)
                {
                    gv_Detail.Columns["IsSelect"].Visible = true; gv_Detail.Columns["IsSelect"].VisibleIndex = 0;
                }
                MessageBox.Show("导出成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //导出表格到csv
        public virtual void ExportToSvc(GridView gv, string sheetID)
        {
            // RowCount counts the rows the view currently shows, so a filter that hides every row
            // also stops the export here.
            if (gv.RowCount == 0)
            {
                MessageBox.Show("没有可导出的数据！", "系统提示");
                return;
            }

            SaveFileDialog sfdialog = new SaveFileDialog();
            sfdialog.Filter = "*.csv|*.csv";
            sfdialog.FileName = DateTime.Now.ToString("yyyyMMddHHmmss") + sheetID + ".csv";

            DialogResult result = sfdialog.ShowDialog();
            if (result != DialogResult.OK) return;

            string outFile = sfdialog.FileName;

            StringBuilder header = new StringBuilder();
            StringBuilder data = new StringBuilder();
            int i = 0;
            try
            {

                // FileMode.Create overwrites an existing file of the same name. GB2312 encoding is
                // used for the Simplified Chinese text in captions and values.
                StreamWriter out_StreamWriter = new StreamWriter(new FileStream(outFile, FileMode.Create), Encoding.GetEncoding("GB2312"));

                for (i = 0; i < gv.Columns.Count; i++)
                {
                    if (gv.Columns[i].Visible)
                    {
                        header.Append(gv.Columns[i].Caption);
                        header.Append(",");
                    }
                }

                // Drops the trailing comma. This needs at least one visible column: with none,
                // Length - 1 is -1, Remove throws, and the export ends with that error's message.
                header.Remove(header.Length - 1, 1);
                out_StreamWriter.WriteLine(header);

                // DataRowCount counts data rows after filtering, excluding group rows, so rows
                // hidden by a filter are not written.
                int count = gv.DataRowCount;
                for (int j = 0; j < count; j++)
                {
                    // Rows are read by data row handle, which skips group rows and follows the
                    // grid's current filter and sort.
                    DataRow dr = gv.GetDataRow(j);
                    // The builder is reused for every row, so it is emptied before each one.
                    data.Remove(0, data.Length);
                    for (int k = 0; k < gv.Columns.Count; k++)
                    {
                        if (gv.Columns[k].Visible)
                        {
                            // Hidden columns are skipped, and so are visible columns with an empty
                            // FieldName.
                            if (gv.Columns[k].FieldName != "")
                            {
                                string value = dr[gv.Columns[k].FieldName].ToString();
                                // Commas and semicolons become @ so that a value cannot split into
                                // extra cells: A,B;C is written as A@B@C. Values are not quoted.
                                value = value.Replace(",", "@").Replace(";", "@");
                                data.Append(value);
                                data.Append(",");
                            }
                        }
                    }
                    // Drops the trailing comma. As with the header, a row with no written field
                    // makes Remove throw, and that error's message is shown.
                    data.Remove(data.Length - 1, 1);
                    out_StreamWriter.WriteLine(data);
                }

                // Closing the writer flushes the buffered text to the file. This happens on the
                // success path.
                out_StreamWriter.Close();

                MessageBox.Show("导出成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //清空表格布局样式
        public virtual void ClearStyle()
        {
            string dirPath = AppDomain.CurrentDomain.BaseDirectory + "GridStytle";
            // Deletes GridStytle\<screen type full name>_<grid>.xml, the names the layouts are saved under. The message
            // tells the user the screen must be reloaded before the change shows.
            string[] files = Directory.Exists(dirPath) ? Directory.GetFiles(dirPath, this.GetType().FullName + "_*.xml") : new string[0];
            // A missing folder is treated the same as a folder with no matching files.
            if (files.Length > 0)
            {
                foreach (string filePath in files) File.Delete(filePath);
                MessageBox.Show("表格样式清除成功,页面需要重新加载才可生效!", "系统提示");
            }
            else
            {
                MessageBox.Show("没有可提供删除的样式！", "系统提示");
            }
        }

        /// <summary>
        /// Overridable search hooks. The second overload receives parameter names and values as two
        /// ArrayLists.
        /// </summary>
        public virtual void AdvancedSearch()
        {

        }

        public virtual void AdvancedSearch(ArrayList paramName, ArrayList paramValue)
        {

        }

        #endregion

        /// <summary>
        /// Validation hook. It returns true by default, so a screen that does not override it
        /// always passes.
        /// </summary>
        public virtual bool CheckData()
        {
            return true;
        }
    }
}
