/*
 * Builds provider-specific ADO.NET objects (connections, commands, data adapters, parameters and
 * transactions) for SQL Server, OLE DB, ODBC and Oracle, chosen by a DataProvider value. It also
 * fills DataTable and DataSet objects through adapters or readers. Every public member is static
 * and keeps no shared state, so one caller must use the same DataProvider value for an object's
 * creation and for any later fill or dispose call on it. Fill methods that take an adapter by ref
 * dispose it and null the caller's variable. Provider values the switches do not list yield null
 * or do nothing instead of throwing.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Data.OracleClient;

namespace NetOpenX.Rest.Core.DB
{
    /// <summary>
    /// DatbaseTransactionInterface Connectionlar için farklý metodlarýn gerçekleþmesi gerekiyor.
    /// DatabaseInterfaceFactory inteface Connetion nesnelerini return eden method.
    /// </summary>
    public sealed class DBManagerFactory
    {
        /// <summary>
        /// The private constructor stops instances from being created, so the class is used only
        /// through its static members.
        /// </summary>
        private DBManagerFactory()
        {
        }

        /// <summary>
        /// IDbConnection interface'sinden oluþturulmuþ Connection classlarýný üreten method.
        /// </summary>
        /// <param name="providerType">Üretilmesi istenilen sýnýfýn türünü belirten obje.</param>
        /// <returns>Ýlgili sýnýfýn implement edildiði class.</returns>
        #region public static IDbConnection GetConnection(DataProvider providerType)

        /// <summary>
        /// Returns IDbConnection
        /// </summary>
        /// <param name="providerType">Connection Type</param>
        /// <returns></returns>
        public static IDbConnection GetConnection(DataProvider providerType)
        {
            // Stays null only until a listed provider assigns it; the default branch returns
            // directly instead.
            IDbConnection conn = null;

            // For example, DataProvider.Odbc gives an unopened OdbcConnection with no connection
            // string; the caller must set ConnectionString and call Open, as GetTransaction does.
            switch (providerType)
            {
                case DataProvider.SqlServer:
                    conn = new SqlConnection();
                    break;
                case DataProvider.OleDb:
                    conn = new OleDbConnection();
                    break;
                case DataProvider.Odbc:
                    conn = new OdbcConnection();
                    break;
                case DataProvider.Oracle:
                    conn = new OracleConnection();
                    break;
                default:
                    // A DataProvider value not listed above gives null rather than an exception,
                    // so callers must check the result.
                    return null;
            }
            return conn;
        }
        #endregion

        /// <summary>
        /// Provider'a ait Command türünü elde eder.
        /// </summary>
        /// <param name="providerType">Üretilmesi istenilen sýnýfýn türünü belirten obje.</param>
        /// <returns>Ýlgili sýnýfýn implement edildiði class.</returns>
        #region public static IDbCommand GetCommand(DataProvider providerType)

        public static IDbCommand GetCommand(DataProvider providerType)
        {
            // Left unassigned here because every path either assigns it in a case or returns null.
            IDbCommand dbcommand;

            // Gives a command with no connection, text or transaction set; the caller attaches
            // these before running it or passing it to FillDataReader.
            switch (providerType)
            {
                case DataProvider.SqlServer:
                    dbcommand = new SqlCommand();
                    break;
                case DataProvider.OleDb:
                    dbcommand = new OleDbCommand();
                    break;
                case DataProvider.Odbc:
                    dbcommand = new OdbcCommand();
                    break;
                case DataProvider.Oracle:
                    dbcommand = new OracleCommand();
                    break;
                default:
                    // An unlisted provider gives null, as in GetConnection.
                    return null;
            }
            return dbcommand;
        }
        #endregion

        /// <summary>
        /// Provider'a ait Adapter türünü elde eder.
        /// </summary>
        /// <param name="providerType">Üretilmesi istenilen sýnýfýn türünü belirten obje.</param>
        /// <returns>Ýlgili sýnýfýn implement edildiði class.</returns>
        #region public static IDbDataAdapter GetDataAdapter(DataProvider providerType)

        /// <summary>
        /// Returns IDbDataAdapter
        /// </summary>
        /// <param name="providerType">Adapter Type</param>
        /// <returns></returns>
        public static IDbDataAdapter GetDataAdapter(DataProvider providerType)
        {
            // Each case returns directly, so no local variable is needed; the adapter has no
            // SelectCommand until the caller sets one.
            switch (providerType)
            {
                case DataProvider.SqlServer:
                    return new SqlDataAdapter();
                case DataProvider.OleDb:
                    return new OleDbDataAdapter();
                case DataProvider.Odbc:
                    return new OdbcDataAdapter();
                case DataProvider.Oracle:
                    return new OracleDataAdapter();
                default:
                    // An unlisted provider gives null.
                    return null;
            }
        }
        #endregion

        /// <summary>
        /// Ýlgili Adapter'ý memoryden siler.
        /// </summary>
        /// <param name="iAdapter">iDataAdapter Interface Nesnesi</param>
        /// <param name="providerType">Üretilmesi istenilen sýnýfýn türünü belirten obje.</param>
        #region public static void DisposeDataAdapter(ref IDbDataAdapter iAdapter,DataProvider providerType)
        /// <summary>
        /// Deletes which dataAdapter, using given parameter..
        /// </summary>
        /// <param name="iAdapter">iDataAdapter Interface Object</param>
        /// <param name="providerType">Transaction Type</param>
        public static void DisposeDataAdapter(ref IDbDataAdapter iAdapter, DataProvider providerType)
        {
            // iAdapter must be the concrete adapter type that matches providerType, because the
            // as-cast in each case yields null for any other type.
            switch (providerType)
            {
                case DataProvider.SqlServer:
                    (iAdapter as SqlDataAdapter).Dispose();
                    break;
                case DataProvider.OleDb:
                    (iAdapter as OleDbDataAdapter).Dispose();
                    break;
                case DataProvider.Odbc:
                    (iAdapter as OdbcDataAdapter).Dispose();
                    break;
                case DataProvider.Oracle:
                    (iAdapter as OracleDataAdapter).Dispose();
                    // An unlisted provider matches no case, so nothing is disposed, but the
                    // caller's variable is still cleared below.
                    break;
            }
            // Clearing through ref sets the caller's own variable to null, so it cannot keep using
            // the disposed adapter.
            iAdapter = null;
        }
        #endregion

        #region public static void FillDataAdapter(IDbDataAdapter iadapter,DataTable dt,DataProvider providerType)

        /// <summary>
        /// Yapýlan Sorgu Sonucunda dönen deðerlerle, dataTable'ýmýza tabloyu dolduruyor.
        /// </summary>
        /// <param name="iAdapter">iDataAdapter Interface Object</param>
        /// <param name="dt">DataTable Object</param>
        /// <param name="providerType">Transaction Type</param>
        public static void FillDataAdapter(ref IDbDataAdapter iAdapter, ref DataTable dt, DataProvider providerType)
        {
            // The direct casts throw InvalidCastException if iAdapter is not the adapter type for
            // providerType, and that happens before anything is filled.
            switch (providerType)
            {
                case DataProvider.SqlServer:
                    // The using block disposes the adapter as soon as Fill returns or throws, so
                    // the adapter cannot be filled again after this call.
                    using (SqlDataAdapter sqladapter = (SqlDataAdapter)iAdapter)
                    {
                        // DbDataAdapter.Fill opens the SelectCommand's connection if it is closed
                        // and closes it again afterwards, while an already open connection stays
                        // open; rows are added to dt.
                        sqladapter.Fill(dt);
                    }
                    break;
                case DataProvider.OleDb:
                    using (OleDbDataAdapter oledbadapter = (OleDbDataAdapter)iAdapter)
                    {
                        oledbadapter.Fill(dt);
                    }
                    break;
                case DataProvider.Odbc:
                    using (OdbcDataAdapter odbcadapter = (OdbcDataAdapter)iAdapter)
                    {
                        odbcadapter.Fill(dt);
                    }
                    break;
                case DataProvider.Oracle:
                    using (OracleDataAdapter oradapter = (OracleDataAdapter)iAdapter)
                    {
                        oradapter.Fill(dt);
                    }
                    // With an unlisted provider nothing is filled or disposed, but the caller's
                    // reference is still cleared.
                    break;
            }
            // Nulls the caller's variable because every listed case has already disposed the
            // adapter.
            iAdapter = null;
        }
        #endregion




        /// <summary>
        /// DataSet'imizi dolduruyor.
        /// </summary>
        /// <param name="iAdapter">iDataAdapter interface Object</param>
        /// <param name="ds">DataSet Object</param>
        /// <param name="providerType">Transaction Type</param>
        #region public static void FillDSWithDataAdapter(IDbDataAdapter iadapter,DataSet ds,DataProvider providerType)

        public static void FillDSWithDataAdapter(ref IDbDataAdapter iAdapter, ref DataSet ds, DataProvider providerType)
        {
            // Works like FillDataAdapter but fills a DataSet, where Fill adds or updates a table
            // for each result set the SelectCommand returns.
            switch (providerType)
            {
                case DataProvider.SqlServer:
                    // The cast throws InvalidCastException on a provider mismatch, and the using
                    // block disposes the adapter after the fill.
                    using (SqlDataAdapter sqladapter = (SqlDataAdapter)iAdapter)
                    {
                        sqladapter.Fill(ds);
                    }
                    break;
                case DataProvider.OleDb:
                    using (OleDbDataAdapter oledbadapter = (OleDbDataAdapter)iAdapter)
                    {
                        oledbadapter.Fill(ds);
                    }
                    break;
                case DataProvider.Odbc:
                    using (OdbcDataAdapter odbcadapter = (OdbcDataAdapter)iAdapter)
                    {
                        odbcadapter.Fill(ds);
                    }
                    break;
                case DataProvider.Oracle:
                    using (OracleDataAdapter oradapter = (OracleDataAdapter)iAdapter)
                    {
                        oradapter.Fill(ds);
                    }
                    // An unlisted provider leaves ds unchanged.
                    break;
            }
            // Clears the caller's reference because the adapter has been disposed in every listed
            // case.
            iAdapter = null;
        }
        #endregion


        /// <summary>
        /// DataReader ile DataTable'ýmýza verileri dolduruyoruz.
        /// </summary>
        /// <param name="iDbCommand">Command Objecti</param>
        /// <param name="dt">DataTable Nesnesi</param>
        /// <param name="providerType">Transaction Type</param>
        #region public static void FillDataReader(IDbCommand iDbCommand,ref DataTable dt,DataProvider providerType)

        public static void FillDataReader(IDbCommand iDbCommand, ref DataTable dt, DataProvider providerType)
        {
            // Unlike the adapter methods, the command's connection must already be open, because
            // ExecuteReader does not open it; the command itself is neither disposed nor cleared.
            switch (providerType)
            {
                case DataProvider.SqlServer:
                    // The as-cast yields null, and ExecuteReader then fails, if iDbCommand is not
                    // the command type for providerType.
                    using (SqlDataReader dr = (iDbCommand as SqlCommand).ExecuteReader())
                    {
                        // DataTable.Load reads the whole result set into dt; disposing the reader
                        // afterwards closes it, but the connection stays open.
                        dt.Load(dr);
                    }
                    break;
                case DataProvider.OleDb:
                    using (OleDbDataReader ordr = (iDbCommand as OleDbCommand).ExecuteReader())
                    {
                        dt.Load(ordr);
                    }
                    break;
                case DataProvider.Odbc:
                    using (OdbcDataReader odr = (iDbCommand as OdbcCommand).ExecuteReader())
                    {
                        dt.Load(odr);
                    }
                    break;
                case DataProvider.Oracle:
                    using (OracleDataReader oradr = (iDbCommand as OracleCommand).ExecuteReader())
                    {
                        dt.Load(oradr);
                    }
                    // An unlisted provider runs nothing and leaves dt unchanged.
                    break;
            }
        }
        #endregion


        /// <summary>
        /// DataReader ile DataSet'imizi dolduruyoruz.
        /// </summary>
        /// <param name="iDbCommand">Command Objecti</param>
        /// <param name="ds">DataSet Objecti</param>
        /// <param name="providerType">Transaction Type</param>
        #region public static void FillDataReader(IDbCommand iDbCommand,ref DataSet ds,DataProvider providerType,string[] tableNames)

        public static void FillDataReader(IDbCommand iDbCommand, ref DataSet ds, DataProvider providerType, string[] tableNames)
        {
            // Same preconditions as the DataTable overload: an open connection and a command whose
            // type matches providerType.
            switch (providerType)
            {
                case DataProvider.SqlServer:
                    using (SqlDataReader dr = (iDbCommand as SqlCommand).ExecuteReader())
                    {
                        // tableNames maps result sets to tables in order, so with names {"A","B"}
                        // the first result set loads into table A and the second into table B;
                        // OverwriteChanges replaces both current and original row values with the
                        // incoming data.
                        ds.Load(dr, LoadOption.OverwriteChanges, tableNames);
                    }
                    break;
                case DataProvider.OleDb:
                    using (OleDbDataReader ordr = (iDbCommand as OleDbCommand).ExecuteReader())
                    {
                        ds.Load(ordr, LoadOption.OverwriteChanges, tableNames);
                    }
                    break;
                case DataProvider.Odbc:
                    using (OdbcDataReader odr = (iDbCommand as OdbcCommand).ExecuteReader())
                    {
                        ds.Load(odr, LoadOption.OverwriteChanges, tableNames);
                    }
                    break;
                case DataProvider.Oracle:
                    using (OracleDataReader oradr = (iDbCommand as OracleCommand).ExecuteReader())
                    {
                        ds.Load(oradr, LoadOption.OverwriteChanges, tableNames);
                    }
                    // With an unlisted provider nothing runs and ds is left as it was.
                    break;
            }
        }
        #endregion






        /// <summary>
        /// IDbTransaction referansýnýn çekilme iþlemi.
        /// </summary>
        /// <param name="providerType">Üretilmesi istenilen sýnýfýn türünü belirten obje.</param>
        /// <returns>Provider'a ait Transaction döner.</returns>
        #region public static IDbTransaction GetTransaction(DataProvider providerType, string connectionString)

        public static IDbTransaction GetTransaction(DataProvider providerType, string connectionString)
        {
            // begun on its own opened connection: the caller keeps transaction.Connection and disposes it when done
            IDbConnection conn = GetConnection(providerType);
            // An unlisted provider stops here with null before any connection string is set or any
            // connection is opened.
            if (conn == null) return null;
            conn.ConnectionString = connectionString;
            // Open must come before BeginTransaction, since a transaction can only start on an
            // open connection; connection errors pass to the caller.
            conn.Open();
            // Begins with the provider's default isolation level; commands that use it must have
            // this same connection and transaction assigned.
            return conn.BeginTransaction();
        }
        #endregion

        /// <summary>
        /// Parametre elde etme.
        /// </summary>
        /// <param name="providerType">Üretilmesi istenilen sýnýfýn türünü belirten obje.</param>
        /// <returns>Provider'a ait parametreleri barýndýran class</returns>


        #region public static IDbDataParameter GetParameter(DataProvider providerType)

        /// <summary>
        /// Returns IDbDataParameter
        /// </summary>
        /// <param name="providerType">Parameter Type</param>
        /// <returns></returns>
        public static IDbDataParameter GetParameter(DataProvider providerType)
        {
            // Starts as null so that an unlisted provider, which has no default case, returns
            // null.
            IDbDataParameter id = null;
            // The parameter comes back with no name, type or value set; the caller fills these
            // before adding it to a command.
            switch (providerType)
            {
                case DataProvider.SqlServer:
                    id = new SqlParameter();
                    break;
                case DataProvider.OleDb:
                    id = new OleDbParameter();
                    break;
                case DataProvider.Odbc:
                    id = new OdbcParameter();
                    break;
                case DataProvider.Oracle:
                    id = new OracleParameter();
                    break;
            }
            // Null for any provider the switch does not list.
            return id;
        }
        #endregion

        /// <summary>
        /// Sýnýf providerlara göre üretiliyor , new (true || false) ayarlanýyor.
        /// Bunu yapmamýzýn sebebi Nullable ayarýný true, false , gelene göre ayarlamak.
        /// </summary>
        /// <param name="providerType">Üretilecek Sýnýf Tipi</param>
        /// <param name="isNullable">Nullable true,false atanabilir.</param>
        /// <returns>Sýnýf döner.</returns>
        #region public static IDbDataParameter GetParameter(DataProvider providerType,bool isNullable)
        public static IDbDataParameter GetParameter(DataProvider providerType, bool isNullable)
        {
            // Like the one-argument overload, but it also sets IsNullable on the new parameter
            // before returning it.
            IDbDataParameter iDbDataParameter = null;

            switch (providerType)
            {
                case DataProvider.SqlServer:
                    // The object initializer sets IsNullable straight after construction, so the
                    // returned parameter already carries the caller's setting.
                    iDbDataParameter = new SqlParameter
                    {
                        IsNullable = isNullable
                    };
                    break;
                case DataProvider.OleDb:
                    iDbDataParameter = new OleDbParameter
                    {
                        IsNullable = isNullable
                    };
                    break;
                case DataProvider.Odbc:
                    iDbDataParameter = new OdbcParameter
                    {
                        IsNullable = isNullable
                    };
                    break;
                case DataProvider.Oracle:
                    iDbDataParameter = new OracleParameter
                    {
                        IsNullable = isNullable
                    };
                    break;
            }
            // Null for an unlisted provider, in which case isNullable is ignored.
            return iDbDataParameter;
        }
        #endregion

        /// <summary>
        /// Parametrelere Cast yapýlarak return edilmesi iþlemi.
        /// </summary>
        /// <param name="o">Object belirleyicisi</param>
        /// <returns>Parametreleri IDbDatValues olarak dönen classlar return edilmektedir.</returns>
        #region public static IDbDataParameter[] GetParameter(object o)

        /// <summary>
        /// Returns IDbDataParameter Array
        /// </summary>
        /// <param name="o">Object Parameter Collections</param>
        /// <returns></returns>
        public static IDbDataParameter[] GetParameter(object o)
        {
            // A null o throws NullReferenceException from GetType, because nothing checks for null
            // first.
            System.Type type = o.GetType();
            // Type.Name is the simple name without namespace, and for an array it ends with "[]",
            // for example "SqlParameter[]" for a SqlParameter array.
            string name = type.Name;
            IDbDataParameter[] x = null;
            // Anything other than one of the five listed array types, such as a List of parameters
            // or a single parameter, matches no case and gives null.
            switch (name)
            {
                case "SqlParameter[]":
                    // Array covariance returns the same array object typed as IDbDataParameter[],
                    // not a copy, so storing a different provider's parameter in it later throws
                    // ArrayTypeMismatchException.
                    x = (o as SqlParameter[]);
                    break;
                case "OleDbParameter[]":
                    x = (o as OleDbParameter[]);
                    break;
                case "OdbcParameter[]":
                    x = (o as OdbcParameter[]);
                    break;
                case "OracleParameter[]":
                    x = (o as OracleParameter[]);
                    break;
                case "IDbDataParameter[]":
                    x = (o as IDbDataParameter[]);
                    break;
            }
            // Null whenever the type name matched no case.
            return x;
        }
        #endregion

        /// <summary>
        /// Provider'a göre IDbDataParameter arrayi döndürür.
        /// </summary>
        /// <param name="providerType">Üretilecek Sýnýf Tipi</param>
        /// <param name="paramsCount">Üretilecek Array Uzunluðu</param>
        /// <returns>Array Parametrelerini Return Eder</returns>
        #region public static IDbDataParameter[] GetParameters(DataProvider providerType,Int32 paramsCount)

        public static IDbDataParameter[] GetParameters(DataProvider providerType, Int32 paramsCount)
        {
            // A negative paramsCount throws OverflowException here, and zero gives an empty array
            // for listed providers.
            IDbDataParameter[] idbdataparameter = new IDbDataParameter[paramsCount];

            switch (providerType)
            {
                case DataProvider.SqlServer:
                    // Every slot gets its own new SqlParameter, so with paramsCount 3 the caller
                    // receives three separate, unset parameters to fill in.
                    for (int i = 0; i < paramsCount; i++)
                        idbdataparameter[i] = new SqlParameter();
                    break;

                case DataProvider.OleDb:
                    for (int i = 0; i < paramsCount; i++)
                        idbdataparameter[i] = new OleDbParameter();
                    break;

                case DataProvider.Odbc:
                    for (int i = 0; i < paramsCount; i++)
                        idbdataparameter[i] = new OdbcParameter();
                    break;

                case DataProvider.Oracle:
                    for (int i = 0; i < paramsCount; i++)
                        idbdataparameter[i] = new OracleParameter();
                    break;
                default:
                    // An unlisted provider throws the allocated array away and returns null, even
                    // when paramsCount is zero.
                    idbdataparameter = null;
                    break;
            }
            // For listed providers the array's runtime type is IDbDataParameter[], so any
            // provider's parameter can be stored in it without a covariance error.
            return idbdataparameter;
        }
        #endregion
    }
}
