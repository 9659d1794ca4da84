namespace WebMasterTool
{
    using Client;

    public class Function
    {
        private Http http = new Http();

        /// <summary>
        /// The announcement text from the maker's site; an empty string when it can't be fetched.
        /// </summary>
        public string GetAd()
        {
            return this.http.GetHtml("http://www.sitehub.example/api/notice.php", "utf-8");
        }
    }
}
