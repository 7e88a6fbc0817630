/*
 * Keeps a Company model in view state so it survives postbacks. Reading it before any value is set
 * returns a new placeholder Company with CompanyID 0 and an empty SquareLogoPhoto, never null.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using QuasaLia.WAModel;
using QuasaLia.WAModel.Common;

public partial class Discover_UserControls_CompanyItem : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }

    public Company Company
    {
        set
        {
            ViewState["Company"] = value;
        }
        get
        {
            if (ViewState["Company"] == null)
            {
                Company cModel = new Company();
                cModel.CompanyID = 0;
                cModel.SquareLogoPhoto = "";
                return cModel;
            }
            else
            {
                // The 'as' cast yields null if the stored entry is not a Company.
                return ViewState["Company"] as Company;
            }
        }
    }
}
