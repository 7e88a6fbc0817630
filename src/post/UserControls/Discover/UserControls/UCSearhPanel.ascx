<%@ Control Language="C#" AutoEventWireup="true" CodeFile="UCSearhPanel.ascx.cs" Inherits="Discover_UserControls_UCSearhPanel" %>
<h3>热门城市</h3>
<asp:Repeater ID="repeaterCity" runat="server">
    <ItemTemplate><span><%# Eval("CityName") %>(<%# Eval("ProjectCount") %>)</span></ItemTemplate>
</asp:Repeater>
<h3>项目分类</h3>
<asp:Repeater ID="repeaterCategory" runat="server" OnItemDataBound="repeaterCategory_ItemDataBound">
    <ItemTemplate><div><asp:PlaceHolder ID="ph1" runat="server" /></div></ItemTemplate>
</asp:Repeater>
搜索项目：<asp:TextBox ID="txtSearchProjectName" runat="server" AutoPostBack="true" OnTextChanged="txtSearchProjectName_TextChanged" />
