using System.Collections.Generic;
using System.Diagnostics;
using Xunit;

namespace HelloWorldApplication
{
    public class HelloWorldTest
    {
        [Fact]
        public void StartPrintsTest()
        {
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
            new HeaderHandle().Headerhandle(dic, "Host: example.com\nno separator\nCookie: a=1");
            Assert.Equal(new Dictionary<string, string> { { "Host", "example.com" }, { "Cookie", "a=1" } }, dic);
        }
    }
}
