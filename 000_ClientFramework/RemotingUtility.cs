/*
 * Client side of the .NET Remoting link to the app server: the interfaces describe the server
 * objects, and RemotingFactory builds proxies to them. The first factory constructed registers one
 * TCP client channel for the whole process. Later factories only store their own address, so
 * several factories can share that channel.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

namespace RemotingUtility
{
    /// <summary>Data-access service of the app server; every call names the client host first.</summary>
    public interface IRDataAccess
    {
        DataSet DataSetLoad(string hostName, string tableName, string sql);
        DataSet DataSetLoad(string hostName, string[] tableNames, string[] sqls);
        DataSet DataSetLoadByPage(string hostName, string tableName, string sql, int startRow, int maxRows);
        object GetFieldValue(string hostName, string sql);
        DataSet LoadDS(string hostName, string procName, ArrayList names, ArrayList values);
        void DataSetSave(string hostName, DataSet ds, string[] tableNames);
        object GetTableID(string hostName, string tableName);
        object GetSerialNumber(string hostName, int locationID, string tableName);
    }

    /// <summary>User service of the app server.</summary>
    public interface IRUsersManage
    {
        void SetLoginApp(int userID, string hostName, string appID, string appText);
    }

    /// <summary>Hands out .NET Remoting proxies of the app server's objects at the configured address (tcp://host:port/).</summary>
    public class RemotingFactory
    {
        /// <summary>
        /// Registering a second channel of the same name would throw, so the static flag under the
        /// lock ensures it happens once per process.
        /// </summary>
        private static bool registered;
        private readonly string url;

        public RemotingFactory(string host, int port)
        {
            url = "tcp://" + host + ":" + port + "/";
            lock (typeof(RemotingFactory))
            {
                if (!registered)
                {
                    ChannelServices.RegisterChannel(new TcpClientChannel(), false);
                    registered = true;
                }
            }
        }

        public IRDataAccess CreatePDataAccess()
        {
            // Activator.GetObject only builds a proxy; nothing is sent until a method is called,
            // so connection errors surface at the first call.
            return (IRDataAccess)Activator.GetObject(typeof(IRDataAccess), url + "DataAccess");
        }

        public IRUsersManage CreatePUsersManage()
        {
            return (IRUsersManage)Activator.GetObject(typeof(IRUsersManage), url + "UsersManage");
        }
    }
}
