// Stands in for a web server (xsp4 fails on Debian's Mono 6.8): serves one page in-process and prints it.
using System;
using System.IO;
using System.Web;
using System.Web.Hosting;

public class Host : MarshalByRefObject
{
    public void Serve(string page, string query)
    {
        HttpRuntime.ProcessRequest(new SimpleWorkerRequest(page, query, Console.Out));
    }

    static void Main(string[] args)
    {
        var folder = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
        var host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", folder);
        host.Serve(args[0], args[1]);
    }
}
