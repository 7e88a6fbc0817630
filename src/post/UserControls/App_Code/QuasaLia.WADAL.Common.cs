/*
 * Reads category and city data through DbHelperSQL and returns either one model or a raw
 * DataTable. GetAllParentCategories reuses GetCategoriesWithOneSon with parent id 0.
 */
using System.Data;

namespace QuasaLia.WADAL.Common
{
    public class Category
    {
        public QuasaLia.WAModel.Common.Category GetModel(int CategoryID)
        {
            // Only the first row is used; when no row matches, the loop body never runs and null
            // is returned.
            foreach (DataRow dr in DbHelperSQL.Query("SELECT ParentCategoryID FROM Category WHERE CategoryID=" + CategoryID).Rows)
            {
                // A DBNull parent becomes null, which marks a top-level category.
                return new QuasaLia.WAModel.Common.Category { CategoryID = CategoryID, ParentCategoryID = dr[0] as int? };
            }
            return null;
        }

        public DataTable GetAllParentCategories()
        {
            return GetCategoriesWithOneSon(0);
        }

        public DataTable GetCategoriesWithOneSon(int CategoryID)
        {
            // Returns top-level rows plus the children of CategoryID. IFNULL groups each child
            // under its parent's id, so for id 5 the order is category 5 and then its children.
            return DbHelperSQL.Query("SELECT * FROM Category WHERE ParentCategoryID IS NULL OR ParentCategoryID=" + CategoryID
                + " ORDER BY IFNULL(ParentCategoryID, CategoryID), ParentCategoryID, CategoryID");
        }
    }

    public class City
    {
        public DataTable GetTopProjectCountCityList(int top)
        {
            // Ranks cities by project count, breaks ties by CityID, and keeps at most top rows.
            return DbHelperSQL.Query("SELECT CityName, COUNT(*) AS ProjectCount FROM City NATURAL JOIN Project"
                + " GROUP BY CityID ORDER BY ProjectCount DESC, CityID LIMIT " + top);
        }
    }
}
