/*
 * Plain property holders for category and company rows filled by the data layer and pages.
 */
using System;

namespace QuasaLia.WAModel.Common
{
    public class Category
    {
        public int CategoryID { get; set; }
        public int? ParentCategoryID { get; set; }
    }

    [Serializable]
    public class Company
    {
        public int CompanyID { get; set; }
        public string SquareLogoPhoto { get; set; }
    }
}
