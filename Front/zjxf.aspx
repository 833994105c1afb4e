<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Title="联系我们" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Repeater ID="Repeater1" runat="server" DataSourceID="ObjectDataSource1">
        <ItemTemplate><p><%# Eval("LxwmName") %></p></ItemTemplate>
    </asp:Repeater>
    <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" TypeName="BLL.Tb_lxwmBLL" SelectMethod="SelectAll" />
</asp:Content>
