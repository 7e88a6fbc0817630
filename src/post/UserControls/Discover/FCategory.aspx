<%@ Page Language="C#" AutoEventWireup="true" CodeFile="FCategory.aspx.cs" Inherits="Discover_FCategory" %>
<%@ Register TagPrefix="uc" TagName="UCSearhPanel" Src="UserControls/UCSearhPanel.ascx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>发现项目</title></head>
<body>
<form runat="server">
    <uc:UCSearhPanel ID="searchPanel" runat="server" />
</form>
</body>
</html>
