// Stand-in for the maker's servers (www.sitehub.example, helper.stats-host.example,
// api.stats-host.example), which can't be had here. It answers on port 80 of this machine from
// data.txt and records the statistics posts in a log file.
// Usage: mono Server.exe data.txt posts.log
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;

class Server
{
    static Dictionary<string, string> data = new Dictionary<string, string>();
    static string log;

    static void Main(string[] args)
    {
        foreach (string line in File.ReadAllLines(args[0], Encoding.UTF8))
        {
            int eq = line.IndexOf('=');
            if (!line.StartsWith("#") && eq > 0)
            {
                data[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
        }
        log = args[1];
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://*:80/");
        listener.Start();
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            string text;
            Encoding encoding = Encoding.UTF8;
            try
            {
                text = Answer(context.Request, ref encoding);
            }
            catch (Exception e)
            {
                context.Response.StatusCode = 500;
                text = e.Message;
            }
            byte[] body = encoding.GetBytes(text);
            context.Response.ContentType = (text.StartsWith("<") ? "text/html" : "text/plain") + "; charset=" + encoding.WebName;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }

    static string Answer(HttpListenerRequest request, ref Encoding encoding)
    {
        string host = request.Url.Host, path = request.Url.AbsolutePath;
        string domain = (request.QueryString["domain"] ?? "").Trim().ToLowerInvariant();
        if (domain.StartsWith("www."))
        {
            domain = domain.Substring(4);
        }
        string ip = request.RemoteEndPoint.Address.ToString();
        string[] fields;
        switch (path)
        {
            case "/ip/":
                encoding = Encoding.GetEncoding("gbk");
                return ip + "#" + Get("province " + ip);
            case "/Stat/User.php":
            case "/DomainInfo/index.php":
                return Record(host, path, new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd());
            case "/api/notice.php":
                return Get("notice");
            case "/api/whois.php":
                fields = Get("whois " + domain).Split('|');
                if (fields.Length < 3)
                {
                    return "No match for \"" + domain.ToUpperInvariant() + "\".\n";
                }
                return "Domain Name: " + domain.ToUpperInvariant() + "\nRegistrar: " + fields[0] + "\nCreation Date: " + fields[1] + "\nRegistry Expiry Date: " + fields[2] + "\n";
            case "/api/icp.php":
                fields = Get("icp " + domain).Split('|');
                if (fields.Length < 5)
                {
                    return "<html><body><p>" + domain + " 没有备案信息</p></body></html>";
                }
                return "<html><body><table>\n<tr><td>备案号</td><td><a href=\"http://" + domain + "\" target=\"_blank\">" + fields[0] + "</a></td></tr>\n"
                    + "<tr><td>网站名称</td><td style=\"word-break:break-all;word-wrap:break-word;\">" + fields[1] + "</td></tr>\n"
                    + "<tr><td>审核时间</td><td><div id=\"pass_time\">" + fields[2] + "</div></td></tr>\n"
                    + "<tr><td>主办单位</td><td><div id=\"unit\">" + fields[3] + "</div></td></tr>\n"
                    + "<tr><td>单位性质</td><td><div id=\"kind\">" + fields[4] + "</div></td></tr>\n</table></body></html>";
            case "/api/safe.php":
                fields = Get("safe " + domain).Split('|');
                if (fields.Length < 11)
                {
                    return "{\"error\":\"no report for " + domain + "\"}";
                }
                return "{\"domain\":\"" + domain + "\",\"result\":{\"score\":" + fields[0] + ",\"msg\":\"" + fields[1] + "\"},\"webstate\":{\"msg\":\"" + fields[2]
                    + "\"},\"data\":{\"guama\":{\"msg\":\"" + fields[3] + "\"},\"xujia\":{\"msg\":\"" + fields[4] + "\"},\"cuangai\":{\"msg\":\"" + fields[5]
                    + "\"},\"pangzhu\":{\"msg\":\"" + fields[6] + "\"},\"google\":{\"msg\":\"" + fields[7] + "\"},\"loudong\":{\"high\":" + fields[8]
                    + ",\"mid\":" + fields[9] + ",\"low\":" + fields[10] + ",\"info\":\"\"}}}";
            default:
                return "<html><head><title>" + host + "</title></head><body><p>" + host + path + " (stand-in page)</p></body></html>";
        }
    }

    static string Get(string key)
    {
        string value;
        return data.TryGetValue(key, out value) ? value : "";
    }

    /// <summary>
    /// Records a statistics post when its key is the MD5 of the salt and this month's number,
    /// as ClientService makes it.
    /// </summary>
    static string Record(string host, string path, string form)
    {
        StringBuilder fields = new StringBuilder(host + " " + path);
        string key = "";
        foreach (string pair in form.Split('&'))
        {
            string[] parts = pair.Split(new char[] { '=' }, 2);
            string value = WebUtility.UrlDecode(parts.Length > 1 ? parts[1] : "");
            if (parts[0] == "key")
            {
                key = value;
            }
            else
            {
                fields.Append(" " + parts[0] + "=" + value);
            }
        }
        byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(Get("salt") + DateTime.Now.Month));
        if (key != BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant())
        {
            return "refused: wrong key";
        }
        File.AppendAllText(log, fields + "\n");
        return "ok";
    }
}
