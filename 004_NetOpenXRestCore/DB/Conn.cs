using NetOpenX.Rest.Core.Helper;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Utils;
using System;
using System.Data;
using System.Data.OleDb;
using System.Runtime.InteropServices;

namespace NetOpenX.Rest.Core.DB
{
    /// <summary>
    /// DB  baðlantýsýný yönetmek, kullanmak, kapatmak.
    /// </summary>
    public class Conn : IDBManager, IDisposable
    {
        /// <summary>
        /// o anki aoturize item
        /// </summary>
        protected OAuthItem _oAuth;

        /// <summary>
        /// Ýlgili databaseye ait baðlantý kurmaya yarayan iDbConnection nesnesi
        /// </summary>
        protected IDbConnection dbConnect;

        /// <summary>
        /// Command iþlemlerini gerçekleþtirmek üzere oluþturulmuþ obje.
        /// </summary>
        protected IDbCommand command;

        /// <summary>
        /// DataReader iþlemlerini gerçekleþtirmek üzere oluþturulmuþ obje.
        /// </summary>
        protected IDataReader reader;

        /// <summary>
        /// Default olarak SQL SERVER'a ait Connection oluþturur.
        /// </summary>
        protected DataProvider ProviderType
        { set { providerType = value; } }

        /// <summary>
        /// Database connection string'i
        /// </summary>
        protected string ConnectionString { get; set; }

        /// <summary>
        /// Aktif Connection Türü
        /// </summary>
        private DataProvider providerType = DataProvider.SqlServer;

        ///<sumarry>
        /// Yapýcý METHOD
        /// ConnectionString ve Connection Type ile birlikte baðlantý kurulmak üzere
        /// gerekli konfigürasyon ayarlarý yapýlýr.
        /// BaðlantýTipi : SqlClient,OleDb,ODBC,Oracle
        ///</sumarry>
        #region public IDbConnection(connectionString,type)

        ///<summary>Baðlantý olmadan gereken yerleri bosalt.</summary>
        ///<param name="connectionString">SQL Baðlantý stringidir. Ýçerisinde deðiþkenler bulunur.</param>
        ///<param name="_type">Baðlantý tipidir.</param>
        public Conn(string connectionString, JNVTTipi _type = JNVTTipi.vtMSSQL, OAuthItem __oAuth = null)
        {
            // For Oracle only the OAuth item is kept and no connection is opened. Reads then go
            // through NetRS on its company. Every other type becomes SqlServer, and __oAuth is
            // ignored.
            switch (_type)
            {
                case JNVTTipi.vtMSSQL:
                    ProviderType = DataProvider.SqlServer;
                    break;
                case JNVTTipi.vtOracle:
                    _oAuth = __oAuth;
                    ProviderType = DataProvider.Oracle;
                    break;
                default:
                    ProviderType = DataProvider.SqlServer;
                    break;
            }

            // netsis wrapper oldugu için db iþlmleri uygulamaz.
            if (providerType == DataProvider.Oracle) return;

            // The connection is opened right away. A DbException is logged and rethrown as
            // NotImplementedException carrying e's inner exception. Other exceptions propagate
            // unchanged.
            ConnectionString = connectionString;
            //Connection Olusturduk.
            dbConnect = DBManagerFactory.GetConnection(providerType);
            //Objenin ConnectionStringi ayarladýk.
            dbConnect.ConnectionString = ConnectionString;
            //database baglantýsýný açtýk.
            try
            {
                dbConnect.Open();
            }
            catch (System.Data.Common.DbException e)
            {
                LogMe.Add(e, "Veritabani baglantisi saglanamadi.");
                throw new System.NotImplementedException(
                    "DB Login failed. " + e.Message, e.InnerException);
            }
        }
        #endregion

        /// <summary>
        /// Database baðlantýsýný kapatýr. Command ve DataReaderý sisteme geri gönderir.
        /// </summary>
        #region public void DBClose()
        public void DBClose()
        {
            // Oracle instances hold no command, reader or connection.
            if (providerType == DataProvider.Oracle) return;

            //Command nesnesini kapatýr,sisteme geri gönderir.
            if (command.isAssigned()) command.Dispose();
            //DataReader nesnesini kapatýr,sisteme geri gönderir.
            if (reader.isAssigned()) reader.Dispose();

            if (dbConnect == null) return;

            dbConnect.Close();
            dbConnect.Dispose();
            // Nulling the field makes repeat calls skip closing the connection.
            dbConnect = null;
        }
        #endregion

