<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Left.aspx.cs" Inherits="admin_Left" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>菜单</title>
    <base target="_top" />
</head>
<body>
    <form id="form1" runat="server">
    <ul>
        <li><a href="AddNews.aspx">添加学校新闻</a></li>
        <li><a href="NewsList.aspx?id=1">学校新闻列表</a></li>
        <asp:Repeater ID="Repeater1" runat="server" DataSourceID="ObjectDataSource1">
            <ItemTemplate>
                <li><a href='AddNewsAll.aspx?id=<%# Eval("Id") %>'>添加<%# Eval("Xwtype") %></a></li>
                <li><a href='NewsList.aspx?id=<%# Eval("Id") %>'><%# Eval("Xwtype") %>列表</a></li>
            </ItemTemplate>
        </asp:Repeater>
        <asp:Repeater ID="Repeater2" runat="server" DataSourceID="ObjectDataSource2">
            <ItemTemplate>
                <li><a href='AddXia.aspx?id=<%# Eval("Id") %>'>添加<%# Eval("CpType") %></a></li>
                <li><a href='XiaList.aspx?id=<%# Eval("Id") %>'><%# Eval("CpType") %>列表</a></li>
            </ItemTemplate>
        </asp:Repeater>
        <li><a href="CpList.aspx">下载列表</a></li>
        <li><a href="HuDongList.aspx">互动列表</a></li>
        <li><a href="LyList.aspx">留言列表</a></li>
        <li><a href="ZpList.aspx">招聘列表</a></li>
        <li><a href="ZsjmList.aspx">招生报名列表</a></li>
    </ul>
    <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" TypeName="BLL.Tb_xwtypeBLL" SelectMethod="SQL_SELECT_ALLNOTS" />
    <asp:ObjectDataSource ID="ObjectDataSource2" runat="server" TypeName="BLL.XiatypeBLL" SelectMethod="SelectAll" />
    </form>
</body>
</html>
