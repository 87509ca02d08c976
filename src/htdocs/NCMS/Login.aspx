<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Login.aspx.cs" Inherits="Login" %>
<html>
<body>
    <form runat="server">
        <h1><asp:Label ID="lbluser" runat="server"></asp:Label></h1>
        <p>
            <a href="Connection.aspx">New Connection</a> |
            <a href="Complaint.aspx">Complaint</a> |
            <a href="Status.aspx">Status</a>
        </p>
        <p><asp:Button ID="Button1" runat="server" Text="Logout" OnClick="Button1_Click" /></p>
    </form>
</body>
</html>
