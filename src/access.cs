/*
 * Runs one SQL query on the "conn" connection string, binding extra arguments to ? placeholders in
 * order, and returns the filled DataSet.
 */
using System.Configuration;
using System.Data;
using System.Data.OleDb;

/// <summary>
/// 数据库访问类
/// </summary>
public class access
{
    /// <summary>
    /// 执行查询，返回结果集（Tables[0]）；新写的SQL用?传参数
    /// </summary>
    public static DataSet GreatDs(string sql, params object[] values)
    {
        DataSet ds = new DataSet();
        using (OleDbConnection conn = new OleDbConnection(ConfigurationManager.ConnectionStrings["conn"].ConnectionString))
        {
            OleDbCommand cmd = new OleDbCommand(sql, conn);
            foreach (object value in values)
            {
                // The name is not used: values bind by position, so their order must match the ?
                // marks.
                cmd.Parameters.AddWithValue("?", value);
            }
            new OleDbDataAdapter(cmd).Fill(ds);
        }
        return ds;
    }
}
