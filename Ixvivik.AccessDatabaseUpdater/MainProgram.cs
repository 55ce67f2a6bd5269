/*
 * Opens the updater window when started with no arguments, and otherwise runs the console updater,
 * which expects a database path and a script path.
 */
namespace Ixvivik.AccessDatabaseUpdater {
    public class MainProgram {
		[System.STAThreadAttribute()]
		static void Main() {
            string[] args = System.Environment.GetCommandLineArgs();

            if (args.Length == 1)
            {
                frmAccessDatabaseUpdater frm = new frmAccessDatabaseUpdater();
                frm.ShowDialog();
            }
            else
            {
                ConsoleUpdater updater = new ConsoleUpdater();
                updater.Execute();
            }                
		}
	}
}
