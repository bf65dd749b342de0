<%@ Page Language="C#" MasterPageFile="~/MasterPages/Site.Master" Inherits="VBP_WebUI.Pages.Welcome" %>
<asp:Content ContentPlaceHolderID="MC" runat="server">
    <asp:PlaceHolder ID="m_conHead" runat="server" />
</asp:Content>
