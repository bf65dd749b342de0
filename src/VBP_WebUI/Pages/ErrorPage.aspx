<%@ Page Language="C#" MasterPageFile="~/MasterPages/Site.Master" Inherits="VBP_WebUI.Pages.ErrorPage" %>
<asp:Content ContentPlaceHolderID="MC" runat="server">
    <asp:PlaceHolder ID="Content" runat="server" />
</asp:Content>
