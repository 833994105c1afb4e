<%@ Page Language="C#" MasterPageFile="Admin.Master" AutoEventWireup="true" CodeFile="NewsList.aspx.cs" Inherits="admin_NewsList" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:GridView ID="GridView1" runat="server" DataSourceID="ObjectDataSource1" DataKeyNames="Id" AutoGenerateColumns="False" OnRowDataBound="GridView1_RowDataBound">
        <Columns>
            <asp:TemplateField>
                <HeaderTemplate><asp:CheckBox ID="CheckBox1" runat="server" /></HeaderTemplate>
                <ItemTemplate><asp:CheckBox ID="CheckBox2" runat="server" /></ItemTemplate>
            </asp:TemplateField>
            <asp:HyperLinkField DataTextField="NewsTitle" HeaderText="标题" DataNavigateUrlFields="Id" DataNavigateUrlFormatString="../Showxiaobao.aspx?id={0}" />
            <asp:BoundField DataField="NewsTime" HeaderText="时间" />
        </Columns>
    </asp:GridView>
    <asp:Button ID="Button1" runat="server" Text="删除选中" OnClick="Button1_Click" />
    <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" TypeName="BLL.Tb_newsBLL" SelectMethod="SelectAllTYPE">
        <SelectParameters><asp:QueryStringParameter Name="newsType" QueryStringField="id" Type="Int32" /></SelectParameters>
    </asp:ObjectDataSource>
</asp:Content>
