/*
 * Shows a goods picture in one shared tool window, created on first use and reused until the user
 * closes it. ShowImg downloads the image over HTTP from the configured server and falls back to a
 * blank white picture when input is missing or the download or decoding fails. It swaps the new
 * picture into the window and disposes the previous one. NoneImg clears and hides the window.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using ClientSys;

namespace ImageUtil
{
    /// <summary>商品图片窗口：图片取自图片服务（设置 ImgServer）的 /StaticImages/&lt;GoodsGroupID&gt;.jpg，没有时显示空白。</summary>
    public static class Util
    {
        private static Form window;
        private static PictureBox box;

        public static Image CurrentImage
        {
            // This is null before the first ShowImg and after the user closes the window.
            get { return box == null || window.IsDisposed ? null : box.Image; }
        }

        public static void ShowImg(string goodsGroupId)
        {
            Image img = null;
            string server = ConfigurationManager.AppSettings["ImgServer"];
            if (!string.IsNullOrEmpty(goodsGroupId) && !string.IsNullOrEmpty(server))
            {
                try
                {
                    // The group ID is URL-escaped, and the decoded image is copied into a new
                    // Bitmap so it stays valid after the memory stream is disposed.
                    using (WebClient wc = new WebClient())
                    using (MemoryStream ms = new MemoryStream(wc.DownloadData(server.TrimEnd('/') + "/StaticImages/" + Uri.EscapeDataString(goodsGroupId) + ".jpg")))
                        img = new Bitmap(Image.FromStream(ms));
                }
                catch (WebException) { }
                catch (ArgumentException) { }
            }
            if (img == null)
            {
                img = new Bitmap(240, 240);
                using (Graphics g = Graphics.FromImage(img)) g.Clear(Color.White);
            }
            // The window is rebuilt only after it was closed, and it is placed 20 pixels inside
            // the main window's right edge, 120 below its top.
            if (window == null || window.IsDisposed)
            {
                window = new Form { Text = "商品图片", FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false, Size = new Size(260, 290), StartPosition = FormStartPosition.Manual };
                box = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.White };
                window.Controls.Add(box);
                Form owner = User.ParentForm;
                if (owner != null && !owner.IsDisposed)
                {
                    window.Owner = owner;
                    window.Location = new Point(owner.Right - window.Width - 20, owner.Top + 120);
                }
            }
            Image old = box.Image;
            box.Image = img;
            // The old image is disposed only after the box shows the new one, so the box never
            // holds a disposed image.
            if (old != null) old.Dispose();
            window.Show();
        }

        public static void NoneImg()
        {
            if (window == null || window.IsDisposed) return;
            box.Image = null;
            window.Hide();
        }
    }
}