        /// <summary>
        /// Select iþlemleri için IDataReader nesnesi oluþturur.
        /// <param name="sqlQuery">Database'e yollanacak SQL tümceciði</param>
        /// returns IDataReader nesnesi
        /// </summary>
        #region ReadData
        public IDataReader ReadData(string sqlQuery)
        {

            // The command is disposed when the method returns, while the reader stays in the field
            // for DBClose. A second call overwrites the previous reader.
            using (command = DBManagerFactory.GetCommand(providerType))
            {
                command.CommandText = (providerType == DataProvider.SqlServer ? "" : "") + sqlQuery;
                command.Connection = dbConnect;
                reader = command.ExecuteReader();
                return reader;
            }
        }

        public System.Data.DataSet ReadDataAsDS(string sqlQuery)
        {
            // The Oracle path expects two queries separated by ';': a count query first, then the
            // data query.
            if (providerType == DataProvider.Oracle) { return readDataAsDs_Oracle(sqlQuery); }

            else { return readDataAsDs_Mssql(sqlQuery); }
        }

        private System.Data.DataSet readDataAsDs_Mssql(string sqlQuery)
        {
            using (command = DBManagerFactory.GetCommand(providerType))
            {
                command.CommandText = (providerType == DataProvider.SqlServer ? "" : "") + sqlQuery;
                command.Connection = dbConnect;
                System.Data.IDbDataAdapter adapter = DBManagerFactory.GetDataAdapter(providerType);
                adapter.SelectCommand = command;
                System.Data.DataSet dt = new System.Data.DataSet();
                DBManagerFactory.FillDSWithDataAdapter(ref adapter, ref dt, providerType);
                return dt;
            }
        }

        /// <summary>
        /// Ýkili oracle sorgusunu DS olarak döner.
        /// </summary>
        /// <param name="sqlQuery"></param>
        /// <returns></returns>
        private System.Data.DataSet readDataAsDs_Oracle(string sqlQuery)
        {
            // count bilmek sayfalama için gerekli
            System.Data.DataSet dt = new System.Data.DataSet("oracle");
            int count = 0;
            // Every ';' splits, even one inside a literal, and parts after the second are ignored.
            // Without a ';' the result holds only a "count" table with TotalCount 0 and no "Data"
            // table. For "SELECT COUNT(*) FROM T;SELECT * FROM T", the first column of the count
            // query's last row becomes TotalCount.
            string[] totalQuery = sqlQuery.Split(';');

            NetOpenX50.NetRS netRs = null;
            try
            {
                System.Data.DataTable dtCount = new System.Data.DataTable("count");
                dtCount.Columns.Add("TotalCount");
                if (totalQuery.Length > 1)
                {
                    // This NetRS is reused below for the data query.
                    netRs = _oAuth.NKernel.yeniNetRS(_oAuth.NSirket);
                    netRs.Ac(totalQuery[0]);
                    while (!netRs.EOF)
                    {
                        count = netRs.Fields(0).AsInteger;
                        netRs.SonrakiK();
                    }
                }
                dtCount.Rows.Add(count);
                dt.Tables.Add(dtCount);
            }
            catch (System.Exception)
            {
                throw;
            }

            // data olayý
            try
            {
                if (totalQuery.Length > 1)
                {
                    // Columns are untyped: every value is read through AsString.
                    System.Data.DataTable dtData = new System.Data.DataTable("Data");

                    netRs.Ac(totalQuery[1]);
                    for (int i = 0; i < netRs.FieldCount; i++)
                    {
                        dtData.Columns.Add(netRs.Fields(i).FieldName);
                    }

                    while (!netRs.EOF)
                    {
                        System.Data.DataRow dr = dtData.NewRow();
                        for (int i = 0; i < netRs.FieldCount; i++)
                        {
                            dr[i] = netRs.Fields(i).AsString;
                        }
                        dtData.Rows.Add(dr);
                        netRs.SonrakiK();
                    }
                    dt.Tables.Add(dtData);

                }
            }
            catch (System.Exception)
            {
                throw;
            }
            return dt;
        }

