/*
 * Stand-in for the Microsoft Access application (a host program, not rebuilt here): only what the
 * DAO database provider calls. The database it opens is the .mdb file, reached through the ODBC
 * driver registered as "Microsoft Access Driver (*.mdb)".
 */
namespace Microsoft.Office.Interop.Access
{
    public interface Application
    {
        void OpenCurrentDatabase(string filepath, bool Exclusive, string bstrPassword);
        object CurrentDb();
        void CloseCurrentDatabase();
        void Quit();
    }

    public class ApplicationClass : Application
    {
        private string _filepath;

        public void OpenCurrentDatabase(string filepath, bool Exclusive, string bstrPassword)
        {
            _filepath = filepath;
        }

        public object CurrentDb()
        {
            return new DAO.Database(_filepath);
        }

        public void CloseCurrentDatabase()
        {
            _filepath = null;
        }

        public void Quit()
        {
        }
    }
}
