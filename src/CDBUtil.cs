/*
 * Opens MySQL connections and turns query commands into in-memory tables. A connection from
 * EstablishConnection is handed to List, which binds it to each command before filling.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace POSMySQL.POSControl
{
    public class CDBUtil
    {
        public MySqlConnection EstablishConnection(String server, String dbName)
        {
            MySqlConnection conn = new MySqlConnection("Server=" + server + ";Database=" + dbName + ";Uid=pos;Pwd=pos;SslMode=Disabled");
            // The connection is returned already open, and the caller must close it.
            conn.Open();
            return conn;
        }

        public DataTable List(MySqlCommand command, MySqlConnection conn)
        {
            DataTable table = new DataTable();
            command.Connection = conn;
            new MySqlDataAdapter(command).Fill(table);
            return table;
        }
    }
}
