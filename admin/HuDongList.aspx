<%@ Page Language="C#" MasterPageFile="Admin.Master" AutoEventWireup="true" CodeFile="HuDongList.aspx.cs" Inherits="admin_HuDongList" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:GridView ID="GridView1" runat="server" DataSourceID="ObjectDataSource1" DataKeyNames="Id" AutoGenerateColumns="False" OnRowDataBound="GridView1_RowDataBound">
        <Columns>
            <asp:TemplateField>
                <HeaderTemplate><asp:CheckBox ID="CheckBox1" runat="server" /></HeaderTemplate>
                <ItemTemplate><asp:CheckBox ID="CheckBox2" runat="server" /></ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="Timu" HeaderText="题目" />
            <asp:BoundField DataField="Xingming" HeaderText="姓名" />
            <asp:BoundField DataField="Banji" HeaderText="班级" />
            <asp:BoundField DataField="Shijian" HeaderText="时间" />
        </Columns>
    </asp:GridView>
    <asp:Button ID="Button1" runat="server" Text="删除选中" OnClick="Button1_Click" />
    <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" TypeName="BLL.HudongBLL" SelectMethod="SelectAll"></asp:ObjectDataSource>
</asp:Content>
