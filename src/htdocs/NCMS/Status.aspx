<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Status.aspx.cs" Inherits="Status" %>
<html>
<body>
    <form runat="server">
        <h1>Status</h1>
        <asp:RadioButtonList ID="RadioButtonList1" runat="server">
            <asp:ListItem Selected="True">Connection</asp:ListItem>
            <asp:ListItem>Complaint</asp:ListItem>
        </asp:RadioButtonList>
        <p>Order number <asp:TextBox ID="txtonostatus" runat="server"></asp:TextBox></p>
        <p>Username <asp:TextBox ID="txtunmstatus" runat="server"></asp:TextBox></p>
        <p><asp:Button ID="btnstatus" runat="server" Text="Check" OnClick="btnstatus_Click" /></p>
        <p><asp:Label ID="Label4" runat="server"></asp:Label></p>
        <asp:GridView ID="gdstatuscon" runat="server"></asp:GridView>
        <asp:GridView ID="gdstatuscmp" runat="server"></asp:GridView>
    </form>
</body>
</html>
