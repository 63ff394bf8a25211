/*
 * Exports a DataTable to an Excel workbook through COM automation, driven by an ArrayList of
 * ExcelStruct entries that map each DataTable column to a worksheet column letter, header text,
 * number format and pivot role. CreatExcel copies a template next to the user's chosen path, fills
 * the first sheet with a header row and data rows, builds a pivot table on a new sheet and can
 * embed a chart. CreatExcelDetailed does only the data-sheet step. Both write cells through
 * SetCellValue and pass useDefault for optional COM arguments. On most errors they call
 * CloseExcelProcess, then save the workbook and leave Excel visible.
 */
using Excel;
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.IO;
namespace P100
{
    /// <summary>
    /// 导出Excel字段定义
    /// </summary>
    public struct ExcelStruct
    {
        /// <summary>
        /// 序号号码
        /// </summary>
        public int SerialNumber;          
        /// <summary>
        /// excel列编码
        /// </summary>
        public string ColString;             
        /// <summary>
        /// 字段英文名称
        /// </summary>
        public string ColEnName;         
        /// <summary>
        /// 字段中文名称
        /// </summary>
        public string ColZhName;          
        /// <summary>
        /// 数字格式化类型
        /// </summary>
        public string NumberFormat;        
        /// <summary>
        /// 字段类型(参考P820中FieldType枚举类型定义：行/列/数据/报表筛选字段/隐藏字段)
        /// </summary>
        public FieldType FieldType; 
        /// <summary>
        /// 是否求和
        /// </summary>
        public bool IsSum;                 
        /// <summary>
        /// 导出Excel字段定义
        /// </summary>
        /// <param name="SerialNumber">序号号码</param>
        /// <param name="ColString">excel列编码</param>
        /// <param name="ColEnName">字段英文名称</param>
        /// <param name="ColZhName">字段中文名称</param>
        /// <param name="NumberFormat">数字格式化类型</param>
        /// <param name="FieldType">字段类型(参考P820中FieldType枚举类型定义：行/列/数据/报表筛选字段/隐藏字段)</param>
        /// <param name="IsSum">是否求和</param>
        public ExcelStruct(int SerialNumber, string ColString, string ColEnName, string ColZhName, string NumberFormat, FieldType FieldType, bool IsSum)                 
        {
            // Plain field copy; the struct has no validation, so ColString must already be a
            // column letter such as "B" for the export loops to build addresses like "B2".
            this.SerialNumber = SerialNumber;
            this.ColString = ColString;
            this.ColEnName = ColEnName;
            this.ColZhName = ColZhName;
            this.NumberFormat = NumberFormat;
            this.FieldType = FieldType;
            this.IsSum = IsSum;
        }                  
        /// <summary>
        /// Overload for fields that need no sum flag; chains to the full constructor with IsSum set
        /// to false.
        /// </summary>
        public ExcelStruct(int SerialNumber, string ColString, string ColEnName, string ColZhName, string NumberFormat, FieldType FieldType) : this(SerialNumber, ColString, ColEnName, ColZhName, NumberFormat, FieldType, false) { }
    }
    /// <summary>
    /// Static helpers only; nothing here holds per-export state except the shared useDefault value.
    /// </summary>
    public class ExcelEdit
    {
        #region ExcelEdit 导出Excel主程序 CreatExcel(ArrayList al, DataTable dt, string strTitle, bool bCol, bool bflag)
        /// <summary>
        /// 赋值 可设置cell内容格式
        /// </summary>
        /// <param name="targetSheet"></param>
        /// <param name="cell"></param>
        /// <param name="value"></param>
        public static void SetCellValue(Excel.Worksheet targetSheet, string cell, object value)
        {
             // Writes a single cell named by an A1-style address; any existing number format on
             // the cell stays as it is.
             targetSheet.get_Range(cell, useDefault).set_Value(Excel.XlRangeValueDataType.xlRangeValueDefault, value);
        }
        /// <summary>
        /// 赋值 可设置cell内容格式
        /// </summary>
        /// <param name="targetSheet"></param>
        /// <param name="cell"></param>
        /// <param name="value"></param>
        /// <param name="numberFormat"></param>
        public static void SetCellValue(Excel.Worksheet targetSheet, string cell, object value, string numberFormat)
        {
            // Same write as the other overload, followed by a second range lookup that applies the
            // format code in the locale's own notation (NumberFormatLocal), so codes must match
            // the Excel UI language.
            targetSheet.get_Range(cell, useDefault).set_Value(Excel.XlRangeValueDataType.xlRangeValueDefault, value);
            targetSheet.get_Range(cell, useDefault).NumberFormatLocal = numberFormat;
          
        }

