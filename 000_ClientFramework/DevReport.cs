/*
 * Print-choice dialogs and a plain table printer. PrintDevReport gathers rows from the passed
 * tables and datasets, or from a procedure run with a sheet ID, and hands them to TableLayout.
 * TableLayout flattens every table into title, header and data lines and measures one width per
 * column position. The same layout draws pages twice: first into A4-sized bitmaps stacked in a
 * preview window, then through a PrintDocument when the user clicks print. Pages run through all
 * lines for the band of columns that fits the width, then start over for the next band.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using ClientSys;
using DevExpress.XtraEditors;

namespace DevReport
{
    /// <summary>打印对话框的选择，转成 int 作为 PrintDevReport 的 op。</summary>
    public enum MyDialogResult { normal, Preview, Cancel, Abort }

    /// <summary>单据打印模板：标准（模板名加 "_H"）或自定义（模板名本身）。</summary>
    public enum MyPlateSet { Standard, Custom }

    /// <summary>打印选择对话框：按钮设置 _DialogResult 并触发 PrintEvents；取消按钮关闭对话框。</summary>
    public class MessageBoxForm : XtraForm
    {
        public delegate void PrintEvent();
        public event PrintEvent PrintEvents;
        /// <summary>
        /// It starts at the cancel value, so closing the window any other way reports cancel.
        /// </summary>
        public MyDialogResult _DialogResult;
        private readonly MyDialogResult cancelResult;
        /// <summary>
        /// The flow runs right to left, so the first button added (取消) ends up rightmost.
        /// </summary>
        protected readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };

        public MessageBoxForm() : this("打印", MyDialogResult.Abort)
        {
            Controls.Add(new Label { Text = "请选择打印方式。", AutoSize = true, Location = new Point(20, 30) });
        }

        protected MessageBoxForm(string caption, MyDialogResult cancel)
        {
            Text = caption;
            // The cancel value is Abort for the plain dialog and Cancel for the sheet dialog;
            // Choose compares against it.
            _DialogResult = cancelResult = cancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            ClientSize = new Size(330, 130);
            Controls.Add(buttons);
            AddButton("取消", cancel);
            AddButton("预览", MyDialogResult.Preview);
            AddButton("打印", MyDialogResult.normal);
        }

        private void AddButton(string text, MyDialogResult result)
        {
            SimpleButton b = new SimpleButton { Text = text, Name = "btn" + result, Width = 90 };
            b.Click += (s, e) => Choose(result);
            buttons.Controls.Add(b);
        }

        private void Choose(MyDialogResult result)
        {
            _DialogResult = result;
            // Subscribers read _DialogResult inside the event. Only the cancel button closes the
            // dialog itself; print and preview leave it open.
            if (PrintEvents != null) PrintEvents();
            if (result == cancelResult && !IsDisposed) Close();
        }
    }

    /// <summary>单据打印对话框：另可选模板（PlateSet）。</summary>
    public class MessageBoxForm_H : MessageBoxForm
    {
        private readonly RadioButton rbCustom = new RadioButton { Text = "自定义模板", AutoSize = true, Location = new Point(170, 50) };

        public MessageBoxForm_H(string caption, string sheetCode) : base(caption, MyDialogResult.Cancel)
        {
            Controls.Add(new Label { Text = "单据号：" + sheetCode, AutoSize = true, Location = new Point(20, 18) });
            // Both radio buttons sit directly on the form, so WinForms makes them mutually
            // exclusive. Standard is checked at start.
            Controls.Add(new RadioButton { Text = "标准模板", AutoSize = true, Location = new Point(20, 50), Checked = true });
            Controls.Add(rbCustom);
        }

        public int PlateSet
        {
            // Gives 0 for standard and 1 for custom, following the MyPlateSet order.
            get { return (int)(rbCustom.Checked ? MyPlateSet.Custom : MyPlateSet.Standard); }
        }
    }

    /// <summary>把给定的行（DataTable/DataSet；单据 ID 时为按模板名运行的过程的结果）排成简单表格，显示打印预览。</summary>
    public static class DevPrint
    {
        public static void PrintDevReport(string reportName, object[] args)
        {
            // The default choice is preview.
            PrintDevReport((int)MyDialogResult.Preview, reportName, args);
        }

        public static void PrintDevReport(int op, string reportName, object[] args)
        {
            DataSet ds = new DataSet();
            ArrayList ids = new ArrayList();
            foreach (object a in args ?? new object[0])
            {
                // Tables are copied because a DataTable can belong to only one DataSet; datasets
                // are merged in.
                if (a is DataTable) ds.Tables.Add(((DataTable)a).Copy());
                else if (a is DataSet) ds.Merge((DataSet)a);
                else ids.Add(a);
            }
            // Other arguments count as sheet IDs. Only the first is used, and only when no table
            // was passed; it runs the procedure named reportName with @SheetID.
            if (ds.Tables.Count == 0 && ids.Count > 0)
                ds = User.RemotingFactory.CreatePDataAccess().LoadDS(User.HostName, reportName, new ArrayList { "@SheetID" }, new ArrayList { ids[0] });
            PrintDevReport_NoProc(op, reportName, ds);
        }

        /// <summary>排版到 PrintDocument；预览按 A4（百分之一英寸）逐页画成图片显示，预览窗口的“打印”交给打印机。</summary>
        public static void PrintDevReport_NoProc(int op, string reportName, DataSet ds)
        {
            TableLayout layout = new TableLayout(reportName, ds);
            TablePrintDocument doc = new TablePrintDocument { DocumentName = reportName, Data = ds };
            // Building the preview runs the layout to its end (Next 0, First past the last
            // column). Resetting here lets printing start again from the first line and column.
            doc.BeginPrint += (s, e) => layout.Next = layout.First = 0;
            doc.PrintPage += (s, e) => e.HasMorePages = layout.DrawPage(e.Graphics, e.MarginBounds);
            // 827 x 1169 hundredths of an inch is A4, turned when the layout is landscape; the
            // bitmaps use a 60-unit margin on each side.
            Size page = layout.Landscape ? new Size(1169, 827) : new Size(827, 1169);
            FlowLayoutPanel pages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
            bool more = true;
            // Each pass draws one page into a new bitmap until DrawPage reports no more pages.
            for (layout.Next = 0; more; )
            {
                Bitmap bmp = new Bitmap(page.Width, page.Height);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    more = layout.DrawPage(g, new Rectangle(60, 60, page.Width - 120, page.Height - 120));
                }
                pages.Controls.Add(new PictureBox { Image = bmp, SizeMode = PictureBoxSizeMode.AutoSize });
            }
            PrintPreview preview = new PrintPreview { Document = doc, Text = "打印预览 - " + reportName, Width = 900, Height = 700, StartPosition = FormStartPosition.CenterScreen };
            Button print = new Button { Text = "打印", Dock = DockStyle.Top };
            print.Click += (s, e) =>
            {
                // Printing with no valid printer raises InvalidPrinterException, which is shown
                // instead of thrown.
                try { doc.Print(); }
                catch (InvalidPrinterException ex) { MessageBox.Show(ex.Message, "打印", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            };
            // The page list is added before the button, so the top-docked button takes its strip
            // first and the list fills the rest.
            preview.Controls.Add(pages);
            preview.Controls.Add(print);
            if (User.ParentForm != null && !User.ParentForm.IsDisposed) preview.Owner = User.ParentForm;
            preview.Show();
        }

        /// <summary>打印预览窗口，像 PrintPreviewDialog 一样持有它的 Document。</summary>
        public class PrintPreview : Form
        {
            public PrintDocument Document { get; set; }
        }

        /// <summary>排成表格打印的文档和它的数据。</summary>
        public class TablePrintDocument : PrintDocument
        {
            public DataSet Data { get; set; }
        }

        private class TableLayout
        {
            private readonly string title;
            private readonly List<string[]> lines = new List<string[]>();
            private readonly List<int> kinds = new List<int>(); // 0 表名, 1 列头, 2 数据
            /// <summary>
            /// Column widths are shared by position across all tables, so column i of every table
            /// gets the same width.
            /// </summary>
            private readonly List<float> widths = new List<float>(); // 各列宽：列中最宽的格子，至多 700（竖版页宽）
            private readonly Font font = Control.DefaultFont, bold = new Font(Control.DefaultFont, FontStyle.Bold);
            public readonly bool Landscape;
            /// <summary>
            /// Next is the next line to draw; First is the first column drawn on this page.
            /// </summary>
            public int Next, First; // 下一行；本页的第一列，放不下的列接在后面的页上

            public TableLayout(string title, DataSet ds)
            {
                this.title = title;
                foreach (DataTable t in ds.Tables)
                {
                    lines.Add(new[] { t.TableName }); kinds.Add(0);
                    // Every table contributes a name line, a caption line and one line per row,
                    // and kinds records which is which.
                    lines.Add(t.Columns.Cast<DataColumn>().Select(c => c.Caption).ToArray()); kinds.Add(1);
                    foreach (DataRow r in t.Rows) { lines.Add(r.ItemArray.Select(v => Convert.ToString(v)).ToArray()); kinds.Add(2); }
                    // One table with more than six columns makes the whole report landscape.
                    Landscape |= t.Columns.Count > 6;
                }
                for (int k = 0; k < lines.Count; k++)
                    for (int i = 0; kinds[k] > 0 && i < lines[k].Length; i++)
                    {
                        if (i == widths.Count) widths.Add(0);
                        // The width is the widest cell text plus 6, measured in bold for captions
                        // and capped at 700.
                        widths[i] = Math.Min(700, Math.Max(widths[i], TextRenderer.MeasureText(lines[k][i], kinds[k] == 1 ? bold : font).Width + 6));
                    }
            }

            /// <summary>画一页，返回是否还有下一页。</summary>
            public bool DrawPage(Graphics g, Rectangle m)
            {
                float y = m.Top, h = font.GetHeight(g) + 4, x = 0;
                int last = First;
                while (last < widths.Count && (last == First || x + widths[last] <= m.Width)) x += widths[last++];
                g.DrawString(title, bold, Brushes.Black, m.Left, y);
                y += h * 1.5f;
                // Rows are drawn while a full row height still fits above the bottom margin; Next
                // stays where the page ended.
                for (; Next < lines.Count && y + h <= m.Bottom; Next++, y += h)
                {
                    string[] cells = lines[Next];
                    if (kinds[Next] == 0) { g.DrawString(cells[0], bold, Brushes.Black, m.Left, y); continue; }
                    x = m.Left;
                    // Math.Min guards lines from tables with fewer columns than the band's last
                    // column.
                    for (int i = First; i < Math.Min(cells.Length, last); x += widths[i++])
                        g.DrawString(cells[i], kinds[Next] == 1 ? bold : font, Brushes.Black, new RectangleF(x, y, widths[i] - 2, h));
                    g.DrawLine(Pens.Gray, m.Left, y + h - 1, m.Right, y + h - 1);
                }
                // Rows remain for this band, so the next page continues with the same columns.
                if (Next < lines.Count) return true;
                // All rows are done: restart at the first line with the next band of columns, and
                // report more pages only if columns remain.
                Next = 0; First = last;
                return last < widths.Count;
            }
        }
    }
}
