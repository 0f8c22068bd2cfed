/*
 * Tests MyService directly against a database server process started for each test. The
 * constructor takes the port from the DemoConnectionString data source and launches SqlServer.exe
 * with a new temporary database file and the Demo.sql schema. Dispose kills that process, clears
 * the SqlClient pools and deletes the file. The tests add users through insertdata, so the
 * expected UserNum values rely on a fresh table numbering rows from 1 in insert order.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using SilverlightDemo.Web;
using Xunit;

namespace SilverlightDemo.Tests
{
    // each test has the SQL Server stand-in on a fresh database, where DemoConnectionString points
    public class MyServiceTests : IDisposable
    {
        readonly string database = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        readonly Process standIn;
        readonly MyService service = new MyService();

        public MyServiceTests()
        {
            string dataSource = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["DemoConnectionString"].ConnectionString).DataSource;
            int port = int.Parse(dataSource.Split(',')[1]);
            standIn = Started.Run("mono", "SqlServer.exe " + port + " " + database + " Demo.sql", port);
        }

        public void Dispose()
        {
            standIn.Kill();
            standIn.WaitForExit();
            // Clearing the pools keeps the next test, which uses the same connection string and
            // port, from drawing a pooled connection that was opened to the killed process.
            SqlConnection.ClearAllPools();
            File.Delete(database);
        }

        /// <summary>
        /// Each name gets the mail name@demo, and the list that insertdata returns is ignored here.
        /// </summary>
        void Insert(params string[] names)
        {
            foreach (string name in names)
                service.insertdata(1, 1, name, name + "@demo");
        }

        static string[] Users(IEnumerable<UserInfo> users)
        {
            return users.Select(u => u.UserNum + " " + u.UserName + " " + u.UserMail).ToArray();
        }

        [Fact]
        public void DoWorkReturnsThePageAsked()
        {
            Insert("ann", "bob", "cid");
            // DoWork takes a page number and a page size: page 1 of size 2 holds users 1 and 2,
            // and page 2 holds only user 3.
            Assert.Equal(new[] { "1 ann ann@demo", "2 bob bob@demo" }, Users(service.DoWork(1, 2)));
            Assert.Equal(new[] { "3 cid cid@demo" }, Users(service.DoWork(2, 2)));
        }

        [Fact]
        public void SearchdataFindsByNameIdAndMail()
        {
            Insert("ann", "bob", "ann");
            Assert.Equal(new[] { "1 ann ann@demo", "3 ann ann@demo" }, Users(service.searchdata(1, 10, "name", "ann")));
            Assert.Equal(new[] { "2 bob bob@demo" }, Users(service.searchdata(1, 10, "id", "2")));
            Assert.Equal(new[] { "2 bob bob@demo" }, Users(service.searchdata(1, 10, "mail", "bob@demo")));
            Insert("ann");
            // With three users named ann, numbered 1, 3 and 4, page 2 of size 2 holds only the
            // third match, user 4.
            Assert.Equal(new[] { "4 ann ann@demo" }, Users(service.searchdata(2, 2, "name", "ann")));
            Assert.Empty(service.searchdata(2, 1, "id", "2"));
        }

        [Fact]
        public void SearchdataByIdFindsNoUserForANumberThatIsNot()
        {
            Insert("ann");
            Assert.Empty(service.searchdata(1, 10, "id", "abc"));
        }

        [Fact]
        public void DeletedataRemovesByNameIdAndMail()
        {
            Insert("ann", "bob", "cid", "dan");
            // deletedata returns the users left after the delete, so each call shows the table one
            // row shorter.
            Assert.Equal(new[] { "2 bob bob@demo", "3 cid cid@demo", "4 dan dan@demo" }, Users(service.deletedata(1, 10, "name", "ann")));
            Assert.Equal(new[] { "3 cid cid@demo", "4 dan dan@demo" }, Users(service.deletedata(1, 10, "id", "2")));
            Assert.Equal(new[] { "4 dan dan@demo" }, Users(service.deletedata(1, 10, "mail", "cid@demo")));
        }

        [Fact]
        public void UpdatedataChangesNameAndMailOfTheUser()
        {
            Insert("ann", "bob");
            // The last argument picks the user by number, so only user 2 gets the new name and
            // mail.
            Assert.Equal(new[] { "1 ann ann@demo", "2 eve eve@demo" }, Users(service.updatedata(1, 10, "eve", "eve@demo", 2)));
        }

        [Fact]
        public void InsertdataAddsTheUser()
        {
            Assert.Equal(new[] { "1 ann ann@demo" }, Users(service.insertdata(1, 10, "ann", "ann@demo")));
            Assert.Equal(new[] { "1 ann ann@demo" }, Users(service.DoWork(1, 10)));
        }
    }
}
