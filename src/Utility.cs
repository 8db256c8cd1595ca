using System.Web;
using System.Web.Security;
using System.Web.UI;

namespace PROJETO
{
    public static class Utility
    {
        // A request that has not signed in gets no report; with redirectToLogin it is sent to the login page.
        public static void CheckAuthentication(Page page, bool redirectToLogin)
        {
            if (page.Request.IsAuthenticated) return;
            page.Visible = false;
            if (redirectToLogin) FormsAuthentication.RedirectToLoginPage("ReturnUrl=" + HttpUtility.UrlEncode(page.Request.RawUrl));
        }
    }
}
