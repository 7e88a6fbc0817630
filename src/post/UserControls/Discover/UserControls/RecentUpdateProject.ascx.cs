/*
 * Renders one project update. Setting UpdateViewModel fills the labels and links, loads the
 * project record to build a thumbnail path, and then calls IsShowUpdate to show one of two panels.
 * IsShowUpdate hides an OnlyBacker update unless the session user is authenticated and has a back
 * record with status Backed or Paid. The project owner sees the update in every case. The current
 * user is read from the session on each access.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using QuasaLia.WAModel.ViewModels;
using QuasaLia.WAModel.Projects;
using WACommon.Web;

public partial class Discover_UserControls_RecentUpdateProject : System.Web.UI.UserControl
{
    /// <summary>
    /// Both data-access objects are created with each control instance and are shared by the setter
    /// and IsShowUpdate.
    /// </summary>
    QuasaLia.WADAL.Projects.Project projectDAL = new QuasaLia.WADAL.Projects.Project();
    QuasaLia.WADAL.Projects.ProjectBack dalBack = new QuasaLia.WADAL.Projects.ProjectBack();

    protected void Page_Load(object sender, EventArgs e)
    {

    }

    public UpdateViewModel UpdateViewModel
    {
        set
        {
            hylProjectName.Text = value.ProjectName;
            hylProjectName.NavigateUrl = "../../Project/ProjectDetail.aspx?ProjectID=" + value.ProjectId;
            lblUpdateProjectCategoryDesc.Text = value.CategoryDesc;
            lblUpdateProjectAddr.Text = value.Location;
            lblUpdateID.Text = value.Sequence.ToString();

            // When ShowContentBrief is set, the content is cut down by Utility.GetContentSummary
            // with a limit of 250; otherwise it is shown whole.
            if (value.ShowContentBrief)
            {
                lblUpdateContent.Text = Utility.GetContentSummary(value.UpdateContent, 250, true);
            }
            else
            {
                lblUpdateContent.Text = value.UpdateContent;
            }

            // ProjectId is nullable, and .Value needs it to hold a value. The photo name joins
            // CreationCode, CategoryID and UserID. For example, "abc", 3 and 42 give "abc342", so
            // the file is "abc342140x105.jpg".
            QuasaLia.WAModel.Projects.Project pModel = projectDAL.GetModel(value.ProjectId.Value);
            string photoName = pModel.CreationCode + pModel.CategoryID.ToString() + pModel.UserID.ToString();
            string photoUrl = "../../Project/ProjectPics/" + photoName + "140x105.jpg";
            imgProjectPhoto.ImageUrl = photoUrl;

            hylUpdateTitle.NavigateUrl = "../../Project/ProjectDetail.aspx?ProjectID=" + pModel.ProjectID + "&tab=update";
            hylUpdateTitle.Text = value.UpdateTitle;

            hylReadMore.Text = "阅读更多";
            hylReadMore.NavigateUrl = "../../Project/ProjectDetail.aspx?ProjectID=" + pModel.ProjectID + "&tab=update";

            hylBeginBack.NavigateUrl = "../../Project/BackProject.aspx?ProjectID=" + value.ProjectId;
            hylBeginBack.Text = "开始";

            // The onlybacker and publicUpdate panels are always set opposite to each other, so
            // exactly one is visible.
            if (IsShowUpdate(value))
            {
                onlybacker.Visible = false;
                publicUpdate.Visible = true;
            }
            else
            {
                onlybacker.Visible = true;
                publicUpdate.Visible = false;
            }
        }
    }

    public SysUser CurrentUser
    {
        get
        {
            // Yields null both when the session has no entry and when the entry is not a SysUser.
            if (Session["User_Session_key"] == null)
            {
                return null;
            }
            else
            {
                return Session["User_Session_key"] as SysUser;
            }
        }
    }

    public bool IsShowUpdate(UpdateViewModel update)
    {
        bool isShow = true;

        if (update.OnlyBacker)
        {
            if (CurrentUser != null && CurrentUser.IsAuthenticated)
            {
                string strWhere = "ProjectID=" + update.ProjectId
                    + " AND UserID=" + CurrentUser.UserId
                    + " AND (Status='" + BackStatus.Backed.ToString()
                    + "' or Status='" + BackStatus.Paid.ToString() + "')";

                // A count of zero means this user has no back record for the project in the Backed
                // or Paid state.
                if (dalBack.GetModelList(strWhere).Count <= 0)
                {
                    isShow = false;
                }
            }
            else
            {
                isShow = false;
            }
        }

        // This check runs after the backer check and needs only a session user, not
        // IsAuthenticated. An owner therefore overrides a false result from above.
        if (CurrentUser != null && update.ProjectOwnerId == CurrentUser.UserId)
        {
            isShow = true;
        }

        return isShow;
    }
}
