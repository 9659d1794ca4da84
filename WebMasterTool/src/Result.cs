namespace WebMasterTool
{
    using System;
    using Client;

    /// <summary>
    /// The look-ups behind the domain, ICP, whois and safety panels, read from the maker's site.
    /// </summary>
    public class Result
    {
        private const string Api = "http://www.sitehub.example/api/";
        private Http http = new Http();

        /// <summary>
        /// The host that the user meant: "http://www.a.com/x/" gives "www.a.com".
        /// </summary>
        public string FormatUrl(string url)
        {
            url = url.Trim();
            foreach (string scheme in new string[] { "http://", "https://" })
            {
                if (url.StartsWith(scheme, StringComparison.OrdinalIgnoreCase))
                {
                    url = url.Substring(scheme.Length);
                }
            }
            int slash = url.IndexOf('/');
            return (slash < 0 ? url : url.Substring(0, slash)).Trim();
        }

        /// <summary>
        /// The text between the first start and the next end after it; an empty string when
        /// either is missing.
        /// </summary>
        public string GetStr(string text, string start, string end)
        {
            int from = text.IndexOf(start, StringComparison.Ordinal);
            if (from < 0)
            {
                return "";
            }
            from += start.Length;
            int to = text.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? "" : text.Substring(from, to - from);
        }

        public string GetWhois(string domain)
        {
            return this.Fetch("whois.php", domain);
        }

        /// <summary>
        /// "已经注册" when the whois text holds a record, else "未注册".
        /// </summary>
        public string JudgeDomian(string domain)
        {
            return this.GetStr(this.GetWhois(domain), "Domain Name:", "\n") == "" ? "未注册" : "已经注册";
        }

        public string GetRegDate(string domain)
        {
            return this.GetStr(this.GetWhois(domain), "Creation Date:", "\n").Trim();
        }

        public string GetOutDate(string domain)
        {
            return this.GetStr(this.GetWhois(domain), "Registry Expiry Date:", "\n").Trim();
        }

        /// <summary>
        /// The ICP record page, or "NO RESULT" when it holds no record number.
        /// </summary>
        public string GetIcp(string url)
        {
            string page = this.Fetch("icp.php", this.FormatUrl(url));
            return this.GetStr(page, "target=\"_blank\">", "</a>") == "" ? "NO RESULT" : page;
        }

        public string GetSafe(string host)
        {
            return this.Fetch("safe.php", host);
        }

        private string Fetch(string page, string domain)
        {
            return this.http.GetHtml(Api + page + "?domain=" + Uri.EscapeDataString(domain), "utf-8");
        }
    }
}
