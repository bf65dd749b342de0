<%@ Page Language="C#" MasterPageFile="~/MasterPages/SafeHeaderSite.master" Inherits="VBP_WebUI.Pages.RelationElement" %>
<asp:Content ContentPlaceHolderID="MC" runat="server">
    <asp:PlaceHolder ID="m_conHead" runat="server" />
    <vbp:VBPSecurityControl ID="m_se" runat="server" />
    <vbp:VbpCustomControlNavigator ID="m" runat="server">
        <vbp:UCBaseControl ID="ListControl" runat="server" />
        <vbp:UCBaseControl ID="FormControl" runat="server" />
        <vbp:UCBaseControl ID="WorkflowControl" runat="server" />
        <vbp:UCBaseControl ID="WelcomeControl" runat="server" />
    </vbp:VbpCustomControlNavigator>
    <div id="ActionPanel" runat="server">
        <vbp:RelationChangeAcceptButton ID="m_btnOk" runat="server" Text="OK" />
        <vbp:RelationChangeCancelButton ID="m_btnCancel" runat="server" Text="Cancel" />
    </div>
</asp:Content>
