<%@ Page Language="C#" %>
<%-- Stand-in for the site's sign-in page: signs in ?UserID=N, with no password. --%>
<% if (Request["UserID"] != null)
{
    FormsAuthentication.SetAuthCookie(Request["UserID"], false);
    Response.Redirect("../MyAngels/MyNoticeList.aspx");
} %>
