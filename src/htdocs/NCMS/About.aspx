<%@ Page Language="C#" AutoEventWireup="true" CodeFile="About.aspx.cs" Inherits="About" %>
<html>
<body>
    <form runat="server">
        <h1>About NCMS</h1>
        <p>NCMS lets you apply for a new connection, file a complaint, and check the status of either
            with its order number. Register once, then log in to apply.</p>
        <p><a href="Home.aspx">Home</a></p>
    </form>
</body>
</html>
