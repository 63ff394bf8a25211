/*
 * Drives a navigation screen inside an MDI application. A nav bar chooses which tagged panel fills
 * the left split area and reloads a list of clickable report labels from the FOT_NavReport rows
 * loaded once in InitData. On load, one HTTP GET to the notice service returns JSON whose List
 * entries are split by type: "0" entries feed an image carousel and "1" entries feed a list of
 * notice labels, and clicking either opens a ShowNotice window for that entry's Url. Carousel
 * images are cached in a StaticImages folder beside the executable and downloaded only when
 * missing, and a timer cycles through them. Buttons and report labels look up application IDs,
 * check PermissionManage, then open sheets through SheetManage under the MDI parent.
 */
using ClientSys;
using ClientUtility;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MIVETRO.PublicModule
{
    public partial class FormNav : FormBase
    {
        /// <summary>
        /// The code below works with splitMain, panel1, panel2, panel4, pictureEdit99 and timer1
        /// among these controls.
        /// </summary>
        private NavBarControl navBarType;
        private NavBarGroup navBarGroup1;
        private NavBarItem navBarItem1, navBarItem2, navBarItem3, navBarItem4, navBarItem5, navBarItem6, navBarItem7;
        private ImageList imageList;
        private SplitContainerControl splitMain;
        private PanelControl panelControl2;
        private SplitterControl splitterControl1;
        private PanelControl panelControl3, panelControl8, panelControl6, panelControl10, panelControl7, panelControl9, panelControl5;
        private NavBarItem navBarItem8, navBarItem9;
        private PanelControl panelControl12, panelControl11;
        private SimpleButton simpleButton70;
        private LayoutControlItem layoutControlItem12;
        private Button button2, button9, button8, button7, button6, button4, button3, button15, button14, button13, button12, button10, button11;
        private Button button17, button20, button19, button18, button21, button28, button27, button25, button24, button23, button22;
        private Button button35, button34, button33, button31, button30, button29, button42, button41, button40, button39, button38, button37, button36;
        private Button button43, button47, button46, button45, button44, button49, button53, button52, button51, button50, button16, button57, button56, button55;
        private NavBarItem navBarItem10;
        private PanelControl PCReport;
        private Label label5;
        private LabelControl label2;
        private PanelControl pcNotice;
        private Label label4;
        private Label label3;
        private PanelControl pcCarousel;
        private PictureBox pictureEdit99;
        private Label label1;
        private PictureEdit pictureEdit69, pictureEdit70, pictureEdit1, pictureEdit3, pictureEdit60, pictureEdit61, pictureEdit12, pictureEdit15;
        private PictureEdit pictureEdit50, pictureEdit51, pictureEdit11, pictureEdit2, pictureEdit56, pictureEdit57, pictureEdit44, pictureEdit9;
        private PictureEdit pictureEdit46, pictureEdit45, pictureEdit36, pictureEdit54, pictureEdit55, pictureEdit48, pictureEdit49;
        private Button button60, button59, button58;
        private PictureEdit pictureEdit17, pictureEdit18, pictureEdit14, pictureEdit16, pictureEdit10, pictureEdit13, pictureEdit4, pictureEdit5;
        private PictureEdit pictureEdit6, pictureEdit7, pictureEdit8, pictureEdit76, pictureEdit77, pictureEdit74, pictureEdit75, pictureEdit72;
        private PictureEdit pictureEdit73, pictureEdit68, pictureEdit71, pictureEdit66, pictureEdit67, pictureEdit64, pictureEdit65, pictureEdit62;
        private PictureEdit pictureEdit63, pictureEdit58, pictureEdit59, pictureEdit52, pictureEdit53, pictureEdit30, pictureEdit31, pictureEdit24;
        private PictureEdit pictureEdit25, pictureEdit26, pictureEdit27, pictureEdit28, pictureEdit19, pictureEdit20, pictureEdit21, pictureEdit22;
        private PictureEdit pictureEdit23, pictureEdit43, pictureEdit47, pictureEdit39, pictureEdit40, pictureEdit41, pictureEdit42, pictureEdit34;
        private PictureEdit pictureEdit35, pictureEdit37, pictureEdit38, pictureEdit84, pictureEdit85, pictureEdit82, pictureEdit83, pictureEdit80;
        private PictureEdit pictureEdit81, pictureEdit78, pictureEdit79;
        private PanelControl panelControl1;
        private PictureEdit pictureEdit92, pictureEdit93, pictureEdit90, pictureEdit91, pictureEdit88, pictureEdit89, pictureEdit86, pictureEdit87;
        private PictureEdit pictureEdit97, pictureEdit98, pictureEdit94, pictureEdit95, pictureEdit96, pictureEdit100, pictureEdit101, pictureEdit102;
        private Button button65, button66, button68, button69;
        private PictureEdit pictureEdit29, pictureEdit103, pictureEdit32, pictureEdit33;
        private Button button1;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        /// <summary>
        /// Drives the carousel; setNavReport starts it, so it is already running after the
        /// constructor's InitData call.
        /// </summary>
        private System.Windows.Forms.Timer timer1;


        /// <summary>
        /// Carousel entries in display order, each holding an image and a click-through Url;
        /// addImageList appends to it, and Picture, timer1_Tick and the picture click read it.
        /// Nothing in this class removes entries.
        /// </summary>
        private List<ImageInfo> ilist = new List<ImageInfo>();
        /// <summary>
        /// Position of the entry currently shown in pictureEdit99; timer1_Tick advances it and
        /// wraps it back to 0.
        /// </summary>
        private int imageIndex = 0;
        private IContainer components = null;
        public FormNav()
        {
            InitializeComponent();
            InitData();
        }


        /// <summary>
        /// Runs from the constructor after InitializeComponent, so ds is filled before any nav
        /// click; every later setNavReport filters this one in-memory copy of FOT_NavReport instead
        /// of querying again.
        /// </summary>
        public override void InitData()
        {
            this.SheetName = "系统导航";
            this.Name = "FormNav";

            //使用单据解决方案创建一个数据访问的实例
            da = User.RemotingFactory.CreatePDataAccess();
            ds = da.DataSetLoad(User.HostName, "FOT_NavReport", "select * from FOT_NavReport");
            // Fills the report list for the initial nav group; the name must match a NavName value
            // in the table, or panel1 is left empty.
            this.setNavReport("采购管理");

        }
        /// <summary>
        /// Builds the notice list in panel4 from the same service response that Picture uses. Only
        /// entries with type "1" are taken: data becomes the label text and Url goes into its Tag.
        /// </summary>
        private void setNotice(string result)
        {

            // An empty response, which GetUrl returns on any failure, deserializes to null, so the
            // status check is skipped and the list is just cleared.
            JObject jo = (JObject)JsonConvert.DeserializeObject(result);
            // Keyed by notice text, so two notices with the same data value make Add throw.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            if (jo != null && jo["Status"].ToString() == "1")
            {
                foreach (JToken di in jo["List"])
                {
                    if (di["type"].ToString() == "1")
                        dic.Add(di["data"].ToString(), di["Url"].ToString());
                }
            }

            int j = 0;
            int t = 0;
            while (j < panel4.Controls.Count) panel4.Controls.RemoveAt(0);

            int i = 0;
            foreach (System.Collections.Generic.KeyValuePair<string, string> item in dic)
            {
                LabelControl labelc = new LabelControl();
                labelc.Name = "labNotice" + i;
                // Labels are stacked 20 pixels apart and t holds the next top edge: three notices
                // sit at 0, 20 and 40, and panel4 ends up 60 pixels tall.
                labelc.Location = new Point(5, t);
                labelc.Tag = item.Value;
                labelc.Cursor = Cursors.Hand;
                labelc.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                labelc.Size = new Size(150, 14);
                labelc.Appearance.ForeColor = Color.Black;
                labelc.TabIndex = i++;
                labelc.Text = item.Key;
                // Every label shares pcNotice_Click, which reads the Url back from Tag.
                labelc.Click += pcNotice_Click;
                panel4.Controls.Add(labelc);
                t = t + 20;
            }
            panel4.Size = new Size(280, t);
        }

        /// <summary>
        /// Fills the carousel from type "0" entries, whose data is an image file name resolved
        /// under StaticImages. If no entry loads, two fixed file names are added with empty Urls,
        /// and an empty Url makes the picture click do nothing. The first entry is shown at once,
        /// and the timer cycles from there.
        /// </summary>
        private void Picture(string result)
        {
            JObject jo = (JObject)JsonConvert.DeserializeObject(result);
            if (jo != null && jo["Status"].ToString() == "1")
            {
                foreach (JToken di in jo["List"])
                {
                    if (di["type"].ToString() == "0")
                        this.addImageList(di["data"].ToString(), di["Url"].ToString());
                }
            }

            if (ilist.Count == 0)
            {
                this.addImageList("lunbo1.png", "");
                this.addImageList("lunbo2.png", "");
            }

            this.pictureEdit99.Image = ilist[0].image;
            pictureEdit99.Tag = ilist[0].url;

        }

        /// <summary>
        /// Maps a file name to a full path inside the StaticImages folder next to the executable,
        /// or returns null. The prefix check rejects names that resolve outside that folder:
        /// "..\a.png" becomes StartupPath\a.png, which does not start with baseDir. Invalid path
        /// characters make GetFullPath throw, which also gives null.
        /// </summary>
        private static string getStaticImagePath(string name)
        {
            try
            {
                string baseDir = System.IO.Path.GetFullPath(Application.StartupPath + "\\StaticImages\\");
                string file = System.IO.Path.GetFullPath(System.IO.Path.Combine(baseDir, name));
                return file.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase) ? file : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void getImg(string name)
        {
            try
            {
                // A null path means the name was rejected, so nothing is downloaded or written.
                string file = getStaticImagePath(name);
                if (file == null) return;
                // Downloads only on a cache miss, so an image already in StaticImages is never
                // fetched again. The response is closed even when the body is no image. Any failure
                // is swallowed, and addImageList then finds no file and skips that entry.
                if (!System.IO.File.Exists(file))
                {

                    string url = downloadImg + name;

                    HttpWebRequest myRequest = (HttpWebRequest)WebRequest.Create(url);
                    myRequest.Method = "GET";
                    using (HttpWebResponse myResponse = myRequest.GetResponse() as HttpWebResponse)
                    {
                        var getStream = myResponse.GetResponseStream();

                        // A body that is not an image throws in FromStream, so no file is written
                        // and a later call will try the download again.
                        Image i = System.Drawing.Image.FromStream(getStream);
                        i.Save(file);
                        i.Dispose();
                    }
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Makes sure the image is cached, then loads it from disk. The path is resolved again
        /// under the same folder rule as getImg, and a name that could not be fetched is skipped
        /// without any error.
        /// </summary>
        public void addImageList(string imageName, string url)
        {
            getImg(imageName);
            string file = getStaticImagePath(imageName);
            if (file != null && System.IO.File.Exists(file))
            {
                // Image.FromFile keeps the file open while the Image lives, and these images stay
                // in ilist for the life of the form.
                ilist.Add(new ImageInfo
                {
                    image = Image.FromFile(file),
                    url = url
                });
            }


        }


        /// <summary>
        /// Tag holds the Url of the image on show and is updated together with the image in Picture
        /// and timer1_Tick; an empty Url means there is nothing to open.
        /// </summary>
        private void PictureEdit99_Click(object sender, EventArgs e)
        {
            if (pictureEdit99.Tag.ToString() != "")
            {
                ShowNotice ct = new ShowNotice(pictureEdit99.Tag.ToString());
                ct.Show();
            }
        }

        /// <summary>
        /// Shared click handler for the labels built in setNotice; each label's Tag is its notice
        /// Url.
        /// </summary>
        private void pcNotice_Click(object sender, EventArgs e)
        {
            LabelControl labelControl = sender as LabelControl;
            if (labelControl.Tag.ToString() != "")
            {
                ShowNotice ct = new ShowNotice(labelControl.Tag.ToString());
                ct.Show();
            }
        }


        /// <summary>
        /// One request feeds both the carousel and the notice list. The picture click handler is
        /// attached only after Picture has set the first image and its Tag.
        /// </summary>
        private void FormNav_Load(object sender, System.EventArgs e)
        {

            // APPuserIP is the service address, and a fixed query string with the action and
            // Version is appended to it.
            string s = GetUrl(APPuserIP + "?action=getNotice&Version=1");
            Picture(s);
            this.setNotice(s);
            pictureEdit99.Click += PictureEdit99_Click;
        }



        /// <summary>
        /// Sends a GET and returns the body decoded as UTF-8. Any failure, including a non-success
        /// status that makes GetResponse throw, returns an empty string, which callers treat as a
        /// response with no entries.
        /// </summary>
        public string GetUrl(String AppService)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(AppService);
                request.Method = "GET";

                request.ContentType = "text/html;charset=UTF-8";

                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Stream myResponseStream = response.GetResponseStream();
                StreamReader myStreamReader = new StreamReader(myResponseStream, System.Text.Encoding.UTF8);
                string retString = myStreamReader.ReadToEnd();
                myStreamReader.Close();
                myResponseStream.Close();

                return retString;
            }
            catch (Exception)
            {

                return "";
            }
           
        }

        /// <summary>
        /// A nav item's Tag names both a panel and a NavName, and items without a Tag do nothing.
        /// Among direct children of Panel1 that have a Tag, those whose Tag matches are shown
        /// docked to fill and all others are hidden.
        /// </summary>
        private void navBarItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            NavBarItem navBarItem = sender as NavBarItem;
            if (navBarItem.Tag == null) return;

            foreach (Control c in this.splitMain.Panel1.Controls)
            {
                // The exact type comparison skips controls derived from PanelControl as well as
                // every other control type.
                if (c.GetType() != typeof(DevExpress.XtraEditors.PanelControl)) continue;
                if (c.Tag == null) continue;

                if (c.Tag.ToString() == navBarItem.Tag.ToString())
                {
                    c.Visible = true;
                    c.Dock = DockStyle.Fill;
                }
                else c.Visible = false;
            }

            // The same tag filters FOT_NavReport, so the report list follows the panel switch.
            setNavReport(navBarItem.Tag.ToString());
        }



        /// <summary>
        /// Replaces the report labels in panel1 with the FOT_NavReport rows whose NavName matches,
        /// ordered by ShowOrder. Each label shows ReportName and carries ReportCode, which
        /// ReportButton_Click uses both as permission key and as report argument.
        /// </summary>
        public void setNavReport(string NavName)
        {
            // No matching row gives an empty array, which leaves panel1 cleared.
            System.Data.DataRow[] rows = ds.Tables["FOT_NavReport"].Select("NavName='" + NavName + "'", "ShowOrder");

            int i = 0;
            while (i < panel1.Controls.Count) panel1.Controls.RemoveAt(0);

            int j = 0;
            int t = 0;
            for (i = 0; i < rows.Length; i++)
            {
                var d = new DevExpress.XtraEditors.LabelControl();
                d.Location = new System.Drawing.Point(5, t);
                d.Name = "labReport" + rows[i]["ID"].ToString();
                d.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                d.Appearance.ForeColor = Color.Black;
                d.Cursor = Cursors.Hand;
                d.TabIndex = j++;
                d.Tag = rows[i]["ReportCode"].ToString();
                d.Size = new System.Drawing.Size(150, 14);
                d.Text = rows[i]["ReportName"].ToString();
                d.Click += ReportButton_Click;
                panel1.Controls.Add(d);
                t = t + 20;

            }
            // panel1's height follows the primary screen, not the label count: on a screen 1080
            // pixels high it is 565. panel2 instead gets the stacked height of 20 pixels per
            // report.
            panel1.Size = new Size(300, System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - 515);
            panel2.Size = new Size(280, t);
            // Calling Start again on each nav click changes nothing while the timer is already
            // running.
            this.timer1.Start();
        }
        /// <summary>
        /// Opens the application whose AppID is in the button's Tag. The App row in
        /// User.MenuDataSet supplies the permission key and an optional Parameter. An unknown AppID
        /// does nothing, a denied permission shows a warning, and a non-empty Parameter is passed
        /// as the sheet's only argument.
        /// </summary>
        private void NavButton_Click(object sender, EventArgs e)
        {
            Button button = sender as Button;
            if (button.Tag == null) return;

            DataRow[] rows = User.MenuDataSet.Tables["App"].Select("AppID='" + button.Tag + "'");
            if (rows.Length == 0) return;

            string AppID = rows[0]["AppID"].ToString();
            string Permission = rows[0]["Permission"].ToString();
            bool ret = PermissionManage.Permission(Permission, false);
            if (!ret)
            {
                MessageBox.Show("您没有权限！", "打开单据", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string Parameter = rows[0]["Parameter"].ToString();
            if (Parameter == "") SheetManage.Open(AppID, null, this.MdiParent);
            else SheetManage.Open(AppID, new object[] { Parameter }, this.MdiParent);
        }
        /// <summary>
        /// On right-click, opens the application whose AppID is one above the button's Tag, with
        /// the same lookup, permission check and opening as NavButton_Click. A tag of 20050 gives
        /// 20051, which is replaced by 20070; a tag of 20060 gives 20061.
        /// </summary>
        private void browse_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Button button = sender as Button;
                if (button.Tag != null)
                {
                    // The Tag must be numeric here; Convert.ToInt32 throws on any other text.
                    int Ad = Convert.ToInt32(button.Tag.ToString());
                    Ad++;
                    if (Ad == 20051) Ad = 20070;
                    DataRow[] rows = User.MenuDataSet.Tables["App"].Select("AppID='" + Ad + "'");
                    if (rows.Length == 0) return;

                    string AppID = rows[0]["AppID"].ToString();
                    string Permission = rows[0]["Permission"].ToString();
                    bool ret = PermissionManage.Permission(Permission, false);
                    if (!ret)
                    {
                        MessageBox.Show("您没有权限！", "打开单据", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    string Parameter = rows[0]["Parameter"].ToString();
                    if (Parameter == "") SheetManage.Open(AppID, null, this.MdiParent);
                    else SheetManage.Open(AppID, new object[] { Parameter }, this.MdiParent);
                }
            }
        }
        /// <summary>
        /// Right-click counterpart that opens the AppID one below the Tag, so a tag of 20060 opens
        /// 20059; this handler has no remapped value.
        /// </summary>
        private void BatchAddCards_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Button button = sender as Button;
                if (button.Tag != null)
                {


                    int Ad = Convert.ToInt32(button.Tag.ToString());
                    Ad--;

                    DataRow[] rows = User.MenuDataSet.Tables["App"].Select("AppID='" + Ad + "'");
                    if (rows.Length == 0) return;

                    string AppID = rows[0]["AppID"].ToString();
                    string Permission = rows[0]["Permission"].ToString();
                    bool ret = PermissionManage.Permission(Permission, false);
                    if (!ret)
                    {
                        MessageBox.Show("您没有权限！", "打开单据", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    string Parameter = rows[0]["Parameter"].ToString();
                    if (Parameter == "") SheetManage.Open(AppID, null, this.MdiParent);
                    else SheetManage.Open(AppID, new object[] { Parameter }, this.MdiParent);
                }
            }
        }






        /// <summary>
        /// Opens the report whose code is in the label's Tag. The code itself is the permission
        /// key, and the report opens through application 100025 with the code and an empty string
        /// as arguments.
        /// </summary>
        private void ReportButton_Click(object sender, EventArgs e)
        {


            LabelControl labelControl = sender as LabelControl;

            if (labelControl == null || labelControl.Tag == null) return;
            bool ret = PermissionManage.Permission(labelControl.Tag.ToString(), false);
            if (!ret)
            {
                MessageBox.Show("您没有权限！", "打开报表", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                SheetManage.Open("100025", new object[] { labelControl.Tag.ToString(), "" }, this.MdiParent);
            }
        }

        /*打开报表中心*/
        private void btnReport_Click(object sender, EventArgs e)
        {
            // Here the application ID itself is the permission key, and the sheet opens with no
            // arguments.
            if (!PermissionManage.Permission("100025", false))
            {
                MessageBox.Show("您没有权限！", "报表中心", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                SheetManage.Open("100025", null, this.MdiParent);
            }
        }

        /// <summary>
        /// Only a shutdown of the MDI parent may close this form; any other close request,
        /// including the user's, is cancelled, so the navigation screen stays open.
        /// </summary>
        private void FormNav_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.MdiFormClosing) e.Cancel = true;


        }

        /// <summary>
        /// With two images, the index goes from 0 to 1, then 1 reaches Count and wraps to 0. Image
        /// and Tag change together, so a click opens the Url of the picture on show.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            imageIndex++;
            imageIndex = imageIndex == ilist.Count ? 0 : imageIndex;
            pictureEdit99.Image = ilist[imageIndex].image;
            pictureEdit99.Tag = ilist[imageIndex].url;
        }

        /// <summary>
        /// Disposes the designer container, when one exists, before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
