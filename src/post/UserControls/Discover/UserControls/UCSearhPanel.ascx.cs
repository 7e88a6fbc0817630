/*
 * Builds the Discover search side panel. On the first load it binds the ten cities with the most
 * projects and a category list. Each category row then becomes a link created in ItemDataBound.
 * The CategoryID query value picks the list: without it, all parent categories are shown; with it,
 * GetCategoriesWithOneSon is called for that category or its parent. Text entered in the
 * project-name box redirects to the keyword search page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using QuasaLia.WAModel;
using QuasaLia.WAModel.Common;
using QuasaLia.WADAL.Common;

public partial class Discover_UserControls_UCSearhPanel : System.Web.UI.UserControl
{
    /// <summary>
    /// Used both by BindCategory and by ItemDataBound, which loads each row's category again to
    /// decide its indent.
    /// </summary>
    QuasaLia.WADAL.Common.Category categoryDAL = new QuasaLia.WADAL.Common.Category();

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            BindCity();
            BindCategory();
        }
    }

    private void BindCity()
    {
        QuasaLia.WADAL.Common.City cityDAL = new QuasaLia.WADAL.Common.City();

        this.repeaterCity.DataSource = cityDAL.GetTopProjectCountCityList(10);
        this.repeaterCity.DataBind();        
    }

    public int CurrentCategory
    {
        set
        {
            ViewState["CurrentCategory"] = value;
        }
        get
        {
            // Returns 0 when nothing has been stored.
            if (ViewState["CurrentCategory"] == null)
            {
                return 0;
            }
            else
            {
                return int.Parse(ViewState["CurrentCategory"].ToString());
            }
        }
    }

    private void BindCategory()
    {
        DataTable dtCategory = null;
        if (Request["CategoryID"] != null && Request["CategoryID"].Length > 0)
        {
            int intCategoryID = int.Parse(Request["CategoryID"]);
            QuasaLia.WAModel.Common.Category cModel = categoryDAL.GetModel(intCategoryID);

            // A null ParentCategoryID marks a top-level category, so its own ID is passed. A child
            // passes its parent's ID, so a child and its parent produce the same list.
            if (cModel.ParentCategoryID == null)
            {
                dtCategory = categoryDAL.GetCategoriesWithOneSon(cModel.CategoryID);
            }
            else
            {
                dtCategory = categoryDAL.GetCategoriesWithOneSon(cModel.ParentCategoryID.Value);
            }
        }
        else
        {
            dtCategory = categoryDAL.GetAllParentCategories();
        }

        this.repeaterCategory.DataSource = dtCategory;
        this.repeaterCategory.DataBind();
    }

    protected void repeaterCategory_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        PlaceHolder ph = e.Item.FindControl("ph1") as PlaceHolder;

        DataRowView dr = e.Item.DataItem as DataRowView;

        HyperLink hyl = new HyperLink();
        
        hyl.NavigateUrl = "../FCategory.aspx?CategoryID=" + dr["CategoryID"].ToString() + "&MainTab=Discover";
        hyl.Target = "_self";
        hyl.Text = dr["CategoryName"].ToString();

        // Matches by exact text, so "7" matches an ID of 7 but "07" does not. Only the matching
        // row gets the highlighted class.
        if (Request["CategoryID"] != null && Request["CategoryID"] == dr["CategoryID"].ToString())
        {
            hyl.CssClass = "class_a_bg_cursor";
        }
        else
        {
            hyl.CssClass = "class_a_bg";
        }
        QuasaLia.WAModel.Common.Category cModel = categoryDAL.GetModel(int.Parse(dr["CategoryID"].ToString()));

        // Rows whose parent ID is neither null nor 0 are child categories and are indented by
        // 15px.
        if (cModel.ParentCategoryID != null && cModel.ParentCategoryID != 0)
        {
            hyl.Style.Add("margin-left", "15px;");
        }

        ph.Controls.Add(hyl);
    }

    protected void txtSearchProjectName_TextChanged(object sender, EventArgs e)
    {
        // The trimmed text is appended as the KeyWord query value.
        Response.Redirect("../Discover/DiscoverSearchByProjectName.aspx?MainTab=Discover&KeyWord=" + this.txtSearchProjectName.Text.Trim());
    }
}
