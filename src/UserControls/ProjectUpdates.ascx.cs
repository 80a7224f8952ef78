public partial class UserControls_ProjectUpdates : System.Web.UI.UserControl
{
    /// <summary>
    /// Project model for this control, assigned from outside.
    /// </summary>
    public QuasaLia.WAModel.Projects.ProjectViewModel CurProject { get; set; }

    /// <summary>
    /// Stays 0 unless a caller sets it.
    /// </summary>
    public int UpdateId { get; set; }
}
