/*
 * The numeric values match the integer DBType stored in update scripts.
 */
namespace Ixvivik.AccessDatabaseUpdater.DatabaseProviders
{
    public enum DatabaseProviderType
    {
        MSAccessODBC = 0,
        MSAccessOleDB = 1,
        MSAccessDAO = 2
    }
}
