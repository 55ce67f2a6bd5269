/*
 * XmlSerializer fills these classes from an update script file: a script has a name, an integer
 * database type and the statements to run in order.
 */
namespace Ixvivik.AccessDatabaseUpdater.Config
{
    public class SqlUpdateScript
    {
        public string Name;
        public int DBType;
        public SqlUpdateStatement[] SqlUpdateStatements;
        public SqlParameter[] SqlParameters;
    }

    public class SqlUpdateStatement
    {
        public string Name;
        public string SQL;
        public string CSVOutputFilePath = "";
    }

    public class SqlParameter
    {
        public string ID;
    }
}
