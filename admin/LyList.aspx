<%@ Page Language="C#" MasterPageFile="Admin.Master" AutoEventWireup="true" CodeFile="LyList.aspx.cs" Inherits="admin_LyList" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:GridView ID="GridView1" runat="server" DataSourceID="ObjectDataSource1" DataKeyNames="Id" AutoGenerateColumns="False" OnRowDataBound="GridView1_RowDataBound">
        <Columns>
            <asp:TemplateField>
                <HeaderTemplate><asp:CheckBox ID="CheckBox1" runat="server" /></HeaderTemplate>
                <ItemTemplate><asp:CheckBox ID="CheckBox2" runat="server" /></ItemTemplate>
            </asp:TemplateField>
            <asp:HyperLinkField DataTextField="LyName" HeaderText="姓名" DataNavigateUrlFields="Id" DataNavigateUrlFormatString="ShowLy.aspx?id={0}" />
            <asp:BoundField DataField="Lydh" HeaderText="电话" />
        </Columns>
    </asp:GridView>
    <asp:Button ID="Button1" runat="server" Text="删除选中" OnClick="Button1_Click" />
    <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" TypeName="BLL.Tb_lyBLL" SelectMethod="SelectAll">
        <SelectParameters><asp:Parameter Name="lyid" Type="Int32" DefaultValue="1" /></SelectParameters>
    </asp:ObjectDataSource>
</asp:Content>
