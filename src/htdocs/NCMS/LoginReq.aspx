<%@ Page Language="C#" AutoEventWireup="true" CodeFile="LoginReq.aspx.cs" Inherits="LoginReq" %>
<html>
<body>
    <form runat="server">
        <asp:MultiView ID="mvloginreq" runat="server">
            <asp:View ID="vwcon" runat="server">
                <h1>Log in to apply for a connection</h1>
                <p>Username <asp:TextBox ID="txtunm" runat="server"></asp:TextBox></p>
                <p>Password <asp:TextBox ID="txtpass" runat="server" TextMode="Password"></asp:TextBox></p>
                <p><asp:Button ID="btnlogin" runat="server" Text="Login" OnClick="btnlogin_Click" /></p>
                <p><asp:Label ID="lbllogin" runat="server" Visible="false"></asp:Label></p>
                <p><asp:LinkButton ID="fgotpasscon" runat="server" OnClick="fgotpasscon_Click">Forgot password?</asp:LinkButton></p>
            </asp:View>
            <asp:View ID="vwcmp" runat="server">
                <h1>Employee login to file a complaint</h1>
                <p>Username <asp:TextBox ID="txtunm2" runat="server"></asp:TextBox></p>
                <p>Password <asp:TextBox ID="txtpass2" runat="server" TextMode="Password"></asp:TextBox></p>
                <p><asp:Button ID="btnlogin2" runat="server" Text="Login" OnClick="btnlogin2_Click" /></p>
                <p><asp:Label ID="lbllogin2" runat="server" Visible="false"></asp:Label></p>
                <p><asp:LinkButton ID="fgotpasscmp" runat="server" OnClick="fgotpasscmp_Click">Forgot password?</asp:LinkButton></p>
            </asp:View>
        </asp:MultiView>
    </form>
</body>
</html>
