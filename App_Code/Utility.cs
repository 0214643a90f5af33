using System.Web;
using System.Web.Security;
using System.Web.UI;
namespace PROJETO
{
   public static class Utility
   {
      /// <summary>
      /// Lets a signed-in user through; else redirects to the login page or answers 401.
      /// </summary>
      public static void CheckAuthentication(Page page, bool redirect)
      {
         if (page.User.Identity.IsAuthenticated)
            return;
         if (redirect)
            page.Response.Redirect(FormsAuthentication.LoginUrl + "?ReturnUrl=" + HttpUtility.UrlEncode(page.Request.RawUrl));
         page.Response.StatusCode = 401;
         page.Response.SuppressFormsAuthenticationRedirect = true;
         page.Response.End();
      }
   }
}
