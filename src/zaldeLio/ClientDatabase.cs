/*
 * Runs raw SQL text against one SQL Server connection that it holds in a field. MakeConnection
 * must run first, because every query method uses that field and would fail if it was never
 * opened. Failures are handled differently by method: connecting and reading a table show a
 * message box, while commands and scalar reads pass the exception to the caller.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Globalization;

namespace zaldeLio
{
    public class ClientDatabase
    {
        public Queries q = new Queries();
        public void MakeConnection()
        {
            try 
            {
                // Connects as the config file's BriefScan connection string says, else to the
                // LocalDB default instance with Windows authentication; no database is named, so
                // the login's default database applies.
                ConnectionStringSettings Setting = ConfigurationManager.ConnectionStrings["BriefScan"];
                if (Setting != null)
                    scsb.ConnectionString = Setting.ConnectionString;
                else
                {
                    scsb.DataSource = "(localdb)\\MSSQLLocalDB";
                    scsb.IntegratedSecurity = true;
                }
                // Allows up to 60 seconds to open the connection; a failure is caught below, so
                // the connection field may be left null or unopened.
                scsb.ConnectTimeout = 60;
                connection = new SqlConnection(scsb.ConnectionString);
                connection.Open();
            } 

            catch (Exception ex)
            {
                MessageBox.Show("Problem with MakeConnection " + ex.Message);
            }

        }

        public DataTable GetGenericTable(string QueryString)
        {
            
            DataTable dt = new DataTable();
            // Invariant culture makes the table's string comparison and sorting independent of the
            // machine's locale.
            dt.Locale = CultureInfo.InvariantCulture;
            
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(QueryString, connection);
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem with SQL in GetGenericTable " + ex.Message);
                // When the query fails, callers get null, not an empty table, after the message
                // has been shown.
                return null;
            }       
        }

        public void ExecuteNonQuery(string SQLString) 
        {
             try
            {
                 SqlCommand command = new SqlCommand(SQLString, connection);
                 command.ExecuteNonQuery();
             }

            catch (Exception ex)
            {

                throw ex;
            }
        }

        public object ExecuteScalar(string SQLString)
        {
            try
            {
                SqlCommand command = new SqlCommand(SQLString, connection);
                object obj = (command.ExecuteScalar());
                // A SQL NULL result becomes decimal 0, so a SUM over no rows reads as zero; an
                // empty result set gives null instead, which is returned unchanged.
                if (obj is DBNull)
                {
                    return (decimal)0;
                }
                else
                {
                    return obj;
                }

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        private SqlConnectionStringBuilder scsb = new SqlConnectionStringBuilder();

        private SqlConnection connection;


    }
}
