/*
 * Maps Project and ProjectBack rows from DbHelperSQL tables into model objects, either one by id
 * or as a list filtered by a caller-supplied condition.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Model = QuasaLia.WAModel.Projects;

namespace QuasaLia.WADAL.Projects
{
    public class Project
    {
        public Model.Project GetModel(int ProjectID)
        {
            foreach (DataRow dr in DbHelperSQL.Query("SELECT * FROM Project WHERE ProjectID=" + ProjectID).Rows)
            {
                // A DBNull in any of these columns makes the cast throw.
                return new Model.Project { ProjectID = ProjectID, CreationCode = (string)dr["CreationCode"], CategoryID = (int)dr["CategoryID"], UserID = (int)dr["UserID"] };
            }
            return null;
        }
    }

    public class ProjectBack
    {
        public List<Model.ProjectBack> GetModelList(string strWhere)
        {
            // strWhere is appended as it is, so it must be a complete, non-empty SQL condition.
            return DbHelperSQL.Query("SELECT * FROM ProjectBack WHERE " + strWhere).AsEnumerable().Select(dr => new Model.ProjectBack
            {
                BackID = (int)dr["BackID"], ProjectID = (int)dr["ProjectID"], UserID = (int)dr["UserID"], Status = (string)dr["Status"]
            }).ToList();
        }
    }
}
