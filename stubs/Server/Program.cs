// Stand-in for the app server (not available here): publishes DataAccess and UsersManage over .NET Remoting on 127.0.0.1 and the start page's notices over HTTP.
using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Threading;

namespace Server
{
    public static class Program
    {
        /// <summary>Environment MIVETRO_&lt;KEY&gt; first (so several copies can run side by side), then App.config.</summary>
        static string Setting(string key, string fallback)
        {
            string env = Environment.GetEnvironmentVariable("MIVETRO_" + key.ToUpperInvariant());
            if (!string.IsNullOrEmpty(env)) return env;
            return ConfigurationManager.AppSettings[key] is string v && v != "" ? v : fallback;
        }

        public static void Main(string[] args)
        {
            DataAccess.ConnectionString = Setting("ConnectionString", "Host=127.0.0.1;Port=55432;Username=postgres;Database=mivetro") + ";Port=" + Setting("PgPort", "55432");
            int tcp = int.Parse(Setting("TcpPort", "18085")), http = int.Parse(Setting("HttpPort", "18086"));
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string src = Path.GetFullPath(Path.Combine(dir, "..", "stubs", "Server", "sql"));
            SqlText.LoadSpellings(Directory.Exists(src) ? src : Path.Combine(dir, "sql"));

            var props = new Hashtable { ["port"] = tcp, ["bindTo"] = "127.0.0.1", ["name"] = "tcp" };
            var server = new BinaryServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Full };
            ChannelServices.RegisterChannel(new TcpChannel(props, new BinaryClientFormatterSinkProvider(), server), false);
            RemotingServices.Marshal(new DataAccess(), "DataAccess");
            RemotingServices.Marshal(new UsersManage(), "UsersManage");
            HttpService.Start(http, Path.Combine(dir, "img"));
            Console.WriteLine("Server: remoting tcp://127.0.0.1:" + tcp + "/DataAccess, /UsersManage; http://127.0.0.1:" + http + "/");
            new ManualResetEvent(false).WaitOne();
        }
    }
}
