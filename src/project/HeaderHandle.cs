/*
 * Prepares a RequestEntry before sending: BeforeRequest first has Mutipagepost turn a page of type
 * "4" into a POST whose body is the "post" header, then logs the URL; Headerhandle parses raw
 * "Name: value" lines into a header dictionary.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace HelloWorldApplication
{
    class HeaderHandle
    {
        public Dictionary<string,string> Headerhandle(Dictionary<string,string> dic, string headers)
        {
            dic.Clear();
            foreach (string value in headers.Split('\n'))
            {
                // A line without ": " yields one piece and is skipped; for "A: b: c" only "b" is
                // kept.
                string[] strArray = Regex.Split(value, ": ");
                if (strArray.Length < 2)
                {
                    continue;
                }
                dic.Add(strArray[0], strArray[1]);
            }
            return dic;
        }
        public RequestEntry Mutipagepost(RequestEntry request)
        {
            string pagetype = request.Properties["PageType"].ToString();
            if (pagetype == "4")
            {
                request.Method = "POST";
                request.PostData = request.Headers["post"];
                // Removed so the body is not also sent as a header.
                request.Headers.Remove("post");
                return request;
            }
            else{
                return request;
            }
        }
        public void BeforeRequest(RequestEntry request)
        {
            Mutipagepost(request);
            string headerstr = "";
            if (headerstr != "")
            {
                request.Headers = Headerhandle(request.Headers, headerstr);
            }
            Console.WriteLine("BeforeRequest：" + request.Url);
        }
    }
}
