// Stand-in for the LocoySpider collector: builds the request it would hand the plugin,
// runs the plugin's BeforeRequest and prints what would be sent. No HTTP is sent.
using System;
using System.Collections.Generic;
using HelloWorldApplication;

namespace LocoySpider
{
    class Collector
    {
        static void Main(string[] args)
        {
            RequestEntry request = new RequestEntry
            {
                Url = args[0],
                Method = "GET",
                Headers = new Dictionary<string, string>(),
                Properties = new Dictionary<string, string> { { "PageType", args[1] } }
            };
            if (args.Length > 2)
            {
                request.Headers.Add("post", args[2]);
            }
            new HeaderHandle().BeforeRequest(request);
            Console.WriteLine(request.Method + " " + request.Url + " " + request.PostData);
        }
    }
}
