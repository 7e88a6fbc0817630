/*
 * Flattened row for one project update, built from joined tables for page repeaters.
 */
namespace QuasaLia.WAModel.ViewModels
{
    public class UpdateViewModel
    {
        public int? ProjectId { get; set; }
        public string ProjectName { get; set; }
        public string CategoryDesc { get; set; }
        public string Location { get; set; }
        public int ProjectOwnerId { get; set; }
        public int Sequence { get; set; }
        public string UpdateTitle { get; set; }
        public string UpdateContent { get; set; }
        /// <summary>
        /// The discover page always sets this to true.
        /// </summary>
        public bool ShowContentBrief { get; set; }
        public bool OnlyBacker { get; set; }
    }
}
