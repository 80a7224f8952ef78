/*
 * Property bags filled by DbHelper.Query, which fills each one by matching property names to
 * column names, so a column with no matching property is dropped.
 */
namespace QuasaLia.WAModel.Users
{
    public class User
    {
        public string DisplayName { get; set; }
        public string Photo { get; set; }
    }
}

namespace QuasaLia.WAModel.Projects
{
    public enum NoticeCategory
    {
        Project_Post
    }

    public class ProjectNoticeInfo
    {
        /// <summary>
        /// Holds the category as text, apart from the enum above, whose only member is
        /// Project_Post.
        /// </summary>
        public string NoticeCategory { get; set; }
        public int ObjectID { get; set; }
    }

    public class ProjectUpdateInfo
    {
        /// <summary>
        /// Nullable, so a NULL column leaves null instead of 0.
        /// </summary>
        public int? ProjectID { get; set; }
        public string Content { get; set; }
    }

    public class ProjectViewModel
    {
        public string ProjectName { get; set; }
    }

    public class ProjectShowModel
    {
        public string ProjectName { get; set; }
    }
}
