<%@ Page Language="C#" AutoEventWireup="true" CodeFile="ConfirmationPdf.aspx.cs" Inherits="ConfirmationPdf" %>
<html>
<body>
    <form runat="server">
        <asp:MultiView ID="cpdf" runat="server">
            <asp:View ID="vwcon" runat="server">
                <h1>Connection application received</h1>
                <p>Your order number is <%= Session["ono"] %></p>
                <p><asp:Button ID="bckcon" runat="server" Text="Back" OnClick="bckcon_Click" /></p>
            </asp:View>
            <asp:View ID="vwcmp" runat="server">
                <h1>Complaint received</h1>
                <p>Your order number is <%= Session["ono"] %></p>
                <p><asp:Button ID="bckcmp" runat="server" Text="Back" OnClick="bckcmp_Click" /></p>
            </asp:View>
        </asp:MultiView>
    </form>
</body>
</html>
