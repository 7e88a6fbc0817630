/*
 * Plain property holders for project and backing rows and the two backing states.
 */
namespace QuasaLia.WAModel.Projects
{
    public class Project
    {
        public int ProjectID { get; set; }
        public string CreationCode { get; set; }
        public int CategoryID { get; set; }
        public int UserID { get; set; }
    }

    public class ProjectBack
    {
        public int BackID { get; set; }
        public int ProjectID { get; set; }
        public int UserID { get; set; }
        /// <summary>
        /// Kept as the raw database string rather than as BackStatus.
        /// </summary>
        public string Status { get; set; }
    }

    public enum BackStatus
    {
        Backed,
        Paid
    }
}
