<%@ Control Language="C#" AutoEventWireup="true" CodeFile="RecentUpdateProject.ascx.cs" Inherits="Discover_UserControls_RecentUpdateProject" %>
<div>
    <asp:Image ID="imgProjectPhoto" runat="server" />
    <asp:HyperLink ID="hylProjectName" runat="server" />
    <asp:Label ID="lblUpdateProjectCategoryDesc" runat="server" /> <asp:Label ID="lblUpdateProjectAddr" runat="server" />
    更新 #<asp:Label ID="lblUpdateID" runat="server" /> <asp:HyperLink ID="hylUpdateTitle" runat="server" />
    <asp:Panel ID="publicUpdate" runat="server"><asp:Label ID="lblUpdateContent" runat="server" /> <asp:HyperLink ID="hylReadMore" runat="server" /></asp:Panel>
    <asp:Panel ID="onlybacker" runat="server">此更新仅对支持者可见，<asp:HyperLink ID="hylBeginBack" runat="server" />支持这个项目吧！</asp:Panel>
</div>
