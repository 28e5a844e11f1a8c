/*
 * Exercises the HelloWorld program and the HeaderHandle request plugin with xUnit. One test runs
 * the built assembly as a separate dotnet process. The others use the Request helper to check how
 * header text is parsed and how page type decides whether a request becomes a POST.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace HelloWorldApplication
{
    public class HelloWorldTest
    {
        [Fact]
        public void StartPrintsTest()
        {
            // The test assembly's location is passed as dotnet's argument, so the compiled program
            // itself is run.
            ProcessStartInfo start = new ProcessStartInfo("dotnet", typeof(HelloWorld).Assembly.Location);
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            Process process = Process.Start(start);
            Assert.Equal("test", process.StandardOutput.ReadLine());
            process.WaitForExit();
        }

        [Fact]
        public void HeaderhandleClearsAndSkipsLinesWithoutSeparator()
        {
            Dictionary<string, string> dic = new Dictionary<string, string> { { "old", "1" } };
            // The old entry must vanish, and the middle line, having no colon, is dropped.
            new HeaderHandle().Headerhandle(dic, "Host: example.com\nno separator\nCookie: a=1");
            Assert.Equal(new Dictionary<string, string> { { "Host", "example.com" }, { "Cookie", "a=1" } }, dic);
        }

        [Fact]
        public void BeforeRequestPostsRelatedMultiPage()
        {
            RequestEntry request = Request("4");
            StringWriter log = new StringWriter();
            // Redirecting output captures the single log line BeforeRequest writes.
            Console.SetOut(log);
            new HeaderHandle().BeforeRequest(request);
            Assert.Equal("BeforeRequest：http://example.com/list" + Environment.NewLine, log.ToString());
            Assert.Equal("POST", request.Method);
            Assert.Equal("id=2", request.PostData);
            // For PageType 4 the "post" header moves into PostData, so only Host remains.
            Assert.Equal(new[] { "Host" }, request.Headers.Keys);
        }

        [Fact]
        public void MutipagepostLeavesOtherPageTypes()
        {
            RequestEntry request = new HeaderHandle().Mutipagepost(Request("3"));
            Assert.Equal("GET", request.Method);
            Assert.Equal("id=2", request.Headers["post"]);
        }

        /// <summary>
        /// Seeds both "post" and "Host" headers so each test can see which ones survive.
        /// </summary>
        RequestEntry Request(string pageType)
        {
            return new RequestEntry
            {
                Url = "http://example.com/list",
                Method = "GET",
                Headers = new Dictionary<string, string> { { "post", "id=2" }, { "Host", "a" } },
                Properties = new Dictionary<string, string> { { "PageType", pageType } }
            };
        }
    }
}
