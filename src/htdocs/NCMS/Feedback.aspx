<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Feedback.aspx.cs" Inherits="Feedback" %>
<html>
<body>
    <form runat="server">
        <h1>Feedback</h1>
        <p>Name <asp:TextBox ID="txtnm" runat="server"></asp:TextBox></p>
        <p>Email <asp:TextBox ID="txtemail" runat="server"></asp:TextBox></p>
        <p>Comment <asp:TextBox ID="txtcmt" runat="server" TextMode="MultiLine"></asp:TextBox></p>
        <p><asp:Button ID="btnsubmit" runat="server" Text="Submit" OnClick="btnsubmit_Click" />
            <asp:Button ID="btncncl" runat="server" Text="Cancel" OnClick="btncncl_Click" /></p>
        <p><asp:Label ID="lblsuccess" runat="server"></asp:Label></p>
    </form>
</body>
</html>
