/*
 * Runs an update script with no window, taking the database path and the script path from the
 * command line. It checks that both files exist, loads the script and then executes it. Any
 * failure is written to the console as an ERROR line rather than thrown.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Ixvivik.AccessDatabaseUpdater.Config;
using Ixvivik.AccessDatabaseUpdater.DatabaseProviders;

namespace Ixvivik.AccessDatabaseUpdater
{
    public class ConsoleUpdater
    {
        private AccessDatabaseUpdateLoggerConsole iLogger;
        private ExecuteUpdater Updater;

        public ConsoleUpdater()
        {
            this.iLogger = new AccessDatabaseUpdateLoggerConsole();
            this.Updater = new ExecuteUpdater();
        }

        public void Execute()
        {
            string[] args = Environment.GetCommandLineArgs();

            try
            {
                //If there is not 3 arguments then this fails
                if (args.Length != 3)
                    throw new Exception("Incorrect number of arguments");

                var databaseFilename = args[1];
                var scriptFilename = args[2];

                //Check that the files exist
                FileInfo FileDatabase = new FileInfo(databaseFilename);
                FileInfo FileScript = new FileInfo(scriptFilename);

                if (FileDatabase.Exists == false)
                    throw new Exception("Database file not found");

                if (FileScript.Exists == false)
                    throw new Exception("Script file not found");

                // Loading must come first, because ExecuteSQLUpdateScript runs the script stored
                // inside Updater.
                Updater.LoadSQLUpdateScript(scriptFilename, this.iLogger);

                Updater.ExecuteSQLUpdateScript(iLogger, databaseFilename);
            }
            catch (Exception ex)
            {
                iLogger.LogNewLine();                
                iLogger.LogText("ERROR: " + ex.Message);
            }
            finally
            {
                iLogger.LogNewLine();
            }
        }
    }
}
