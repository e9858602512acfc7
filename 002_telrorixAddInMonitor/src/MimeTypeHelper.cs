using System.Web;

namespace telrorix.AddIn.Monitor
{
    public static class MimeTypeHelper
    {
        /// <summary>
        /// MIME type by the file name's extension; unknown extensions give
        /// "application/octet-stream".
        /// </summary>
        public static string GetMimeTypeByFileName(string fileName)
        {
            return MimeMapping.GetMimeMapping(fileName);
        }
    }
}
