<%@ Page Language="C#" AutoEventWireup="true" CodeFile="FCategory.aspx.cs" Inherits="Discover_FCategory" %>
<%@ Register TagPrefix="uc" TagName="UCSearhPanel" Src="UserControls/UCSearhPanel.ascx" %>
<%@ Register TagPrefix="uc" TagName="RecentUpdateProject" Src="UserControls/RecentUpdateProject.ascx" %>
<%@ Register TagPrefix="uc" TagName="CompanyItem" Src="UserControls/CompanyItem.ascx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>发现项目</title></head>
<body>
<form runat="server">
    <uc:UCSearhPanel ID="searchPanel" runat="server" />
    <h3>最近更新</h3>
    <asp:Repeater ID="repeaterUpdate" runat="server">
        <ItemTemplate><uc:RecentUpdateProject runat="server" UpdateViewModel="<%# Container.DataItem %>" /></ItemTemplate>
    </asp:Repeater>
    <h3>合作公司</h3>
    <asp:Repeater ID="repeaterCompany" runat="server">
        <ItemTemplate><uc:CompanyItem runat="server" Company="<%# Container.DataItem %>" /></ItemTemplate>
    </asp:Repeater>
</form>
</body>
</html>
