/*
 * Declares three empty UserControl subclasses in the ASP namespace, with no members or behavior of
 * their own.
 */
namespace ASP
{
    public class usercontrol_hotelbanner_owner_ascx : System.Web.UI.UserControl { }
    public class usercontrol_ownercontrolpanel_ascx : System.Web.UI.UserControl { }
    public class usercontrol_hotelfooter_ascx : System.Web.UI.UserControl { }
}
