<%@ Page Language="C#" MasterPageFile="~/MasterPages/Site.Master" Inherits="VBP_WebUI.Pages.Documents" %>
<asp:Content ContentPlaceHolderID="MC" runat="server">
    <asp:PlaceHolder ID="m_conHead" runat="server" />
    <vbp:VBPSecurityControl ID="m_se" runat="server" />
    <vbp:VbpCustomControlNavigator ID="m" runat="server">
        <vbp:UCBaseControl ID="ListControl" runat="server" />
        <vbp:UCBaseControl ID="FormControl" runat="server" />
        <vbp:UCBaseControl ID="WorkflowControl" runat="server" />
        <vbp:UCBaseControl ID="WelcomeControl" runat="server" />
    </vbp:VbpCustomControlNavigator>
</asp:Content>
