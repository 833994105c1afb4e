<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Title="首页" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>欢迎访问学校网站</h2>
</asp:Content>
