<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Showxiaobao.aspx.cs" Inherits="Showxiaobao" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>校报</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="Label1" runat="server" />
    </form>
</body>
</html>
