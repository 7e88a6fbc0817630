using System;

public partial class Discover_FCategory : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
