<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Home.aspx.cs" Inherits="Home" %>
<html>
<body>
    <form runat="server">
        <h1>NCMS</h1>
        <p>
            <a href="Registration.aspx">Registration</a> |
            <a href="Connection.aspx">New Connection</a> |
            <a href="Complaint.aspx">Complaint</a> |
            <a href="Status.aspx">Status</a> |
            <a href="Feedback.aspx">Feedback</a> |
            <a href="About.aspx">About</a>
        </p>
        <h2>Login</h2>
        <p>Username <asp:TextBox ID="txtunm" runat="server"></asp:TextBox></p>
        <p>Password <asp:TextBox ID="txtpass" runat="server" TextMode="Password"></asp:TextBox></p>
        <p><asp:Button ID="btnlogin" runat="server" Text="Login" OnClick="btnlogin_Click" /></p>
        <p><asp:Label ID="lbllogin" runat="server" Visible="false"></asp:Label></p>
        <p><asp:LinkButton ID="fgotpass" runat="server" OnClick="fgotpass_Click">Forgot password?</asp:LinkButton></p>
    </form>
</body>
</html>
