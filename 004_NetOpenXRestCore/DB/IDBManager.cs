/*
 * Contract for a database manager that can close, plus the kinds of data provider.
 */
namespace NetOpenX.Rest.Core.DB
{
    public interface IDBManager
    {
        void DBClose();
    }

    public enum DataProvider
    {
        Oracle,
        SqlServer,
        OleDb,
        Odbc
    }
}
