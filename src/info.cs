/// <summary>
/// 网站设置（DB_Info 的一行）
/// </summary>
public class info
{
    /// <summary>
    /// 返回设置字段 prefix + name 的值
    /// </summary>
    public static string info1(string prefix, string name)
    {
        return access.GreatDs("select * from DB_Info").Tables[0].Rows[0][prefix + name].ToString();
    }
}
