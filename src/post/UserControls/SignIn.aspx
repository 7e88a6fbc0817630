<%-- Stand-in for the site's sign-in: ?UserID=N signs in user N, with no password. --%>
<%@ Page Language="C#" %>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        WACommon.Web.SysUser user = new WACommon.Web.SysUser();
        user.UserId = int.Parse(Request["UserID"]);
        user.IsAuthenticated = true;
        Session["User_Session_key"] = user;
        Response.Redirect("Discover/FCategory.aspx");
    }
</script>
