<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Forget password.aspx.cs" Inherits="Forget_password" %>
<html>
<body>
    <form runat="server">
        <h1>Forgot password</h1>
        <p>Username <asp:TextBox ID="txtunm" runat="server"></asp:TextBox></p>
        <p>Email <asp:TextBox ID="txtemail" runat="server"></asp:TextBox></p>
        <p>New password <asp:TextBox ID="txtnewpass" runat="server" TextMode="Password"></asp:TextBox></p>
        <p><asp:Button ID="btnsubmit" runat="server" Text="Set password" OnClick="btnsubmit_Click" /></p>
        <p><asp:Label ID="lblmsg" runat="server"></asp:Label></p>
        <p><a href="Home.aspx">Home</a></p>
    </form>
</body>
</html>
