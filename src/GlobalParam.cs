/*
 * Builds the physical path of the application root's "User" folder once.
 */
using System.Web;

public class GlobalParam
{
    /// <summary>
    /// 用户目录
    /// </summary>
    public static string glo_User_Virtual_Path = HttpRuntime.AppDomainAppPath + "User";
}
