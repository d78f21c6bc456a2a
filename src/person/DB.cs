/*
 * Runs SQL against a SQL Server database whose connection string comes from the "openPerC" app
 * setting. Each method opens its own connection through createConn and disposes it afterwards;
 * ExeSql runs a statement without results, and GetSql returns one field of the first row as a
 * string.
 */
using System.Configuration;
using System.Data.SqlClient;
using System.Data;
namespace person
{
    public class DB
    {
        public DB() { }
        public static SqlConnection createConn()
        {
            string connStr = ConfigurationSettings.AppSettings["openPerC"];
            return new SqlConnection(connStr);
        }

        public void ExeSql(string str1)
        {
            using SqlConnection conn = createConn();
            conn.Open();
            SqlCommand comm = new SqlCommand(str1, conn);
            comm.ExecuteNonQuery();
            comm.Connection.Close();
            conn.Close();

        }

        public string GetSql(string strSql, string strTableName, string strField)
        {
            using SqlConnection conn = createConn();
            conn.Open();
            DataRow dr;
            SqlDataAdapter da = new SqlDataAdapter(strSql, conn);
            DataSet ds = new DataSet();
            da.Fill(ds, strTableName);
            conn.Close();
            // Throws when the query returns no rows, because the first row is read without
            // checking the row count.
            dr = ds.Tables[strTableName].Rows[0];


            return dr[strField].ToString();
        }
    }//end class
}//end namespace
