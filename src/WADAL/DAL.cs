/*
 * Reads SQLite rows into model objects: each data-access class passes SQL and arguments to
 * DbHelper.Query, which opens a connection from the "WA" connection string, binds the arguments
 * and maps columns onto properties of the same name. Single-row lookups take element 0 of the
 * list, so they throw ArgumentOutOfRangeException when no row matches. Where and order-by clauses
 * arrive as SQL text and are joined into the statement, while the numeric values are bound as
 * parameters.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Reflection;
using Mono.Data.Sqlite;
using QuasaLia.WAModel.Projects;

namespace QuasaLia.WADAL
{
    public static class DbHelper
    {
        // Binds args as @p0, @p1, ...; fills a T from each row by column name.
        public static List<T> Query<T>(string sql, params object[] args) where T : new()
        {
            SqliteCommand cmd = new SqliteCommand(sql, new SqliteConnection(ConfigurationManager.ConnectionStrings["WA"].ConnectionString));
            for (int i = 0; i < args.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, args[i]);
            }
            cmd.Connection.Open();
            List<T> list = new List<T>();
            // CloseConnection ties the connection to the reader, so reader.Close below also closes
            // the connection.
            SqliteDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            while (reader.Read())
            {
                T item = new T();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // GetProperty matches the exact, case-sensitive column name; a column with no
                    // matching property is skipped.
                    PropertyInfo property = typeof(T).GetProperty(reader.GetName(i));
                    // A NULL column leaves the property at its default value.
                    if (property != null && !reader.IsDBNull(i))
                    {
                        // The value is assigned as the reader returns it, with no conversion, so
                        // the property type must accept that runtime type.
                        property.SetValue(item, reader.GetValue(i), null);
                    }
                }
                list.Add(item);
            }
            reader.Close();
            return list;
        }
    }
}

namespace QuasaLia.WADAL.Users
{
    public class User
    {
        public QuasaLia.WAModel.Users.User GetModel(int userId)
        {
            return DbHelper.Query<QuasaLia.WAModel.Users.User>("SELECT * FROM User WHERE UserID=@p0", userId)[0];
        }
    }
}

namespace QuasaLia.WADAL.Projects
{
    public class ProjectNoticeInfo
    {
        public List<QuasaLia.WAModel.Projects.ProjectNoticeInfo> GetModelList(string strWhere, string orderBy)
        {
            // strWhere and orderBy are SQL fragments placed straight into the statement text.
            return DbHelper.Query<QuasaLia.WAModel.Projects.ProjectNoticeInfo>("SELECT * FROM ProjectNotice WHERE " + strWhere + " ORDER BY " + orderBy);
        }
    }

    public class ProjectUpdate
    {
        public ProjectUpdateInfo GetModel(int updateId)
        {
            return DbHelper.Query<ProjectUpdateInfo>("SELECT * FROM ProjectUpdate WHERE UpdateID=@p0", updateId)[0];
        }
    }

    public class Project
    {
        public List<ProjectViewModel> GetProjectViewModelByProjectID(int projectId)
        {
            return DbHelper.Query<ProjectViewModel>("SELECT * FROM Project WHERE ProjectID=@p0", projectId);
        }

        public List<ProjectShowModel> GetProjectShowModelList(string strWhere, int pageIndex, int pageSize)
        {
            // pageIndex starts at 1: page 3 with pageSize 10 gives LIMIT 10 OFFSET 20; strWhere
            // may refer to the alias project.
            return DbHelper.Query<ProjectShowModel>("SELECT * FROM Project project WHERE " + strWhere + " LIMIT @p0 OFFSET @p1", pageSize, (pageIndex - 1) * pageSize);
        }
    }
}
