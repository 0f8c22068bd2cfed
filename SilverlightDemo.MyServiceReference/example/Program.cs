/*
 * Runs the one asynchronous service call that the first argument picks, then blocks until it
 * completes and closes the client. Every completion handler goes through one print delegate, which
 * shows either the error message or each returned user and then signals a shared ManualResetEvent.
 * The same event is used twice: once for the call, and again, after a reset, for the completion of
 * CloseAsync.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using SilverlightDemo.MyServiceReference;
using SilverlightDemo.Web;

namespace SilverlightDemo.Example
{
    // Makes the one call that the command line names and prints the users that the service returned:
    // list PAGE SIZE | search PAGE SIZE name|id|mail VALUE | delete PAGE SIZE name|id|mail VALUE
    // update PAGE SIZE NAME MAIL NUM | insert PAGE SIZE NAME MAIL
    static class Program
    {
        static void Main(string[] args)
        {
            var client = new MyServiceClient();
            var done = new ManualResetEvent(false);
            // The result comes in as a function so that e.Result, which rethrows a stored error,
            // is read only after Error has been found null.
            Action<AsyncCompletedEventArgs, Func<ObservableCollection<UserInfo>>> print = (e, result) =>
            {
                if (e.Error != null)
                    Console.WriteLine(e.Error.Message);
                else
                    foreach (UserInfo user in result())
                        Console.WriteLine(user.UserNum + "\t" + user.UserName + "\t" + user.UserMail);
                done.Set();
            };
            client.DoWorkCompleted += (sender, e) => print(e, () => e.Result);
            client.searchdataCompleted += (sender, e) => print(e, () => e.Result);
            client.deletedataCompleted += (sender, e) => print(e, () => e.Result);
            client.updatedataCompleted += (sender, e) => print(e, () => e.Result);
            client.insertdataCompleted += (sender, e) => print(e, () => e.Result);
            client.CloseCompleted += (sender, e) => done.Set();

            // Page and size are parsed before the switch, so every command needs at least three
            // arguments, and a non-numeric value throws FormatException.
            int page = int.Parse(args[1]), size = int.Parse(args[2]);
            switch (args[0])
            {
                case "list":
                    client.DoWorkAsync(page, size);
                    break;
                case "search":
                    client.searchdataAsync(page, size, args[3], args[4]);
                    break;
                case "delete":
                    client.deletedataAsync(page, size, args[3], args[4]);
                    break;
                case "update":
                    client.updatedataAsync(page, size, args[3], args[4], int.Parse(args[5]));
                    break;
                case "insert":
                    client.insertdataAsync(page, size, args[3], args[4]);
                    break;
            }
            done.WaitOne();
            // Without the reset, the second wait would return at once instead of waiting for
            // CloseCompleted.
            done.Reset();
            client.CloseAsync();
            done.WaitOne();
        }
    }
}
