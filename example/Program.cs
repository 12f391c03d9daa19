/*
 * Runs a short session against AccessWeb.AccessWeb. It logs in, adds two one-column customer rows,
 * downloads the ExampleCustomer records and prints them, then tries a filtered download. Each call
 * returns false on failure and leaves the reason in ErrMsg, which Fail prints before the program
 * exits with code 1.
 */
using System;
using System.Data;

namespace Example
{
    class Program
    {
        static int Main()
        {
            AccessWeb.AccessWeb web = new AccessWeb.AccessWeb("127.0.0.1", 9521, 30000);
            DataTable login = null;
            if (!web.userLogin("demo", "demo123", ref login)) return Fail(web);
            Console.WriteLine("Logged in as " + web.UserCode);

            foreach (string name in new[] { "Alpha", "Beta" })
            {
                DataTable customer = new DataTable("customer");
                customer.Columns.Add("name");
                customer.Rows.Add(name);
                int recId = 0;
                if (!web.BaseAdd("ExampleCustomer", customer, ref recId)) return Fail(web);
                Console.WriteLine("Added " + name + " as recId " + recId);
            }

            DataSet ds = new DataSet();
            if (!web.BaseDownFilter("ExampleCustomer", null, ref ds)) return Fail(web);
            // Expects the download to hold a table named ExampleCustomer with recId and name
            // columns, and reads only those two.
            foreach (DataRow row in ds.Tables["ExampleCustomer"].Rows)
            {
                Console.WriteLine(row["recId"] + "\t" + row["name"]);
            }

            // A false result here is only printed, so Main still returns 0.
            if (!web.BaseDownFilter("ExampleCustomer", new[] { "name" }, ref ds)) Console.WriteLine("A bad filter: " + web.ErrMsg);
            return 0;
        }

        static int Fail(AccessWeb.AccessWeb web)
        {
            Console.WriteLine(web.ErrMsg);
            return 1;
        }
    }
}
