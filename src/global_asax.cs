namespace ASP
{
    // The application class that every page's ApplicationInstance names.
    public class global_asax : System.Web.HttpApplication
    {
    }
}
