/*
 * Turns an ODBC reader's result set into CSV text: a header line of column names, then one line
 * per row, with a comma after every field, including the last.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.Data.Odbc;



namespace Ixvivik.AccessDatabaseUpdater
{
    /// <summary>
    /// Output builds up in _result and is never cleared, so each OdbcToCSV call returns everything
    /// this instance has appended so far.
    /// </summary>
    class CSVConverter
    {
        StringBuilder _result = new StringBuilder();

        public string OdbcToCSV(OdbcDataReader reader)
        {
            int i = 0;

            //Extract Headers
            for (i = 0; i < reader.FieldCount; i++)
                _result.Append(reader.GetName(i).Replace(",", "").Replace("\r", "").Replace("\n", "") + ",");

            _result.Append(Environment.NewLine);

            int row = 0;

            //Extract Rows
            while (reader.Read())
            {

                Debug.WriteLine(row++);
                

                for (i = 0; i < reader.FieldCount; i++)
                {
                    try
                    {
                        // Commas and carriage returns become spaces and line feeds are dropped, so
                        // "a,b\r\nc" is written as "a b c".
                        _result.Append(reader.GetValue(i).ToString().Replace(",", " ").Replace("\r", " ").Replace("\n", "") + ",");
                    }
                    catch
                    {
                        // A value that cannot be read still gets its comma, so the later columns
                        // stay under the right headers.
                        _result.Append(",");
                    }
                }

                _result.Append(Environment.NewLine);
            }

            return _result.ToString();
        }
    }
}
