/// <summary>
/// 字符串方法
/// </summary>
public class fun
{
    /// <summary>
    /// 取左边 length 个字符，不足时返回原字符串
    /// </summary>
    public static string Left(string str, int length)
    {
        return str.Length > length ? str.Substring(0, length) : str;
    }
}
