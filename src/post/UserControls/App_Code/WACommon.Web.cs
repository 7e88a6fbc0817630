/*
 * Holds a user model and a helper that turns content into a plain, length-limited summary.
 */
using System.Text.RegularExpressions;

namespace WACommon.Web
{
    public class SysUser
    {
        public int UserId { get; set; }
        public bool IsAuthenticated { get; set; }
    }

    public static class Utility
    {
        /// <summary>
        /// Removes tags first and then cuts, so "&lt;b&gt;Hello world&lt;/b&gt;" with length 5
        /// gives "Hello...". A result can be up to length+3 characters long, and null content
        /// throws.
        /// </summary>
        public static string GetContentSummary(string content, int length, bool stripHtml)
        {
            if (stripHtml)
            {
                content = Regex.Replace(content, "<[^>]*>", "");
            }
            if (content.Length > length)
            {
                content = content.Substring(0, length) + "...";
            }
            return content;
        }
    }
}
