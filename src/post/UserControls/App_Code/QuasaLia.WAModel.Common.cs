namespace QuasaLia.WAModel.Common
{
    public class Category
    {
        public int CategoryID { get; set; }
        public int? ParentCategoryID { get; set; }
    }
}
