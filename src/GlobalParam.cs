/*
 * Application class deriving from HttpApplication, adding no members of its own.
 */
namespace ASP
{
    public class GlobalParam : System.Web.HttpApplication
    {
    }
}
