/*
 * Downloads a page with a GET request, browser-like headers and no proxy, decoding the body with
 * the named encoding; failures after the request is built return an empty string.
 */
using System;
using System.Net;
using System.IO;
using System.Text;

namespace Client
{
	public class Http
	{
		public string GetHtml(string Url,string Code)//Method 1 by Using HttpRequest To Get Source HTML.
        {
            // A malformed Url throws here, before the try, instead of returning "".
            System.Uri httpURL=new System.Uri(Url);
            HttpWebRequest httpReq=(HttpWebRequest)WebRequest.Create(httpURL);
			
            httpReq.Proxy=null;
            httpReq.UserAgent="Mozilla/5.0 (compatible; MSIE 9.0; Windows NT 6.1; Trident/5.0)";
            httpReq.Accept="*/*";
			httpReq.KeepAlive = true;
            httpReq.Headers.Add("Accept-Language", "zh-cn,en-us;q=0.5");
            HttpWebResponse httpResp=null;
            try
            {
                httpResp=(HttpWebResponse)httpReq.GetResponse();
                Stream myStream=httpResp.GetResponseStream();
                // Code names an encoding such as gbk; an unknown name throws inside the try and
                // also yields "".
                StreamReader myStreamReader=new StreamReader(myStream,Encoding.GetEncoding(Code));
                string myReqResult=myStreamReader.ReadToEnd();
                myStreamReader.Close();
                myStream.Close();
                httpResp.Close();
                return myReqResult;
            }
            catch
            {
                return "";
            }
            finally
            {
                // Closing the response also closes its stream when reading failed.
                if (httpResp!=null) httpResp.Close();
            }
   		}
	}
}