        /// <summary>
        /// Select iþlemleri için DataTable nesnesi oluþturur.
        /// <param name="sqlQuery">Database'e yollanacak SQL tümceciði</param>
        /// returns DataTable nesnesi
        /// </summary>
        public System.Data.DataTable ReadDataAsDT(string sqlQuery)
        {
            if (providerType == DataProvider.Oracle) { return ReadDataAsDT_Oracle(sqlQuery); }
            else { return ReadDataAsDT_Mssql(sqlQuery); }
        }

        /// <summary>
        /// Runs a single query with no count table. Columns take the field names, and all values
        /// are strings.
        /// </summary>
        public System.Data.DataTable ReadDataAsDT_Oracle(string sqlQuery)
        {
            NetOpenX50.NetRS netRs = null;
            System.Data.DataTable Data = new System.Data.DataTable("Data");
            try
            {
                netRs = _oAuth.NKernel.yeniNetRS(_oAuth.NSirket);
                netRs.Ac(sqlQuery);

                for (int i = 0; i < netRs.FieldCount; i++)
                {
                    Data.Columns.Add(netRs.Fields(i).FieldName);
                }

                while (!netRs.EOF)
                {
                    System.Data.DataRow dr = Data.NewRow();
                    for (int i = 0; i < netRs.FieldCount; i++)
                    {
                        dr[i] = netRs.Fields(i).AsString;
                    }
                    Data.Rows.Add(dr);
                    netRs.SonrakiK();
                }
            }
            catch (System.Exception)
            {
                throw;
            }
            return Data;
        }

        public System.Data.DataTable ReadDataAsDT_Mssql(string sqlQuery)
        {
            using (command = DBManagerFactory.GetCommand(providerType))
            {
                command.CommandText = (providerType == DataProvider.SqlServer ? "" : "") + sqlQuery;
                command.Connection = dbConnect;
                System.Data.IDbDataAdapter adapter = DBManagerFactory.GetDataAdapter(providerType);
                adapter.SelectCommand = command;
                System.Data.DataTable dt = new System.Data.DataTable();
                DBManagerFactory.FillDataAdapter(ref adapter, ref dt, providerType);
                return dt;
            }
        }
        #endregion

        #region Dispose Operation
        /// <summary>
        /// Kullanýmý yapýlan handle nesnelerini sisteme geri gönderir.
        /// </summary>
        /// <param name="handle">garbage edilecek nesnenin handle id'si</param>
        [DllImport("Kernel32")]
        private static extern bool CloseHandle(IntPtr handle);


        /// <summary>
        /// Set only by the IntPtr constructor. That instance has no connection, so disposing it
        /// mainly closes this handle.
        /// </summary>
        private IntPtr handle;
        private bool disposed = false;

        /// <summary>
        /// Yapýcý Method:Garbage iþlemlerinden sonra kullanýmýn yapýlabilmesi için,handle'ý handle deðiþkenine atýyor.
        /// </summary>
        /// <param name="handle">garbage edilecek nesnenin handle id'si</param>
        public Conn(IntPtr handle)
        {
            this.handle = handle;
        }

        /// <summary>
        /// DataConnection garbage iþlemlerini gerçekleþtiren method.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Garbage iþlemlerini yapan method.
        /// </summary>
        /// <param name="disposing">Garbage iþlemini gerçekleþtirip gerçekleþtirilmediðini kontrol eden kontrol deðiþkeni.
        /// Eðer true ise dispose iþlemini gerçekleþtirir,false ise hiç birþey yapmaz.
        /// Garbage iþlemlerinden önce ilgili nesnenin diðer nesneler tarafýndan kullanýlýp kullanýlmadýðýna dair bir kontrol yapar.Eðer nesne halen kullanýlýyorsa
        /// dispose iþlemini gerçekleþtirmez.</param>
        private void Dispose(bool disposing)
        {
            // Repeat Dispose calls do nothing. The handle is also zeroed so it is never closed
            // twice.
            if (!disposed)
            {
                if (disposing)
                {
                    DBClose();
                }
                if (handle != IntPtr.Zero) CloseHandle(handle);
                handle = IntPtr.Zero;
            }
            disposed = true;
        }
        #endregion
    }
}
