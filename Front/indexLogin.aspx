<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="indexLogin.aspx.cs" Inherits="indexLogin" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>会员登录</title>
</head>
<body>
    <form id="form1" runat="server">
    <table>
        <tr><td>用户名：</td><td><asp:TextBox ID="TextBox1" runat="server" /></td></tr>
        <tr><td>密码：</td><td><asp:TextBox ID="TextBox2" runat="server" TextMode="Password" /></td></tr>
        <tr><td colspan="2"><asp:Button ID="Button1" runat="server" Text="登录" OnClick="Button1_Click" /></td></tr>
    </table>
    <asp:Label ID="Label1" runat="server" />
    </form>
</body>
</html>
