// Stand-in for the app server (not available here): the start page's notice list, notice pages and pictures over HTTP on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Npgsql;

namespace Server
{
    public static class HttpService
    {
        static string imgDir, baseUrl;

        public static void Start(int port, string dir)
        {
            imgDir = dir;
            baseUrl = "http://127.0.0.1:" + port;
            var l = new HttpListener();
            l.Prefixes.Add(baseUrl + "/");
            l.Start();
            new Thread(() =>
            {
                while (true)
                {
                    var ctx = l.GetContext();
                    ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
                }
            }) { IsBackground = true }.Start();
        }

        static void Serve(HttpListenerContext ctx)
        {
            try
            {
                string path = ctx.Request.Url.AbsolutePath.TrimEnd('/');
                byte[] body;
                string type = "text/html; charset=utf-8";
                if (ctx.Request.QueryString["action"] == "getNotice") { body = Encoding.UTF8.GetBytes(Notices()); type = "application/json; charset=utf-8"; }
                else if (path.Equals("/Notice", StringComparison.OrdinalIgnoreCase)) body = Encoding.UTF8.GetBytes(NoticePage(ctx.Request.QueryString["id"]));
                else if (path.StartsWith("/StaticImages/", StringComparison.OrdinalIgnoreCase) || path.StartsWith("/GoodsImages/", StringComparison.OrdinalIgnoreCase))
                {
                    body = Picture(path); type = "image/png";
                }
                else { ctx.Response.StatusCode = 404; body = new byte[0]; }
                ctx.Response.KeepAlive = false;
                ctx.Response.ContentType = type;
                ctx.Response.ContentLength64 = body.Length;
                ctx.Response.OutputStream.Write(body, 0, body.Length);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("[http] " + e.Message);
                try { ctx.Response.StatusCode = 500; } catch (Exception) { }
            }
            finally { try { ctx.Response.Close(); } catch (Exception) { } }
        }

        static string Json(string s)
        {
            var b = new StringBuilder("\"");
            foreach (char ch in s ?? "")
                b.Append(ch == '"' ? "\\\"" : ch == '\\' ? "\\\\" : ch < ' ' ? "\\u" + ((int)ch).ToString("x4") : ch.ToString());
            return b.Append('"').ToString();
        }

        static string Html(string s)
        {
            return s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }

        static List<object[]> Rows(string sql, object id = null)
        {
            var rows = new List<object[]>();
            using (var c = new NpgsqlConnection(DataAccess.ConnectionString))
            {
                c.Open();
                using (var cmd = new NpgsqlCommand(sql, c))
                {
                    if (id != null) cmd.Parameters.AddWithValue("id", id);
                    using (var r = cmd.ExecuteReader())
                        while (r.Read()) { var v = new object[r.FieldCount]; r.GetValues(v); rows.Add(v); }
                }
            }
            return rows;
        }

        /// <summary>{"Status":"1","List":[{"type":"0" picture / "1" notice,"data":file name or title,"Url":notice page or ""}]}</summary>
        static string Notices()
        {
            var items = new List<string>();
            foreach (var r in Rows("select noticeid, noticetype, title, coalesce(content, '') <> '' from sys_notice where not isdeleted order by showorder, noticeid"))
                items.Add("{\"type\":" + Json(r[1].ToString()) + ",\"data\":" + Json(r[2].ToString()) + ",\"Url\":" + Json((bool)r[3] ? baseUrl + "/Notice?id=" + r[0] : "") + "}");
            return "{\"Status\":\"1\",\"List\":[" + string.Join(",", items) + "]}";
        }

        static string NoticePage(string id)
        {
            int.TryParse(id, out int n);
            var rows = Rows("select title, content, publishdate from sys_notice where noticeid = @id", n);
            if (rows.Count == 0) return "<html><body>公告不存在</body></html>";
            return "<html><head><meta charset=\"utf-8\"><title>" + Html(rows[0][0].ToString()) + "</title></head><body><h3>"
                + Html(rows[0][0].ToString()) + "</h3><p>" + (rows[0][2] is DateTime d ? d.ToString("yyyy-MM-dd HH:mm") : "") + "</p><div>" + Html(rows[0][1].ToString()).Replace("\n", "<br>") + "</div></body></html>";
        }

        /// <summary>The picture file from img/, or a blank placeholder PNG with its name on it.</summary>
        static byte[] Picture(string path)
        {
            string name = Path.GetFileName(Uri.UnescapeDataString(path));
            string file = Path.Combine(imgDir, name);
            if (name != "" && File.Exists(file)) return File.ReadAllBytes(file);
            using (var bmp = new Bitmap(400, 200))
            using (var g = Graphics.FromImage(bmp))
            using (var ms = new MemoryStream())
            {
                g.Clear(Color.WhiteSmoke);
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }
    }
}
