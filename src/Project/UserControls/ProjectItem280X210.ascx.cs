public partial class Project_UserControls_ProjectItem280X210 : System.Web.UI.UserControl
{
    /// <summary>
    /// Project model for this control; only ever assigned from outside it.
    /// </summary>
    public QuasaLia.WAModel.Projects.ProjectShowModel CurProject { get; set; }
}
