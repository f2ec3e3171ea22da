<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="default.aspx.cs" Inherits="WebApplication1.healthcheck" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
</head>
<body id="pagebody" runat="server" OnPreRender="PageBody_PreRender">
    <form id="form1" runat="server">
        <asp:Label ID="Label1" runat="server" OnPreRender="Label1_PreRender"></asp:Label>
        <br />
        <asp:DropDownList ID="DropDownList1" runat="server" OnPreRender="DropDownList1_PreRender">
            <asp:ListItem Value="200">Healthy</asp:ListItem>
            <asp:ListItem Value="500">Unhealthy</asp:ListItem>
        </asp:DropDownList>
        <asp:Button ID="Button1" runat="server" Text="Submit Unit Health" OnClick="Button1_Click" />
        <br />
        <br />
        <asp:Image ID="Image1" runat="server" ImageUrl="~/Health.png" />
    </form>
</body>
</html>
