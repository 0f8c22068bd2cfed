/*
 * Runs the whole site once for the test class through the Site fixture, then calls it over HTTP
 * and through the generated MyServiceClient. Site walks up from the test folder to the first
 * directory that holds start.sh, runs that script with bash and waits for port 8080. Dispose sends
 * TERM to the bash process and waits for it to end. Call turns each event-based async client call
 * into a blocking one.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using SilverlightDemo.MyServiceReference;
using Xunit;

namespace SilverlightDemo.Tests
{
    // the site as the README starts it: start.sh, then nginx on 127.0.0.1:8080
    public class Site : IDisposable
    {
        readonly Process start;

        public Site()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "start.sh")))
                root = Path.GetDirectoryName(root);
            start = Started.Run("bash", Path.Combine(root, "start.sh"), 8080);
        }

        public void Dispose()
        {
            Process.Start("kill", "-TERM " + start.Id).WaitForExit();
            start.WaitForExit();
        }
    }

    public class SiteTests : IClassFixture<Site>
    {
        readonly MyServiceClient client = new MyServiceClient();

        /// <summary>
        /// The handler is subscribed before the call starts, so a completion raised at once is not
        /// missed. The wait lasts up to 60 seconds, and the test fails if no completion arrives.
        /// </summary>
        static T Call<T>(Action<EventHandler<T>> subscribe, Action call) where T : EventArgs
        {
            T completed = null;
            var done = new ManualResetEvent(false);
            subscribe((sender, e) => { completed = e; done.Set(); });
            call();
            Assert.True(done.WaitOne(60000));
            return completed;
        }

        [Fact]
        public void DefaultPageServesItsForm()
        {
            Assert.Contains("id=\"form1\"", new WebClient().DownloadString("http://127.0.0.1:8080/Default.aspx"));
        }

        [Fact]
        public void ClientListsTheUserThatItInserted()
        {
            // A random name keeps this test's row apart from any other users already in the site's
            // database.
            string name = "user" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.Null(Call<insertdataCompletedEventArgs>(h => client.insertdataCompleted += h, () => client.insertdataAsync(1, 1, name, name + "@demo")).Error);
            // Page 1 with int.MaxValue as the page size asks for every user, so the new one should
            // be listed.
            var listed = Call<DoWorkCompletedEventArgs>(h => client.DoWorkCompleted += h, () => client.DoWorkAsync(1, int.MaxValue));
            Assert.Single(listed.Result, u => u.UserName == name && u.UserMail == name + "@demo");
            // Deleting by name removes the test's row again; only the absence of an error is
            // checked.
            Assert.Null(Call<deletedataCompletedEventArgs>(h => client.deletedataCompleted += h, () => client.deletedataAsync(1, 1, "name", name)).Error);
        }

        [Fact]
        public void ClientFindsNoUserForAnIdThatIsNotANumber()
        {
            var searched = Call<searchdataCompletedEventArgs>(h => client.searchdataCompleted += h, () => client.searchdataAsync(1, 10, "id", "abc"));
            Assert.Null(searched.Error);
            Assert.Empty(searched.Result);
        }
    }
}
