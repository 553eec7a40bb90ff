/*
 * Wraps one ODBC connection that is created on the first Connect and reused after that. It exposes
 * connect, disconnect, insert and query operations that signal failure by returning false and
 * keeping the exception message in Error instead of throwing. Insert and Query use the connection
 * that Connect set up, so Connect must be called first. Insert runs each statement in its own
 * transaction, and Query fills a DataSet that the caller supplies.
 */
using System;
using System.Data;
using System.Data.Odbc;

namespace JalneFen
{
    public class CMODBCConnection
    {
        #region Construction

        public CMODBCConnection()
        {
            m_OdbcConnection = null;
            m_sError = "";
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// Returns true only when a connection object exists and its State is Open, so it is false
        /// before the first Connect and after Disconnect.
        /// </summary>
        public bool IsConnected()
        {
            bool bRet = false;

            if (m_OdbcConnection != null)
            {
                bRet = (m_OdbcConnection.State == System.Data.ConnectionState.Open);
            }

            return bRet;
        }

        /// <summary>
        /// If the connection is already open, sConnString is ignored and true is returned. The new
        /// string is applied only when the connection is first created or is not open. For example,
        /// calling Connect("A") and then Connect("B") leaves the connection on "A".
        /// </summary>
        public bool Connect(string sConnString)
        {
            try
            {
                if (m_OdbcConnection == null)
                {
                    //Create Connection Object
                    m_OdbcConnection = new OdbcConnection();

                    //Set connection string property
                    m_OdbcConnection.ConnectionString = sConnString;

                    //Open Connection Object
                    m_OdbcConnection.Open();
                }
                else if (m_OdbcConnection.State != System.Data.ConnectionState.Open)
                {
                    //Set connection string property
                    m_OdbcConnection.ConnectionString = sConnString;

                    //Open Connection Object
                    m_OdbcConnection.Open();
                }

                return true;
            }
            catch (OdbcException ex)
            {
                m_sError = ex.Message;
            }
            catch (Exception ex)
            {
                m_sError = ex.Message;
            }

            return false;
        }

        /// <summary>
        /// Returns true even when Connect was never called. The connection object is kept after
        /// Close, so a later Connect reopens that same object.
        /// </summary>
        public bool Disconnect()
        {
            try
            {
                if (m_OdbcConnection != null)
                {
                    //Close Connection Object
                    m_OdbcConnection.Close();
                }
                
                return true;
            }
            catch (OdbcException ex)
            {
                m_sError = ex.Message;
            }
            catch (Exception ex)
            {
                m_sError = ex.Message;
            }

            return false;
        }

        /// <summary>
        /// An empty statement returns false without changing Error. The statement runs inside a
        /// transaction that is committed on success, and an OdbcException rolls it back.
        /// </summary>
        public bool Insert(string sInsertStatement)
        {
            if (sInsertStatement.Length == 0)
            {
                return false;
            }

            //Create Command Object
            OdbcCommand InsertCommand = m_OdbcConnection.CreateCommand();
            OdbcTransaction trans = m_OdbcConnection.BeginTransaction();
  
            try
            {
                InsertCommand.Transaction = trans;
                InsertCommand.CommandText = sInsertStatement;

                InsertCommand.ExecuteNonQuery();

                trans.Commit();

                return true;
            }
            catch (OdbcException ex)
            {
                trans.Rollback();

                m_sError = ex.Message;
            }
            catch (Exception ex)
            {
                m_sError = ex.Message;
            }
            finally
            {
                InsertCommand.Dispose();
            }

            return false;
        }

        /// <summary>
        /// Returns false without setting Error when sQuery is empty or Recordset is null. The rows
        /// are placed into the DataSet table named by sQueryName.
        /// </summary>
        public bool Query(string sQuery, ref DataSet Recordset, string sQueryName)
        {
            if (sQuery.Length == 0 || Recordset == null)
            {
                return false;
            }

            try
            {
                //create data adapter and pass in sqlstatement, connection object
                OdbcDataAdapter da = new OdbcDataAdapter(sQuery, m_OdbcConnection);

                da.Fill(Recordset, sQueryName);

                return true;
            }
            catch (OdbcException ex)
            {
                m_sError = ex.Message;
            }
            catch (Exception ex)
            {
                m_sError = ex.Message;
            }

            return false;
        }

        #endregion

        #region Member Variables

        private OdbcConnection m_OdbcConnection;
        /// <summary>
        /// Holds the message of the last failure. It is not cleared when a later call succeeds, so
        /// read it only after a false return.
        /// </summary>
        private string m_sError;

        #endregion

        #region Properties

        public string Error
        {
            set { m_sError = value; }
            get { return m_sError; }
        }

        #endregion
    }
}
