/*
 * Reads the user and image-server addresses from app settings once, when FormNav's static fields
 * are first initialized, and builds the image folder path from the image-server address. ImageInfo
 * pairs a URL string with an Image. The folder path works because static initializers in one file
 * run in text order, so ImgServer is set before downloadImg; a missing ImgServer key yields null,
 * giving just "/StaticImages/".
 */
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Configuration;
using ImageUtil;
using System.Diagnostics.Eventing.Reader;
using P001;
using DevReport;
using DevExpress.XtraLayout;
using System.Resources;
using ClientSys.Forms;

namespace MIVETRO.PublicModule
{
    public partial class FormNav : FormBase
    {
        /// <summary>
        /// 访问用户的IP地址
        /// </summary>
        static string APPuserIP = System.Configuration.ConfigurationManager.AppSettings["APPuser"];
        /// <summary>
        /// 图片服务器地址
        /// </summary>
        static string ImgServer = System.Configuration.ConfigurationManager.AppSettings["ImgServer"];
        /// <summary>
        /// 图片文件夹文件地址
        /// </summary>
        static string downloadImg = ImgServer + "/StaticImages/";
    }

    /// <summary>
    /// Holds a URL and an Image side by side; setting one neither loads nor changes the other.
    /// </summary>
    public class ImageInfo
    {
        public string url { get; set; }

        public System.Drawing.Image image { get; set; }
    }
}
