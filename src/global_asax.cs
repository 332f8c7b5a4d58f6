namespace ASP
{
    /// <summary>
    /// 网站的应用程序类
    /// </summary>
    public class global_asax : System.Web.HttpApplication
    {
    }
}
