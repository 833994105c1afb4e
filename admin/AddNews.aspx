<%@ Page Language="C#" MasterPageFile="Admin.Master" AutoEventWireup="true" CodeFile="AddNews.aspx.cs" Inherits="admin_AddNews" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    标题：<asp:TextBox ID="newtitle" runat="server" /><br />
    内容：<asp:TextBox ID="TextBox1" runat="server" TextMode="MultiLine" Rows="15" Columns="80" /><br />
    <asp:Button ID="Button1" runat="server" Text="添加" OnClick="Button1_Click" />
    <asp:Label ID="Label1" runat="server" />
</asp:Content>
