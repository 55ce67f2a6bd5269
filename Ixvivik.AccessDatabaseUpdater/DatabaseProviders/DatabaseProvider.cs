/*
 * Sends SQL to an Access database through a common base class with a factory. The ODBC provider
 * opens a new connection for each statement and closes the previous one first. The DAO provider
 * drives an Access application instance that its constructor opens once. Callers get a provider
 * from CreateDatabaseProvider, run their statements, and call Close at the end to release the
 * connection or quit Access.
 */
using System;
using System.Data.Odbc;

namespace Ixvivik.AccessDatabaseUpdater.DatabaseProviders
{
    public abstract class DatabaseProvider
    {
        public abstract int ExecuteNonQuery(string SQL);
        public abstract OdbcDataReader ExecuteReader(string SQL);
        public abstract Boolean Close();
        
        /// <summary>
        /// Only MSAccessDAO and MSAccessODBC are mapped; any other value, MSAccessOleDB included,
        /// returns null.
        /// </summary>
        public static DatabaseProvider CreateDatabaseProvider(DatabaseProviderType databaseType, string databaseFilename)
        {
            if (databaseType == DatabaseProviderType.MSAccessDAO)
                return new MSAccessDAODatabaseProvider(databaseFilename);

            if (databaseType == DatabaseProviderType.MSAccessODBC)
                return new MSAccessODBCDatabaseProvider(databaseFilename);

            return null;
        }
    }

    public class MSAccessODBCDatabaseProvider : DatabaseProvider
    {
        private string _databaseFilename;
        /// <summary>
        /// Keeps the last command created so that Close can reach its connection; each execute
        /// replaces it.
        /// </summary>
        private OdbcCommand odbcCommand;

        public MSAccessODBCDatabaseProvider(string databaseFilename)
        {
            _databaseFilename = databaseFilename;
        }

        public override int ExecuteNonQuery(string SQL)
        {
            // The connection string is rebuilt from the file path on every call, and no connection
            // is kept between statements.
            string connectionString = "Driver={Microsoft Access Driver (*.mdb)};Dbq=" + _databaseFilename + ";Uid=Admin;Pwd=;";
            // CommandTimeout is counted in seconds, so a statement that runs longer than 10
            // seconds fails.
            int commandTimeout = 10;
            System.Data.CommandType commandType = System.Data.CommandType.Text;
            OdbcParameter[] commandParameters = null;

            // Closing first releases the connection left open by the previous statement, such as
            // one still backing a reader, before the field is overwritten.
            Close();
            odbcCommand = getOdbcCommand(connectionString, commandTimeout, commandType, SQL, commandParameters);
            odbcCommand.Connection.Open();
            return odbcCommand.ExecuteNonQuery();
        }

        public override OdbcDataReader ExecuteReader(string SQL)
        {
            string connectionString = "Driver={Microsoft Access Driver (*.mdb)};Dbq=" + _databaseFilename + ";Uid=Admin;Pwd=;";
            int commandTimeout = 10;
            System.Data.CommandType commandType = System.Data.CommandType.Text;
            OdbcParameter[] commandParameters = null;

            Close();
            odbcCommand = getOdbcCommand(connectionString, commandTimeout, commandType, SQL, commandParameters);
            odbcCommand.Connection.Open();
            // The connection stays open after this returns because the reader needs it; the next
            // execute or Close shuts it.
            return odbcCommand.ExecuteReader();
        }

        public override Boolean Close()
        {
            // Does nothing if no command has been created yet.
            if (odbcCommand != null && odbcCommand.Connection != null)
                odbcCommand.Connection.Close();
            return true;
        }

        /// <summary>
        /// Wraps a new connection that is not yet open, with no transaction; the caller must open
        /// it.
        /// </summary>
        public static OdbcCommand getOdbcCommand(string connectionString, int commandTimeout, System.Data.CommandType commandType, string commandText, OdbcParameter[] commandParameters)
        {
            return getOdbcCommand(null, new OdbcConnection(connectionString), commandTimeout, commandType, commandText, commandParameters);
        }

        public static OdbcCommand getOdbcCommand(OdbcTransaction transaction, OdbcConnection connection, int commandTimeout, System.Data.CommandType commandType, string commandText, OdbcParameter[] commandParameters)
        {
            OdbcCommand odbcCommand = new OdbcCommand();
            odbcCommand.Transaction = transaction;
            odbcCommand.Connection = connection;
            odbcCommand.CommandTimeout = commandTimeout;
            odbcCommand.CommandType = commandType;
            odbcCommand.CommandText = commandText;

            // Both execute methods above pass null, which gives a plain command with no
            // parameters.
            if (commandParameters != null)
            {
                for (int i = 0; i < commandParameters.Length; i++)
                {
                    odbcCommand.Parameters.Add(commandParameters[i]);
                }
            }

            return odbcCommand;
        }
    }

    public class MSAccessDAODatabaseProvider : DatabaseProvider
    {
        private Microsoft.Office.Interop.Access.Application _accessApplication;
        private DAO.Database _accessDatabase;

        public MSAccessDAODatabaseProvider(string databaseFilename)
        {
            // Starts Access through COM interop and opens the file; false for the exclusive
            // argument requests shared access, and the instance runs until Close quits it.
            _accessApplication = new Microsoft.Office.Interop.Access.ApplicationClass();
            _accessApplication.OpenCurrentDatabase(databaseFilename, false, "");
            _accessDatabase = (DAO.Database)_accessApplication.CurrentDb();
        }

        public override int ExecuteNonQuery(string SQL)
        {
            // dbFailOnError makes a failing statement raise an error and roll back its changes
            // rather than finish partly; RecordsAffected then gives the rows changed by this
            // Execute.
            _accessDatabase.Execute(SQL, DAO.RecordsetOptionEnum.dbFailOnError);
            return _accessDatabase.RecordsAffected;
        }


        public override OdbcDataReader ExecuteReader(string SQL)
        {            
             // DAO results are not exposed as an ODBC reader, so SELECT statements cannot run
             // through this provider.
             throw new NotSupportedException();
        }

        public override bool Close()
        {
            // Each handle is set to null after release, so a second Close does nothing.
            if (_accessDatabase != null)
            {
                _accessDatabase.Close();
                _accessDatabase = null;
            }

            if (_accessApplication != null)
            {
                _accessApplication.CloseCurrentDatabase();
                _accessApplication.Quit();
                _accessApplication = null;
            }
            return true;
        }
    }
}
