/*
 * Reads the City column of Hot_City rows whose Country equals CountryName into a DataSet, using
 * the "db" app setting as the connection string.
 */
using System.Data;
using System.Web.Configuration;
using MySqlConnector;

public class PopulateDistrict
{
    public string CountryName;

    public DataSet AllCity()
    {
        MySqlDataAdapter da = new MySqlDataAdapter("select City from Hot_City where Country=@country", WebConfigurationManager.AppSettings["db"]);
        // Set CountryName before calling AllCity, because its value is bound here.
        da.SelectCommand.Parameters.AddWithValue("@country", CountryName);
        DataSet ds = new DataSet();
        da.Fill(ds);
        return ds;
    }
}
