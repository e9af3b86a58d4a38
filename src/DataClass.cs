/*
 * Runs one SQL statement that returns no rows against the database in the "db" app setting, and
 * returns "OK" on success or the exception message on failure.
 */
using System;
using System.Web.Configuration;
using MySqlConnector;

public class DataClass
{
    public static string MySqlCommand(string query)
    {
        try
        {
            using (MySqlConnection con = new MySqlConnection(WebConfigurationManager.AppSettings["db"]))
            {
                con.Open();
                new MySqlCommand(query, con).ExecuteNonQuery();
            }
            return "OK";
        }
        catch (Exception ex)
        {
            // Any failure becomes message text, including failures to connect, so callers must
            // compare the result with "OK".
            return ex.Message;
        }
    }
}
