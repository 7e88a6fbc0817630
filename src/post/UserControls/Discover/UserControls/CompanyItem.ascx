<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CompanyItem.ascx.cs" Inherits="Discover_UserControls_CompanyItem" %>
<img src="<%: Company.SquareLogoPhoto %>" alt="" />
