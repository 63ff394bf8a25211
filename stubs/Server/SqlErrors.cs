// Stand-in for the app server (not available here): database errors raised as the SqlException numbers the client handles.
using System;
using System.Reflection;
using System.Runtime.Serialization;
using Npgsql;

namespace Server
{
    public static class SqlErrors
    {
        /// <summary>PostgreSQL error as the SqlException SqlClient would raise: 23503 → 547, 23505 → 2627, 23514 → 547; others keep their message.</summary>
        internal static Exception Translate(PostgresException e)
        {
            int number = e.SqlState == "23503" ? 547 : e.SqlState == "23505" ? 2627 : e.SqlState == "23514" ? 547 : 0;
            string msg = e.SqlState == "23514" ? "CHECK 约束: " + e.MessageText : e.MessageText;
            return number == 0 ? new Exception(msg) : new NumberedSqlException(number, msg);
        }

        /// <summary>A SqlException with one error of that number, as SqlClient raises it.</summary>
        internal static Exception NewSqlException(int number, string msg)
        {
            try
            {
                var flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
                var err = Activator.CreateInstance(typeof(System.Data.SqlClient.SqlError), flags, null,
                    new object[] { number, (byte)0, (byte)16, "127.0.0.1", "", "", 0, null }, null);
                var errs = Activator.CreateInstance(typeof(System.Data.SqlClient.SqlErrorCollection), true);
                typeof(System.Data.SqlClient.SqlErrorCollection).GetMethod("Add", flags).Invoke(errs, new[] { err });
                return (Exception)Activator.CreateInstance(typeof(System.Data.SqlClient.SqlException), flags, null, new object[] { msg, errs, null, Guid.Empty }, null);
            }
            catch (Exception)
            {
                return new Exception(msg);
            }
        }

        /// <summary>Thrown on the server; crosses remoting as SqlErrorRef, which the client turns back into a SqlException
        /// (SqlException itself drops its Errors, and so its Number, when serialized).</summary>
        [Serializable]
        class NumberedSqlException : Exception
        {
            readonly int number;
            public NumberedSqlException(int number, string msg) : base(msg) { this.number = number; }

            public override void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                info.SetType(Type.GetType("RemotingUtility.SqlErrorRef, ClientFramework") ?? typeof(SqlErrorRef));
                info.AddValue("Number", number);
                info.AddValue("Message", Message);
            }
        }
    }

    /// <summary>Serialized form of a SqlException; resolves to a real one where it is read (the client finds Server.exe beside it in bin/;
    /// a RemotingUtility.SqlErrorRef of the same shape in ClientFramework is used instead when it exists).</summary>
    [Serializable]
    public sealed class SqlErrorRef : ISerializable, IObjectReference
    {
        readonly int number;
        readonly string message;

        SqlErrorRef(SerializationInfo info, StreamingContext context)
        {
            number = info.GetInt32("Number");
            message = info.GetString("Message");
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context) { }

        public object GetRealObject(StreamingContext context)
        {
            return SqlErrors.NewSqlException(number, message);
        }
    }
}
