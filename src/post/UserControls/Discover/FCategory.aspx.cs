/*
 * Fills two repeaters on the first request only. One repeater gets project updates, newest first;
 * the other gets company logos.
 */
using System;
using System.Data;
using System.Linq;

using QuasaLia.WADAL;
using QuasaLia.WAModel.Common;
using QuasaLia.WAModel.ViewModels;

public partial class Discover_FCategory : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // On postbacks the query and bind are skipped.
        if (IsPostBack)
        {
            return;
        }
        // NATURAL JOIN matches columns that share a name across the four tables. The Select is
        // lazy and only runs at DataBind, where any DBNull in a cast column throws.
        this.repeaterUpdate.DataSource = DbHelperSQL.Query("SELECT * FROM ProjectUpdate NATURAL JOIN Project NATURAL JOIN Category NATURAL JOIN City ORDER BY UpdateID DESC")
            .AsEnumerable().Select(dr => new UpdateViewModel
            {
                ProjectId = (int)dr["ProjectID"],
                ProjectName = (string)dr["ProjectName"],
                CategoryDesc = (string)dr["CategoryName"],
                Location = (string)dr["CityName"],
                ProjectOwnerId = (int)dr["UserID"],
                Sequence = (int)dr["Sequence"],
                UpdateTitle = (string)dr["UpdateTitle"],
                UpdateContent = (string)dr["UpdateContent"],
                ShowContentBrief = true,
                OnlyBacker = (bool)dr["OnlyBacker"]
            });
        this.repeaterUpdate.DataBind();

        // Every company row is shown, with no filter and no order.
        this.repeaterCompany.DataSource = DbHelperSQL.Query("SELECT * FROM Company").AsEnumerable()
            .Select(dr => new Company { CompanyID = (int)dr["CompanyID"], SquareLogoPhoto = (string)dr["SquareLogoPhoto"] });
        this.repeaterCompany.DataBind();
    }
}
