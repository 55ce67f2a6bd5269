/*
 * Holds one loaded update script and runs it against a database. The script is read from XML, and
 * its {name} placeholders can be collected and filled with values the user types. Its statements
 * then run in order through the provider chosen by the script's DBType. SELECT results are saved
 * as CSV files, and other statements log how many rows they affected. Substitution rewrites the
 * loaded statements in place, so it must come after loading and before execution.
 */
using System;
using System.Data.Odbc;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using Ixvivik.AccessDatabaseUpdater.Config;
using Ixvivik.AccessDatabaseUpdater.DatabaseProviders;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Ixvivik.AccessDatabaseUpdater
{
    public class ExecuteUpdater
    {
        /// <summary>
        /// LoadSQLUpdateScript sets this, and every other method assumes it is not null.
        /// </summary>
        public SqlUpdateScript _sqlUpdateScript = null;
        /// <summary>
        /// Keys are lower-cased parameter IDs and values are the raw text entered;
        /// frmInputParameterDialog fills it.
        /// </summary>
        public Dictionary<string, string> ParameterValues = new Dictionary<string, string>();

        public ExecuteUpdater()
        {

        }

        public string ReadFileContents(string filePath)
        {
            StringBuilder result = new StringBuilder();

            StreamReader sr = new StreamReader(filePath);
            result.Append(sr.ReadToEnd());
            sr.Close();

            return result.ToString();
        }

        //Read the xml file into the desired object
        public Object ReadXmlFile(FileInfo XmlFile, System.Type ObjectType)
        {
            FileStream fileStream = XmlFile.OpenRead();
            XmlSerializer xmlser = new XmlSerializer(ObjectType);

            //Read Config File
            object res;
            // The finally closes the stream even when the XML does not fit the type, so the file
            // handle is released before the exception propagates.
            try
            {
                res = xmlser.Deserialize(fileStream);
            }
            finally
            {
                //Close File
                fileStream.Close();
            }

            return res;
        }


        //Loads an xml definition of an update script
        public void LoadSQLUpdateScript(String Filename, AccessDatabaseUpdateLogger iLogger)
        {
            // Deserialization errors go to the caller; the logging below also needs
            // SqlUpdateStatements to be present.
            _sqlUpdateScript = (SqlUpdateScript)ReadXmlFile(new FileInfo(Filename), typeof(SqlUpdateScript));
            iLogger.LogText("Loaded Update Script: " + _sqlUpdateScript.Name);
            // The integer is logged by its enum name, so 2 shows as MSAccessDAO, while a value
            // outside the enum shows as the number.
            iLogger.LogText("Database Type: " + ((DatabaseProviderType)_sqlUpdateScript.DBType).ToString());
            iLogger.LogText("Statment Count: " + _sqlUpdateScript.SqlUpdateStatements.Length);
            iLogger.LogText("**************************************************");
        }

        public string[] GetParameters()
        {
            List<string> parameterIDs = new List<string>();

            foreach (SqlUpdateStatement statement in _sqlUpdateScript.SqlUpdateStatements)
            {
                // Matches a word in braces such as {startdate}; Groups[0] is the whole match,
                // braces included.
                Regex variableRegex = new Regex(@"{(\w+)}", RegexOptions.IgnoreCase);
                MatchCollection matches = variableRegex.Matches(statement.SQL);

                if (matches.Count > 0)
                {
                    foreach (Match m in matches)
                    {
                        // IDs are lower-cased before the duplicate check, so {Year} and {YEAR}
                        // give one prompt, for "year".
                        string parameterID = m.Groups[0].Value.ToLower().Trim('{', '}');
                        if (!parameterIDs.Contains(parameterID))
                            parameterIDs.Add(parameterID);
                    }
                }
            }

            return parameterIDs.ToArray();
        }

        private void ReplaceParameters()
        {
            for (int i = 0; i <= _sqlUpdateScript.SqlUpdateStatements.Length - 1; i++)
            {

                Regex variableRegex = new Regex(@"{(\w+)}", RegexOptions.IgnoreCase);
                MatchCollection matches = variableRegex.Matches(_sqlUpdateScript.SqlUpdateStatements[i].SQL);

                if (matches.Count > 0)
                {
                    foreach (Match m in matches)
                    {                     
                        string needle = m.Groups[0].Value;
                        // Lower-casing produces the same key that GetParameters gave, so the
                        // lookup finds the value entered for it.
                        string parameterID = m.Groups[0].Value.Trim('{', '}').ToLower();

                        // The placeholder becomes a quoted SQL string with inner quotes doubled,
                        // so O'Neil turns into 'O''Neil'. Replace swaps every occurrence at once,
                        // so a repeated placeholder is already gone when its later match comes and
                        // nothing more changes. An ID with no stored value makes the dictionary
                        // lookup throw KeyNotFoundException.
                        _sqlUpdateScript.SqlUpdateStatements[i].SQL = _sqlUpdateScript.SqlUpdateStatements[i].SQL.Replace(needle, "'" + ParameterValues[parameterID].Replace("'", "''") + "'");
                    }
                }
            }
        }

        public void AddParameterValues(string[] parameterIDs)
        {
            foreach (string parameterID in parameterIDs)
            {
                // Each dialog writes straight into the same ParameterValues dictionary object;
                // ShowDialog blocks until that dialog closes.
                frmInputParameterDialog frmInputParameter = new frmInputParameterDialog(parameterID, ref ParameterValues);
                frmInputParameter.ShowDialog();
            }
            // Substitution runs once, after every value has been collected.
            ReplaceParameters();
        }

        // Execute the SQL Update Script
        public void ExecuteSQLUpdateScript(AccessDatabaseUpdateLogger iLogger, String DatabaseFileName)
        {
            DatabaseProvider databaseProvider = null;
            OdbcDataReader odbcReader = null;

            try
            {
                //Create the provider type that is specified
                databaseProvider = DatabaseProvider.CreateDatabaseProvider((DatabaseProviderType)_sqlUpdateScript.DBType, DatabaseFileName);

                foreach (SqlUpdateStatement updateStatement in _sqlUpdateScript.SqlUpdateStatements)
                {
                    iLogger.LogText("Executing Statement: " + updateStatement.Name);

                    //Check if its a select statement otherwise its a non query
                    if (updateStatement.SQL.TrimStart().StartsWith("SELECT", StringComparison.OrdinalIgnoreCase))
                    {
                        // With the DAO provider this throws NotSupportedException, which ends the
                        // script.
                        odbcReader = databaseProvider.ExecuteReader(updateStatement.SQL);

                        CSVConverter converter = new CSVConverter();
                        // A new converter for each statement keeps each CSV separate, because a
                        // converter keeps adding to its output.
                        string csvStr = converter.OdbcToCSV(odbcReader);

                        //Check if theres an output path
                        if (string.IsNullOrEmpty(updateStatement.CSVOutputFilePath))
                        {
                            //Provide save dialog
                            SaveFileDialog sfDialog = new SaveFileDialog();
                            sfDialog.Filter = "CSV File|*.csv";
                            sfDialog.Title = "Save to CSV";
                            // The dialog result is ignored; a cancelled dialog leaves FileName
                            // empty, and the check below then skips saving.
                            sfDialog.ShowDialog();

                            //Save the results
                            if (sfDialog.FileName != string.Empty)
                            {                                
                                File.WriteAllText(sfDialog.FileName, csvStr);
                            }
                        }
                        else
                        {
                            //Create the directory if it doesnt exis
                            string outDir = Path.GetDirectoryName(updateStatement.CSVOutputFilePath);
                            // A bare file name has an empty directory part, so no folder is
                            // created and the file is written relative to the current directory.
                            if (!string.IsNullOrEmpty(outDir) && !Directory.Exists(outDir))
                                Directory.CreateDirectory(outDir);

                            //Save the file
                            File.WriteAllText(updateStatement.CSVOutputFilePath, csvStr);
                        }

                    }
                    else
                    {
                        int rowsAffected = databaseProvider.ExecuteNonQuery(updateStatement.SQL);
                        iLogger.LogText("Rows Effected: " + rowsAffected);
                        iLogger.LogText("**************************************************");
                    }
                }

                iLogger.LogText("Script Executed Successfully.");
            }
            finally
            {
                // Runs even when a statement throws, so the provider releases its connection or
                // quits Access before the exception reaches the caller.
                if (databaseProvider != null) databaseProvider.Close();
            }
        }
    }
}
