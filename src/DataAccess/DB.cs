/*
 * Holds one SqlConnection built from the solbetoConnection connection string; the open and close
 * methods act only when the connection's current state calls for it.
 */
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace DataAccess
{
    public class DB
    {
        public SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["solbetoConnection"].ConnectionString);

        public void ConnectionOpen()
        {
            if (conn.State == ConnectionState.Closed) conn.Open();
        }

        public void ConnectionClose()
        {
            if (conn.State != ConnectionState.Closed) conn.Close();
        }
    }
}
