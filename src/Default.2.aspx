<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.2.aspx.cs" Inherits="WebApplication1.WebForm1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="Label1" runat="server" OnPreRender="Label1_PreRender"></asp:Label>
        <br />
        <asp:Image ID="Image1" runat="server" ImageUrl="AWS_Logo_Morgan.jpg" />
    </form>
</body>
</html>
