<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Regsuccess.aspx.cs" Inherits="Regsuccess" %>
<html>
<body>
    <form runat="server">
        <h1><asp:Label ID="lblreg" runat="server"></asp:Label></h1>
        <p><a href="Home.aspx">Home</a></p>
    </form>
</body>
</html>
