// The updater run as a user runs it (the start script in bin/, on a SQLite .mdb made here),
// and the parameter replacement that the window's Execute goes through.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Ixvivik.AccessDatabaseUpdater;

public static class UpdaterTests
{
    /// <summary>
    /// Collects every LogText call as a separate entry and ignores LogNewLine, so a check can look
    /// for a whole logged line such as "Rows Effected: 1".
    /// </summary>
    class Log : AccessDatabaseUpdateLogger
    {
        public List<string> Lines = new List<string>();
        public override bool LogText(string text) { Lines.Add(text); return true; }
        public override bool LogNewLine() { return true; }
    }

    /// <summary>
    /// Standard output is read to the end before WaitForExit, so a child process that fills the
    /// pipe cannot block while the test waits; standard error is not captured.
    /// </summary>
    static string Run(string file, string arguments)
    {
        var start = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
        using (var process = Process.Start(start))
        {
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }
    }

    /// <summary>
    /// Carriage returns are stripped and the result is trimmed, so output with several rows
    /// compares as lines joined by \n, with no trailing newline.
    /// </summary>
    static string Sqlite(string db, string sql)
    {
        return Run("sqlite3", "\"" + db + "\" \"" + sql + "\"").Replace("\r", "").Trim();
    }

    static string Updater(params string[] arguments)
    {
        // Runs the accessdbupdater script in the test binary's folder through sh, with each
        // argument wrapped in double quotes.
        return Run("sh", string.Join(" ", new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accessdbupdater") }.Concat(arguments).Select(a => "\"" + a + "\"")));
    }

    // A folder holding db.mdb with three customers, and script.xml with the given statements, in
    // which {dir} stands for that folder.
    static string Setup(int dbType, params string[] statements)
    {
        // Format "N" writes the GUID as 32 hex digits without hyphens, so each test gets its own
        // new folder.
        string dir = Path.Combine(Path.GetTempPath(), "updater-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        // The doubled quote in 'O''Brien' is SQL escaping, so row 3 stores O'Brien, the name the
        // parameter test later matches.
        Sqlite(Path.Combine(dir, "db.mdb"), "CREATE TABLE Customers (Id INTEGER PRIMARY KEY, Name TEXT, City TEXT);"
            + " INSERT INTO Customers VALUES (1, 'Ann', 'Leeds'), (2, 'Bob', 'Leeds'), (3, 'O''Brien', 'York');");
        // {dir} is replaced after the statements are joined, so a CSV path can point into this
        // folder.
        File.WriteAllText(Path.Combine(dir, "script.xml"), "<SqlUpdateScript><Name>Test</Name><DBType>" + dbType
            + "</DBType><SqlUpdateStatements>" + string.Concat(statements).Replace("{dir}", dir) + "</SqlUpdateStatements></SqlUpdateScript>");
        return dir;
    }

    static string Statement(string name, string sql, string csv = "")
    {
        // Only & and < are escaped in the SQL, which keeps a statement such as a WHERE clause with
        // < well formed inside the XML; Name and CSV path are inserted as given.
        return "<SqlUpdateStatement><Name>" + name + "</Name><SQL>" + sql.Replace("&", "&amp;").Replace("<", "&lt;")
            + "</SQL><CSVOutputFilePath>" + csv + "</CSVOutputFilePath></SqlUpdateStatement>";
    }

    public static void OdbcScriptUpdatesTheDatabaseAndWritesCsv()
    {
        // Expected counts are 1 for Add, 2 for Move (Ann and Bob live in Leeds) and 1 for Drop;
        // Export begins with a space and a lowercase select.
        string dir = Setup(0, Statement("Add", "INSERT INTO Customers SELECT 4, 'Di', 'Hull'"),
            Statement("Move", "UPDATE Customers SET City = 'Bath' WHERE City = 'Leeds'"),
            Statement("Drop", "DELETE FROM Customers WHERE Id = 3"),
            Statement("Export", " select Name, City from Customers order by Id", "{dir}/out/customers.csv"));
        string output = Updater(Path.Combine(dir, "db.mdb"), Path.Combine(dir, "script.xml"));
        // The trailing \n makes "Rows Effected: 1" match only a whole line, not the start of a
        // longer number.
        foreach (string line in new[] { "Loaded Update Script: Test", "Database Type: MSAccessODBC", "Executing Statement: Export",
                "Rows Effected: 1\n", "Rows Effected: 2\n", "Script Executed Successfully." })
            Runner.Check(output.Replace("\r", "").Contains(line), "'" + line.Trim() + "' in:\n" + output);
        Runner.Check(Sqlite(Path.Combine(dir, "db.mdb"), "SELECT Name || ' ' || City FROM Customers ORDER BY Id") == "Ann Bath\nBob Bath\nDi Hull", "the database changed");
        // Setup never creates out, so the updater must create it; every line of the expected CSV,
        // header included, ends with a comma.
        Runner.Check(File.ReadAllText(Path.Combine(dir, "out", "customers.csv")).Replace("\r", "") == "Name,City,\nAnn,Bath,\nBob,Bath,\nDi,Hull,\n", "the CSV written");
    }

    public static void ConsoleRunReportsWrongArgumentsAndMissingFiles()
    {
        string dir = Setup(0, Statement("Drop", "DELETE FROM Customers"));
        string db = Path.Combine(dir, "db.mdb"), script = Path.Combine(dir, "script.xml");
        // One argument instead of two; the three runs together cover each error path before any
        // statement runs.
        Runner.Check(Updater(db).Contains("ERROR: Incorrect number of arguments"), "the argument count error");
        Runner.Check(Updater(Path.Combine(dir, "none.mdb"), script).Contains("ERROR: Database file not found"), "the database error");
        Runner.Check(Updater(db, Path.Combine(dir, "none.xml")).Contains("ERROR: Script file not found"), "the script error");
        // Three rows remain, so none of the failing runs executed the DELETE.
        Runner.Check(Sqlite(db, "SELECT COUNT(*) FROM Customers") == "3", "the database untouched");
    }

    public static void DaoScriptUpdatesTheDatabase()
    {
        // DBType 2 selects the DAO path, which reports MSAccessDAO; Move touches 2 rows and Drop
        // 1.
        string dir = Setup(2, Statement("Move", "UPDATE Customers SET City = 'Bath' WHERE City = 'Leeds'"),
            Statement("Drop", "DELETE FROM Customers WHERE Id = 3"));
        string output = Updater(Path.Combine(dir, "db.mdb"), Path.Combine(dir, "script.xml")).Replace("\r", "");
        foreach (string line in new[] { "Database Type: MSAccessDAO", "Rows Effected: 2\n", "Rows Effected: 1\n", "Script Executed Successfully." })
            Runner.Check(output.Contains(line), "'" + line.Trim() + "' in:\n" + output);
        Runner.Check(Sqlite(Path.Combine(dir, "db.mdb"), "SELECT Name || ' ' || City FROM Customers ORDER BY Id") == "Ann Bath\nBob Bath", "the database changed");
    }

    public static void ParameterValueReplacesItsPlaceholderQuoted()
    {
        string dir = Setup(0, Statement("Move", "UPDATE Customers SET City = 'Rome' WHERE Name = {Customer}"));
        var log = new Log();
        var updater = new ExecuteUpdater();
        updater.LoadSQLUpdateScript(Path.Combine(dir, "script.xml"), log);
        // The placeholder {Customer} is reported as the lowercase name customer.
        Runner.Check(updater.GetParameters().SequenceEqual(new[] { "customer" }), "the parameter found");
        updater.ParameterValues["customer"] = "O'Brien";
        // With an empty array, only the values already in ParameterValues are applied; the value
        // is wrapped in single quotes with its inner quote doubled, which gives 'O''Brien'.
        updater.AddParameterValues(new string[0]);
        Runner.Check(updater._sqlUpdateScript.SqlUpdateStatements[0].SQL == "UPDATE Customers SET City = 'Rome' WHERE Name = 'O''Brien'", "the quoted value in the SQL");
        updater.ExecuteSQLUpdateScript(log, Path.Combine(dir, "db.mdb"));
        Runner.Check(log.Lines.Contains("Rows Effected: 1"), "one row updated");
        Runner.Check(Sqlite(Path.Combine(dir, "db.mdb"), "SELECT City FROM Customers WHERE Id = 3") == "Rome", "the row changed");
    }
}
