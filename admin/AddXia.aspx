<%@ Page Language="C#" MasterPageFile="Admin.Master" AutoEventWireup="true" CodeFile="AddXia.aspx.cs" Inherits="admin_AddXia" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    标题：<asp:TextBox ID="TextBox1" runat="server" /><br />
    文件（.doc）：<asp:FileUpload ID="FileUpload1" runat="server" /><br />
    <asp:Button ID="Button1" runat="server" Text="添加" OnClick="Button1_Click" />
    <asp:Label ID="Label1" runat="server" />
</asp:Content>
