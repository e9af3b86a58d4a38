/*
 * Lets a logged-in owner submit corporate registration details. On load the page turns off
 * caching, and if the session has no UserName it registers a startup script that opens the owner
 * login modal. Choosing a country refills the city list. Submitting builds an insert statement
 * from the form fields, with quotes doubled, and shows either a success message or the text that
 * comes back. Session["UserName"] decides whether the insert runs.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Profile;

public class CorporateRegn : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected ASP.usercontrol_hotelbanner_owner_ascx HotelBanner_owner1;
    protected ASP.usercontrol_ownercontrolpanel_ascx OwnerControlPanel1;
    protected TextBox txt_cid;
    protected TextBox txt_contactnm;
    protected TextBox txt_cnm;
    protected TextBox txtAddress;
    protected DropDownList DrpCountry;
    protected DropDownList DrpCity;
    protected TextBox txtEmail;
    protected TextBox txt_contactno;
    protected ImageButton ImageButton_Submit;
    protected Label lblMsg;
    protected ASP.usercontrol_hotelfooter_ascx HotelFooter1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // With no cache and no history entry, the browser fetches the page again instead of
        // showing a stored copy.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        Response.Cache.SetAllowResponseInBrowserHistory(false);
        if (Session["UserName"] == null)
        {
            ClientScript.RegisterStartupScript(this.GetType(), "open", "<script>OpenModal('OwnerLogin.aspx?value=1','600px','320px');</script>");
        }

    }
    protected void DrpCountry_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The item's display text, not its value, is passed as the country name.
        city(DrpCountry.SelectedItem.Text);
    }

    void city(string country)
    {
        PopulateDistrict pd = new PopulateDistrict();
        pd.CountryName = country;
        DataSet ds = pd.AllCity();
        try
        {
            DrpCity.Items.Clear();
            DrpCity.DataSource = ds;
            DrpCity.DataBind();
            // The placeholder is inserted after binding so it sits at index 0 above the bound
            // cities. If binding fails, the catch leaves the placeholder as the only item.
            DrpCity.Items.Insert(0, new ListItem("--Select--", "--Select--"));

        }

        catch
        {
            DrpCity.Items.Clear();
            DrpCity.Items.Insert(0, "--Select--");
        }
        finally
        {
            ds.Dispose();
        }
    }

    protected void ImageButton_Submit_Click(object sender, ImageClickEventArgs e)
    {
        // Without a logged-in user the click does nothing and shows no message.
        if (Session["UserName"] == null) return;

        // Values are matched to the table's columns by position, and the last one is the literal
        // '0'.
        String strquery = "insert into Hot_CorporateRegn values('" + Sql(Session["UserName"].ToString()) + "','" + Sql(txt_cid.Text) + "','" + Sql(txt_cnm.Text) + "','" + Sql(DrpCountry.Text) + "','" + Sql(DrpCity.Text) + "','" + Sql(txt_contactnm.Text) + "','" + Sql(txtAddress.Text) + "','" + Sql(txtEmail.Text) + "','" + Sql(txt_contactno.Text) + "','0')";

        String strResult;

        strResult = DataClass.MySqlCommand(strquery);
        // Only the exact string "OK" counts as success. Any other result text is shown to the user
        // as is.
        if (strResult == "OK")
        {
            clear();
            lblMsg.Text = "Your corporate information successfully submitted";
        }
        else
        {
            lblMsg.Text = strResult;
        }
    }

    static string Sql(string value)
    {
        // Each single quote is doubled, so O'Brien becomes O''Brien. A null value is returned
        // unchanged.
        return value == null ? value : value.Replace("'", "''");
    }

    /// <summary>
    /// Only the text boxes are emptied, so the country and city selections stay as they were.
    /// </summary>
    void clear()
    {
        txt_cid.Text = "";
        txt_cnm.Text = "";
        txt_contactnm.Text = "";
        txt_contactno.Text = "";
        txtAddress.Text = "";
        txtEmail.Text = "";
    }
}
