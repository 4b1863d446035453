// Stand-in for the PlayStation US web site, which can't be reached here: it serves the stored
// pages under site/ on this machine, so that the library, its tests and the example have pages
// to read. It is not the site and holds none of its logic.

#region

using System;
using System.IO;
using System.Net;
using System.Threading;

#endregion

namespace PsnSite
{
    public class Program
    {
        /// <summary>
        ///     Serves the files under site/ on a background thread
        /// </summary>
        /// <param name="prefix">Listener prefix (e.g. http://127.0.0.1:8642/)</param>
        public static void Start(string prefix)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();

            var root = Path.Combine(AppContext.BaseDirectory, "site");
            new Thread(() =>
                           {
                               while (true)
                               {
                                   var context = listener.GetContext();
                                   var path = Path.Combine(root, context.Request.Url.AbsolutePath.TrimStart('/'));
                                   if (File.Exists(path))
                                   {
                                       var content = File.ReadAllBytes(path);
                                       context.Response.ContentType = "text/html";
                                       context.Response.OutputStream.Write(content, 0, content.Length);
                                   }
                                   else
                                       context.Response.StatusCode = 404;

                                   context.Response.Close();
                               }
                           }) {IsBackground = true}.Start();
        }


        public static void Main()
        {
            Start("http://127.0.0.1:8642/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
