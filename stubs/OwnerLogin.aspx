<%-- Stand-in for the owner sign-in service: keeps the posted user name in the session. --%>
<%@ Page Language="C#" %>
<% if (Request.HttpMethod == "POST") Session["UserName"] = Request.Form["UserName"]; %>
<form method="post">User name <input name="UserName"><input type="submit"></form>
