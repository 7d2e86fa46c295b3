/*
 * Sends a JSON payload to an HTTP endpoint after logging in to obtain a token. GetBOM first calls
 * GetTaken, which posts a fixed username/password JSON body to UrlTaken and returns the raw
 * response text. GetBOM reads the "token" property from that text, sends it in an "Authorization:
 * JWT <token>" header on a POST of the caller's JSON to UrlBOM, and returns the response body.
 * Both methods report failure through a false return and an exception message in errorInfo, never
 * by throwing. SetHeaderValue stands apart and writes a header through reflection.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Helpers
{
    public class ERPPService
    {
        /// <summary>
        /// Both URLs are static, so constructing any instance with a non-empty url changes them for
        /// every other instance too.
        /// </summary>
        static public string UrlTaken = "http://uat.erp.example:9999/mdm/api/v1/auth/login/";
        static public string UrlBOM = "http://uat.erp.example:9999/mes/api/v1/wcc/set";

        public ERPPService(string url)
        {
            // With an empty url the current static values are kept unchanged.
            if (!url.IsNullOrEmpty())
            {
                UrlTaken = url + "/auth/login/";
                // Every "mdm" in the whole string becomes "mes", host included; e.g. base
                // ".../mdm/api/v1" gives ".../mes/api/v1/wcc/set".
                UrlBOM = (url + "/wcc/set").Replace("mdm", "mes");
            }
        }

        public bool GetBOM(string inputJsonString, ref string outputString, ref string errorInfo)
        {
            outputString = string.Empty;
            errorInfo = string.Empty;
            try
            {
                var taken = string.Empty;
                bool resule = GetTaken(ref taken, ref errorInfo);
                if (!resule)
                {
                    return false;
                }
                // The login response must be a JSON object with a "token" key; a missing key or
                // null value throws, which the catch turns into false plus the message.
                taken = ((JsonConvert.DeserializeObject<ExpandoObject>(taken) as IDictionary<string, object>)["token"]).ToString();
                GC.Collect();
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(UrlBOM);
                request.Method = "POST";
                request.ContentType = "application/json";
                request.Headers.Add("Authorization", "JWT " + taken);
                var data = Encoding.UTF8.GetBytes(inputJsonString);
                // ContentLength is the UTF-8 byte count, not the string length, and must be set
                // before the request stream is opened.
                request.ContentLength = data.Length;
                Stream myRequestStream = request.GetRequestStream();
                myRequestStream.Write(data, 0, data.Length);
                myRequestStream.Dispose(); 
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                // HttpWebRequest throws WebException for error status codes, so those also end in
                // the catch below.
                var respon = (HttpWebResponse)request.GetResponse();
                StreamReader myStreamReader = new StreamReader(respon.GetResponseStream(), Encoding.UTF8);
                outputString = myStreamReader.ReadToEnd();
                myStreamReader.Close();
                myRequestStream.Close();
                return true;
            }
            catch (Exception ex)
            {
                errorInfo = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Returns the unparsed login response body in myTaken; parsing is left to GetBOM.
        /// </summary>
        bool GetTaken(ref string myTaken, ref string errorInfo)
        {
            myTaken = string.Empty;
            errorInfo = string.Empty;
            try
            {
                string param = @"{
          ""username"": ""wcc"",
        ""password"": ""<password>""
}";
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(UrlTaken);
                request.Method = "POST";
                request.ContentType = "application/json";
                var myRequestStream = request.GetRequestStream();
                Byte[] sendData = Encoding.UTF8.GetBytes(param);
                myRequestStream.Write(sendData, 0, sendData.Length);
                myRequestStream.Dispose();
                StreamReader myStreamReader = new StreamReader(((HttpWebResponse)request.GetResponse()).GetResponseStream(), Encoding.UTF8);
                myTaken = myStreamReader.ReadToEnd();
                myStreamReader.Close();
                myRequestStream.Close();
                return true;
            }
            catch (Exception ex)
            {
                errorInfo = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Writes straight into WebHeaderCollection's non-public InnerCollection; if that property
        /// is absent on the running framework, the call silently does nothing.
        /// </summary>
        static public void SetHeaderValue(WebHeaderCollection header, string name, string value)
        {
            var property = typeof(WebHeaderCollection).GetProperty("InnerCollection",
                BindingFlags.Instance | BindingFlags.NonPublic);
            if (property != null)
            {
                var collection = property.GetValue(header, null) as System.Collections.Specialized.NameValueCollection;
                collection[name] = value;
            }
        }
    }
}