        #region public static object useDefault = System.Type.Missing; 创建Excel中必须传的默认参数
      
        /// <summary>
        /// 创建Excel中必须传的默认参数，不需要赋值，共P100.Excel编辑模块使用
        /// </summary>
        public static object useDefault = System.Type.Missing;
        #endregion

        /// <summary>
        /// 创建excel数据表模式为:简洁
        /// </summary>
        /// <param name="al">输出字段集合</param>
        /// <param name="dt">数据源</param>
        /// <param name="strTitle">数据标题</param>
        /// <param name="bCol">是否不智能分析数字</param>
        /// <param name="bflag">创建数据图表true创建 false不创建</param>
        public static void CreatExcel(ArrayList al, System.Data.DataTable dt, string strTitle, bool bCol,bool bflag)
        {
            
            // An empty field list returns silently, while an empty table warns the user; in both
            // cases no file, dialog or Excel instance is created.
            if (al.Count == 0) { return; }
            if (dt.Rows.Count == 0) { MessageBox.Show("没有可分析的数据,系统无法生成报表！", "系统提示"); return; }
            Excel.ApplicationClass app = null;
            Excel.Workbook xBk = null;
            Excel.Worksheet dataSheet = null;
            Excel.PivotTable dataPivotTable = null;
            Excel.Range xlRange1 = null;
            Excel.Range xlRange2 = null;
            Excel.Worksheet pivotTableSheet = null;
            // The template must sit in the application's startup folder; every export starts from
            // a copy of it, so its first worksheet becomes the data sheet.
            string xlTmp = System.Windows.Forms.Application.StartupPath + "\\template.xlsx";//模板路径
            string stringPivotTableName = strTitle;
            string stringSheetName = strTitle;
            // Excel's subtotal setting takes twelve Boolean flags, one per summary function; all
            // false turns every subtotal off for row fields.
            object[] subtotals = new object[12] { false, false, false, false, false, false, false, false, false, false, false, false };
            try
            {
                if (!File.Exists(xlTmp))
                {
                    MessageBox.Show("该路径下" + xlTmp + "模板文件不存在！", "系统提示"); 
                    return;
                }
                // Returning here, like the other early returns, leaves xBk and app null, so the
                // finally block neither saves nor touches Excel.
                if (ClientUtility.Utility.IsFileInUse(xlTmp))
                {
                    MessageBox.Show("该路径下" + xlTmp + "文件正在使用,请先关闭此文件！", "系统提示"); 
                    return;
                }
                SaveFileDialog sfd = new SaveFileDialog();
                // The suggested name is the title, a dash and a fourteen-digit timestamp from year
                // down to second, so repeated exports do not propose the same file.
                string strFileName = strTitle.ToString() + "-" + System.DateTime.Now.ToString("yyyyMMddHHmmss");
                sfd.FileName = strFileName + ".xlsx";
                sfd.Filter = "*.xlsx|*.xlsx";
                DialogResult dresult = sfd.ShowDialog();
                if (dresult != DialogResult.OK) return;
                string _fileName = sfd.FileName;
                // Overwrites whatever file the user picked with the template, then all later edits
                // go to that copy, never to the template itself.
                File.Copy(xlTmp, _fileName, true);
                app = new Excel.ApplicationClass();
                xBk = app.Workbooks.Open(_fileName, useDefault, useDefault, useDefault, useDefault, useDefault, useDefault,
                                        useDefault, useDefault, useDefault, useDefault, useDefault, useDefault, useDefault, useDefault);
                dataSheet = (Excel.Worksheet)xBk.Worksheets[1];
                dataSheet.Name = stringSheetName;
                // All four arguments are missing, so Excel adds one worksheet at its default
                // position; it becomes the pivot target.
                pivotTableSheet = (Excel.Worksheet)xBk.Worksheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                pivotTableSheet.Name = "透视表";
                //Excel向导Step1
                string endCell = "A1";
                string cell = "";
                // Outer loop walks fields, inner loop walks rows, so the sheet is filled column by
                // column: header in row 1, DataTable row i in row i + 2.
                for (int j = 0; j < al.Count; j++)
                {
                    ExcelStruct CReportModel = (ExcelStruct)al[j];
                    cell = CReportModel.ColString + "1";
                    ExcelEdit.SetCellValue(dataSheet, cell, CReportModel.ColZhName);
                    //数据行数从2行开始
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        int n = i + 2;
                        cell = CReportModel.ColString + n.ToString();
                        if (CReportModel.NumberFormat != "")
                        {
                            ExcelEdit.SetCellValue(dataSheet, cell, dt.Rows[i][CReportModel.ColEnName], CReportModel.NumberFormat);
                        }
                        else
                        {
                            ExcelEdit.SetCellValue(dataSheet, cell, dt.Rows[i][CReportModel.ColEnName]);
                        }
                        // endCell ends as the last row of the last field's column; with fields A,
                        // B, C and five rows it is "C6", so A1:endCell covers everything only when
                        // the last entry has the rightmost column.
                        endCell = cell;
                    }
                }

                // Cells[1, 4] is D1; the title sits above the pivot, which starts at A4.
                pivotTableSheet.Cells[1, 4] = strTitle;
                pivotTableSheet.get_Range("D1", "D1").Font.Size = 14;
                pivotTableSheet.get_Range("D1", "D1").Font.Bold = 2;
                xlRange1 = dataSheet.get_Range("A1", endCell);
                xlRange2 = pivotTableSheet.get_Range("A4", useDefault);

                #region --Excel向导Step3
                // Source is the worksheet range A1:endCell, placed at A4 under the title's name;
                // the four true flags request row and column grand totals, saved data and
                // auto-format, while background query and cache optimisation are off and page
                // fields are laid out down then over.
                xBk.PivotTableWizard(Excel.XlPivotTableSourceType.xlDatabase, xlRange1, xlRange2,
                        stringPivotTableName, true, true, true, true,
                        useDefault, useDefault, false, false, Excel.XlOrder.xlDownThenOver, 0, useDefault, useDefault);

                // Looked up by the same name passed to the wizard, so the title must also be a
                // valid pivot table name.
                dataPivotTable = (Excel.PivotTable)pivotTableSheet.PivotTables(stringPivotTableName);

                dataPivotTable.Format(XlPivotFormatType.xlPTNone);//设置透视表格式
                Excel.PivotField Itemtype = null;
                int count = 0;
                for (int i = 0; i < al.Count; i++)
                {
                    // Pivot fields are taken by position, one-based, so entry i of al must
                    // describe the i-th column of the source range counting from A.
                    Itemtype = (Excel.PivotField)dataPivotTable.PivotFields(i + 1);
                    ExcelStruct CReportModel = (ExcelStruct)al[i];
                   
                    if (CReportModel.FieldType == FieldType.Row)
                    {
                        Itemtype.Orientation = Excel.XlPivotFieldOrientation.xlRowField;
                        // Removes all subtotals on each row field, leaving only the grand totals
                        // requested from the wizard.
                        Itemtype.set_Subtotals(1, subtotals);
                    }
                    else if (CReportModel.FieldType == FieldType.Column)
                    {
                        Itemtype.Orientation = Excel.XlPivotFieldOrientation.xlColumnField;
                    }
                    else if (CReportModel.FieldType == FieldType.Data)
                    {
                        Itemtype.Orientation = Excel.XlPivotFieldOrientation.xlDataField;
                        if (!bCol)
                        {
                            // count holds the data-body cell count seen after the first data field
                            // is added; later data fields divide the new total by it, e.g. 10
                            // cells then 20 gives column 20 / 10 = 2, row 10, which addresses the
                            // last row of that field's column.
                            int j = dataPivotTable.DataBodyRange.Count;
                            if (count == 0) count = j;
                            if (CReportModel.IsSum)
                            {
                                ((Excel.Range)dataPivotTable.DataBodyRange[count, j / count]).Font.ColorIndex = 1;
                            }
                            else
                            {
                                ((Excel.Range)dataPivotTable.DataBodyRange[count, j / count]).Font.ColorIndex = 1;//黑色    
                            }
                        }
                    }
                    else if (CReportModel.FieldType == FieldType.Hide)
                    {
                        Itemtype.Orientation = XlPivotFieldOrientation.xlHidden;
                    }
                    else if (CReportModel.FieldType == FieldType.PageField)
                    {
                        // Any FieldType not matched by these branches leaves the field in its
                        // default orientation.
                        Itemtype.Orientation = XlPivotFieldOrientation.xlPageField;
                    }
                }
        #endregion
                //将数据透视表添加为图表数据源
                if (bflag)
                {
                    // Adds one chart and at once relocates it as an embedded object on the pivot
                    // sheet, so no separate chart sheet remains.
                    Excel.Chart xBkChart = (Excel.Chart)xBk.Charts.Add(useDefault, useDefault, 1, useDefault);
                    xBkChart.Location(Excel.XlChartLocation.xlLocationAsObject, pivotTableSheet.Name);
                    xlRange1 = dataSheet.get_Range("A1", endCell);

                }
            }
            catch (Exception ex)
            {
                // The exception text is compared exactly; for that one message Excel processes are
                // left running, for every other error all of them are killed before the message is
                // shown.
                if (ex.Message != "类 PivotTable 的 PivotFields 方法无效")
                {
                    CloseExcelProcess();
                }
                System.Console.WriteLine(ex.Message);
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs after success and after failure once the workbook was opened, so a partly
                // built report is still saved to the chosen path.
                if (xBk != null) xBk.Save();
                xlRange2 = null;
                xlRange1 = null;
                dataPivotTable = null;
                dataSheet = null;
                pivotTableSheet = null;
                if (xBk != null) xBk = null;
                if (app != null)
                {
                    // Excel is not quit: alerts are silenced and the instance is made visible,
                    // handing the saved workbook to the user.
                    app.DisplayAlerts = false;
                    app.Visible = true;
                    app = null;
                }
                // Two collect-and-finalize passes let the runtime release the COM wrappers whose
                // references were just cleared.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        #endregion

        #region ExcelEdit 导出Excel具体主程序 CreatExcelDetailed 创建excel数据表模式为:详细 (ArrayList al, DataTable dt, string strTitle, bool bCol, bool bflag)
        /// <summary>
        /// 创建excel数据表模式为:详细
        /// </summary>
        /// <param name="al">输出字段集合</param>
        /// <param name="dt">数据源</param>
        /// <param name="strTitle">数据标题</param>
        /// <param name="bCol">是否不智能分析数字</param>
        /// <param name="bflag">创建数据图表true创建 false不创建</param>
        public static void CreatExcelDetailed(ArrayList al, System.Data.DataTable dt, string strTitle, bool bCol, bool bflag)
        {
            #region Excel主程序
            if (al.Count == 0) { return; }
            // Same guards as the pivot export: empty field list returns silently, empty table
            // shows a warning.
            if (dt.Rows.Count == 0) { MessageBox.Show("没有可分析的数据,系统无法生成报表！", "系统提示"); return; }
            Excel.ApplicationClass app = null;
            Excel.Workbook xBk = null;
            Excel.Worksheet dataSheet = null;
            Excel.Range xlRange1 = null;
            string xlTmp = System.Windows.Forms.Application.StartupPath + "\\template.xlsx";//模板路径
            string stringSheetName = strTitle;
            try
            {
                if (!File.Exists(xlTmp))
                {
                    MessageBox.Show("该路径下" + xlTmp + "模板文件不存在！", "系统提示");
                    return;
                }
                if (ClientUtility.Utility.IsFileInUse(xlTmp))
                {
                    MessageBox.Show("该路径下" + xlTmp + "文件正在使用,请先关闭此文件！", "系统提示");
                    return;
                }
                SaveFileDialog sfd = new SaveFileDialog();
                // Unlike the pivot export, the suggested name has no timestamp, only the title.
                sfd.FileName = strTitle + ".xlsx";
                sfd.Filter = "*.xlsx|*.xlsx";
                DialogResult dresult = sfd.ShowDialog();
                if (dresult != DialogResult.OK) return;
                string _fileName = sfd.FileName;
                File.Copy(xlTmp, _fileName, true);
                app = new Excel.ApplicationClass();
                xBk = app.Workbooks.Open(_fileName, useDefault, useDefault, useDefault, useDefault, useDefault, useDefault,
                                        useDefault, useDefault, useDefault, useDefault, useDefault, useDefault, useDefault, useDefault);

                // Only the template's first sheet is used and renamed; no pivot sheet is added in
                // this mode.
                dataSheet = (Excel.Worksheet)xBk.Worksheets[1];
                dataSheet.Name = stringSheetName;
                //Excel向导Step1
                string endCell = "A1";
                string cell = "";
                for (int j = 0; j < al.Count; j++)
                {
                    ExcelStruct CReportModel = (ExcelStruct)al[j];
                    cell = CReportModel.ColString + "1";
                    ExcelEdit.SetCellValue(dataSheet, cell, CReportModel.ColZhName);
                    //数据行数从2行开始
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        int n = i + 2;
                        cell = CReportModel.ColString + n.ToString();
                        // Values are written without number formats; NumberFormat, FieldType and
                        // IsSum of each entry are ignored here.
                        ExcelEdit.SetCellValue(dataSheet, cell, dt.Rows[i][CReportModel.ColEnName]);
                        // Keeps whichever address string compares greater as text, character by
                        // character, so "B3" beats "A10" because 'B' sorts after 'A'.
                        endCell = String.Compare(endCell, cell) > 0 ? endCell : cell;
                    }
                }
                // The range is built but never passed on; its reference is dropped again in
                // finally.
                xlRange1 = dataSheet.get_Range("A1", endCell);
                #endregion
            }
            catch (Exception ex)
            {
                if (ex.Message != "类 PivotTable 的 PivotFields 方法无效")
                {
                    CloseExcelProcess();
                }
                // Errors here only go to the console; the user sees no message box.
                System.Console.WriteLine(ex.Message);
            }
            finally
            {
                // Mirrors the pivot export's cleanup: save if opened, show Excel instead of
                // quitting, then force collection.
                if (xBk != null) xBk.Save();
                xlRange1 = null;
                dataSheet = null;
                
                if (xBk != null) xBk = null;
                if (app != null)
                {
                    app.DisplayAlerts = false;
                    app.Visible = true;
                    app = null;
                }
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
        #endregion

        #region ExcelEdit 导出Excel辅助程序 CloseExcelProcess() 关闭残留EXCEL进程
        /// <summary>
        /// 当在打开excel时出现异常清除残留在进程周的EXCEL.EXE任务
        /// </summary>
        private static void CloseExcelProcess()
        {
            try
            {
                
                // Matches every running process named EXCEL, including any the user started
                // separately, not only the instance created by the export.
                System.Diagnostics.Process[] myProcesses = System.Diagnostics.Process.GetProcessesByName("EXCEL");
                for (int i = 0; i < myProcesses.Length; i++)
                {
                    System.Diagnostics.Process pExcelTest = myProcesses[i];
                    // Kill is requested for each process in turn; a failure on any of them jumps
                    // to the empty catch, so later processes in the array are left running.
                    pExcelTest.Kill();
                }
            }
            catch
            {
                
            }
        }
        #endregion

    }
}
