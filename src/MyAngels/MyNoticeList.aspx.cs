/*
 * Renders the signed-in user's notice page: on first request, anonymous visitors are redirected to
 * login, and signed-in users get a title, their user record and a call to ShowNotice. ShowNotice
 * sets the 220x220 photo and binds the user's notices, newest first, to the repeater. As each row
 * binds, the ItemDataBound handler loads a user control into that row's placeholder: a
 * project-update control for project posts and a project card for the other categories.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using QuasaLia.WADAL.Users;
using QuasaLia.WADAL.Projects;
using QuasaLia.WAModel.Users;
using QuasaLia.WAModel.Projects;

public partial class MyAngels_MyNoticeList : WACommon.Web.BasePage
{
    protected System.Web.UI.WebControls.Image imgUserPhoto220X220;
    protected Repeater repNoticeList;

    private QuasaLia.WADAL.Users.User dalUser = new QuasaLia.WADAL.Users.User();
    private QuasaLia.WADAL.Projects.ProjectNoticeInfo noticeDAL = new QuasaLia.WADAL.Projects.ProjectNoticeInfo();
    private Project projectDAL = new Project();
    private ProjectUpdate updateDAL = new ProjectUpdate();

    protected void Page_Load(object sender, EventArgs e)
    {
        // Loading happens only on first request; postbacks rely on view state for the photo and
        // list.
        if (!IsPostBack)
        {
            if (CurrentUser.IsAuthenticated)
            {
                this.Title = CurrentUser.DisplayName + ">>通知 - ixlenex";
                this.UserInfo = this.dalUser.GetModel(CurrentUser.UserId);
                this.ShowNotice();
            }
            else
            {
                Response.Redirect("../Account/Login.aspx?MainTab=UserLogin");
            }
        }
    }

    public QuasaLia.WAModel.Users.User UserInfo
    {
        get;
        set;
    }

    public int UpdateCount
    {
        get
        {
            // The count lives in view state so it survives postbacks, and a value that was never
            // set reads as 0.
            if (ViewState["UpdateCount"] == null)
            {
                return 0;
            }
            return int.Parse(ViewState["UpdateCount"].ToString());
        }
        set
        {
            ViewState["UpdateCount"] = value;
        }
    }

    private void ShowNotice()
    {
        QuasaLia.WAModel.Users.User userInfo = dalUser.GetModel(CurrentUser.UserId);
        // The photo URL is set only when the user has a non-empty photo value; otherwise the image
        // keeps whatever URL its markup gives it.
        if (userInfo.Photo != null && userInfo.Photo.Length > 0)
        {
            imgUserPhoto220X220.ImageUrl = string.IsNullOrEmpty(userInfo.Photo) ? "../images/User_Default_220_220.jpg" : Utility.GetPictureUrl(userInfo.Photo, "220x220");
        }


        // Only notices whose UserID matches the current user are listed, ordered by CreatedTime
        // descending so the newest shows first.
        List<QuasaLia.WAModel.Projects.ProjectNoticeInfo> list = noticeDAL.GetModelList("UserID=" + CurrentUser.UserId, "CreatedTime DESC");
        repNoticeList.DataSource = list;
        repNoticeList.DataBind();
    }

    protected void repNoticeList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        PlaceHolder pdNotice = e.Item.FindControl("pdNotice") as PlaceHolder;

        QuasaLia.WAModel.Projects.ProjectNoticeInfo noticeInfo = e.Item.DataItem as QuasaLia.WAModel.Projects.ProjectNoticeInfo;
        // Rows without a notice as their data item, such as header or footer rows, get no control.
        if (noticeInfo == null)
        {
            return;
        }
        // The category is stored as the enum member's name, so it is compared against the name
        // string of Project_Post.
        if (noticeInfo.NoticeCategory == NoticeCategory.Project_Post.ToString())
        {
            UserControls_ProjectUpdates UControl = (UserControls_ProjectUpdates)LoadControl("~/UserControls/ProjectUpdates.ascx");
            // For a post notice, ObjectID is a project update's ID, whose ProjectID selects the
            // project view model, and the first result is used.
            UControl.CurProject = this.projectDAL.GetProjectViewModelByProjectID(this.updateDAL.GetModel(noticeInfo.ObjectID).ProjectID.Value)[0];
            UControl.UpdateId = noticeInfo.ObjectID;
            pdNotice.Controls.Add(UControl);
        }
        else
        {
            Project_UserControls_ProjectItem280X210 UControl = (Project_UserControls_ProjectItem280X210)LoadControl("~/Project/UserControls/ProjectItem280X210.ascx");
            // For the other categories, ObjectID is treated as a project ID, and asking for page 1
            // with page size 1 returns at most that one project.
            UControl.CurProject = this.projectDAL.GetProjectShowModelList("project.ProjectID=" + noticeInfo.ObjectID, 1, 1)[0];
            pdNotice.Controls.Add(UControl);
        }
    }
}
