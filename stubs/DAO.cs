/*
 * Stand-in for the DAO engine's Database (part of the Microsoft Access host program, not rebuilt
 * here): Execute runs the statement on the .mdb file through the ODBC driver registered as
 * "Microsoft Access Driver (*.mdb)", and RecordsAffected is the count of rows it touched.
 */
using System.Data.Odbc;

namespace DAO
{
    public enum RecordsetOptionEnum
    {
        dbFailOnError
    }

    public class Database
    {
        private OdbcConnection _connection;

        public int RecordsAffected { get; private set; }

        public Database(string filepath)
        {
            _connection = new OdbcConnection("Driver={Microsoft Access Driver (*.mdb)};Dbq=" + filepath + ";");
            _connection.Open();
        }

        public void Execute(string Query, RecordsetOptionEnum Options)
        {
            using (OdbcCommand command = new OdbcCommand(Query, _connection))
                RecordsAffected = command.ExecuteNonQuery();
        }

        public void Close()
        {
            _connection.Close();
        }
    }
}
