<%@ Page Language="C#" Inherits="CorporateRegn" %>
<%@ Register TagPrefix="uc" Namespace="ASP" Assembly="Hotel" %>
<script>function OpenModal(url, width, height) { window.open(url, '', 'width=' + width + ',height=' + height); }</script>
<form id="form1" runat="server">
<uc:usercontrol_hotelbanner_owner_ascx ID="HotelBanner_owner1" runat="server"/>
<uc:usercontrol_ownercontrolpanel_ascx ID="OwnerControlPanel1" runat="server"/>
Corporate Id <asp:TextBox ID="txt_cid" runat="server"/><br>
Company <asp:TextBox ID="txt_cnm" runat="server"/><br>
Country <asp:DropDownList ID="DrpCountry" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DrpCountry_SelectedIndexChanged">
<asp:ListItem>--Select--</asp:ListItem><asp:ListItem>India</asp:ListItem><asp:ListItem>Nepal</asp:ListItem>
</asp:DropDownList><br>
City <asp:DropDownList ID="DrpCity" runat="server" DataTextField="City"/><br>
Contact Name <asp:TextBox ID="txt_contactnm" runat="server"/><br>
Address <asp:TextBox ID="txtAddress" runat="server"/><br>
Email <asp:TextBox ID="txtEmail" runat="server"/><br>
Contact No <asp:TextBox ID="txt_contactno" runat="server"/><br>
<asp:ImageButton ID="ImageButton_Submit" runat="server" AlternateText="Submit" OnClick="ImageButton_Submit_Click"/>
<asp:Label ID="lblMsg" runat="server"/>
<uc:usercontrol_hotelfooter_ascx ID="HotelFooter1" runat="server"/>
</form>
