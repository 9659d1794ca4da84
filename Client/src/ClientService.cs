/*
 * Sends usage statistics and submitted URLs to a remote stats host as form-encoded POSTs. The
 * user-stat methods first get "ip#province" text through GetIp and the Http instance, then build a
 * form body ending with PostKey and pass it to PostData, whose reply they ignore. PostKey and
 * StatDate are fixed when the instance is built.
 */
using System;
using System.Net;
using System.IO;
using System.Text;
using System.Security.Cryptography; //用于MD5加密
using System.Diagnostics;

namespace Client
{
    public class ClientService
    {
        /// <summary>
        /// MD5 of a fixed salt followed by the unpadded month number, e.g. "3" in March and "12" in
        /// December, so the key changes monthly.
        /// </summary>
        public String PostKey = Md5_Class.getMd5Hash("POST_KEY_SALT_PLACEHOLDER" + DateTime.Now.Month.ToString());
        /// <summary>
        /// Captured once, so an instance kept past midnight still reports its construction day.
        /// </summary>
        String StatDate=DateTime.Now.ToString("yyyy-MM-dd");

        /// <summary>
        /// Config.ini beside the executable.
        /// </summary>
        IniFile ini=new IniFile(Path.Combine(Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName),"Config.ini"));
        Http http=new Http();

        /// <summary>
        /// Returns the reply body decoded as UTF-8, or an empty string on any failure, so callers
        /// cannot tell an empty reply from a failed post.
        /// </summary>
        public string PostData(string posturl,string postData)
        {
            System.IO.Stream outstream = null;
            System.IO.Stream instream = null;
            System.IO.StreamReader sr = null;
            System.Net.HttpWebResponse response = null;
            System.Net.HttpWebRequest request = null;
            Encoding encoding = System.Text.Encoding.GetEncoding("UTF-8");
            byte[] data = encoding.GetBytes(postData);

            String result;
            try 
			{
				// 准备请求...
				request = WebRequest.Create(posturl) as HttpWebRequest;

				// 设置其他属性
				
				request.CookieContainer = new System.Net.CookieContainer();				
				request.AllowAutoRedirect =true;
				request.Method = "POST";
				request.ContentType = "application/x-www-form-urlencoded";
				// Counts bytes, not characters: each non-ASCII character adds several bytes in
				// UTF-8.
				request.ContentLength = data.Length;
				// 发送

				outstream = request.GetRequestStream();
				outstream.Write(data, 0, data.Length);
				outstream.Close();

				// 取得返回值
				response = request.GetResponse() as HttpWebResponse;
				instream = response.GetResponseStream();
				sr = new System.IO.StreamReader(instream, encoding);
				
				result = sr.ReadToEnd();
				sr.Close();
				response.Close();
				return result;
			}
			catch (Exception)
			{
				return String.Empty;
			}
			finally
			{
				// Closes what a failure part-way left open; closing twice is harmless.
				if (outstream != null) outstream.Close();
				if (sr != null) sr.Close();
				if (response != null) response.Close();
			}
		}
        public String GetIp()
        {
        	return http.GetHtml("http://helper.stats-host.example/ip/","gbk");
        }
        public void StatNewUser()
        {
        	String JsonUrl="http://helper.stats-host.example/Stat/User.php";
			String IpProvince=GetIp();
			// Expects "ip#province"; with no '#' in the reply, or an empty reply after a failed
			// fetch, the province is left empty.
			String[] Datas=IpProvince.Split('#');
			// Split always returns at least one element, so index 0 exists even for an empty
			// reply.
			String ip=Datas[0];
			String province=Datas.Length>1?Datas[1]:"";
			
			PostData(JsonUrl,"catgory=new&date="+StatDate+"&ip="+ip+"&province="+province+"&key="+PostKey);
        }
        public void StatActiveUser(String times)
        {
        	String JsonUrl="http://helper.stats-host.example/Stat/User.php";
			String IpProvince=GetIp();
			String[] Datas=IpProvince.Split('#');
			String ip=Datas[0];
			String province=Datas.Length>1?Datas[1]:"";
			
			PostData(JsonUrl,"catgory=active&date="+StatDate+"&times="+times+"&ip="+ip+"&province="+province+"&key="+PostKey);
        }
        public void PostSeoUrl(String url)
        {
        	String JsonUrl="http://helper.stats-host.example/DomainInfo/index.php";       	
			// UrlEncode stops any '&' or '=' inside url from creating extra form fields.
			PostData(JsonUrl,"url="+WebUtility.UrlEncode(url)+"&key="+PostKey);
        }
        public void UEstat(String url)
        {
        	// Same body as PostSeoUrl, sent to the api host instead.
        	String JsonUrl="http://api.stats-host.example/DomainInfo/index.php";       	
			PostData(JsonUrl,"url="+WebUtility.UrlEncode(url)+"&key="+PostKey);
        }
    }
}
