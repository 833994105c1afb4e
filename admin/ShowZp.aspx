<%@ Page Language="C#" MasterPageFile="Admin.Master" AutoEventWireup="true" CodeFile="ShowZp.aspx.cs" Inherits="admin_ShowZp" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <table>
        <tr><td>姓名：</td><td><asp:Label ID="lyname" runat="server" /></td></tr>
        <tr><td>性别：</td><td><asp:Label ID="lyxb" runat="server" /></td></tr>
        <tr><td>年龄：</td><td><asp:Label ID="lynl" runat="server" /></td></tr>
        <tr><td>电话：</td><td><asp:Label ID="lydh" runat="server" /></td></tr>
        <tr><td>地址：</td><td><asp:Label ID="lydz" runat="server" /></td></tr>
        <tr><td>邮箱：</td><td><asp:Label ID="lyyx" runat="server" /></td></tr>
        <tr><td>邮编：</td><td><asp:Label ID="lyyb" runat="server" /></td></tr>
        <tr><td>QQ：</td><td><asp:Label ID="lyqq" runat="server" /></td></tr>
        <tr><td>内容：</td><td><asp:TextBox ID="lynr" runat="server" TextMode="MultiLine" Rows="10" Columns="60" ReadOnly="true" /></td></tr>
    </table>
</asp:Content>
