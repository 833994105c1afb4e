<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Login.aspx.cs" Inherits="admin_Login" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>后台登录</title>
</head>
<body>
    <form id="form1" runat="server">
    <table>
        <tr><td>用户名：</td><td><asp:TextBox ID="TextBox1" runat="server" /></td></tr>
        <tr><td>密码：</td><td><asp:TextBox ID="TextBox2" runat="server" TextMode="Password" /></td></tr>
        <tr>
            <td colspan="2">
                <asp:ImageButton ID="ImageButton1" runat="server" AlternateText="登录" ImageUrl="data:image/gif;base64,R0lGODlhAQABAAAAACw=" OnClick="ImageButton1_Click" />
                <asp:ImageButton ID="ImageButton2" runat="server" AlternateText="重置" ImageUrl="data:image/gif;base64,R0lGODlhAQABAAAAACw=" OnClick="ImageButton2_Click" />
            </td>
        </tr>
    </table>
    <asp:Label ID="Label1" runat="server" />
    </form>
</body>
</html>
