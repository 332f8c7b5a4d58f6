using System.Data;

/// <summary>
/// 类别相关方法
/// </summary>
public class re
{
    /// <summary>
    /// 返回该类别下的子类：classids 后接 typeid 下所有层级子类的 classid，以逗号分隔。
    /// kind 为 "1" 时是产品类别（DB_Productclass）。
    /// </summary>
    public static string returntype(string typeid, string classids, string kind)
    {
        DataTable dt = access.GreatDs("select classid from DB_Productclass where parentid=?", typeid).Tables[0];
        foreach (DataRow dr in dt.Rows)
        {
            classids = returntype(dr["classid"].ToString(), classids + "," + dr["classid"].ToString(), kind);
        }
        return classids;
    }
}
