/*
 * Gives pages the signed-in user as read from the current HTTP request; each CurrentUser read
 * builds a new CurrentUserInfo, and each of its properties reads HttpContext.Current again.
 */
using System.Web;
using System.Web.UI;

namespace WACommon.Web
{
    public class BasePage : Page
    {
        public CurrentUserInfo CurrentUser
        {
            get { return new CurrentUserInfo(); }
        }
    }

    // Whom forms authentication has signed in, by UserID.
    public class CurrentUserInfo
    {
        public bool IsAuthenticated
        {
            get { return HttpContext.Current.Request.IsAuthenticated; }
        }

        public int UserId
        {
            // int.Parse throws unless the identity name is a whole number.
            get { return int.Parse(HttpContext.Current.User.Identity.Name); }
        }

        public string DisplayName
        {
            // Runs a database query on every read.
            get { return new QuasaLia.WADAL.Users.User().GetModel(UserId).DisplayName; }
        }
    }
}
