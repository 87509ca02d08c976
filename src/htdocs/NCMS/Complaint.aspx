<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Complaint.aspx.cs" Inherits="Complaint" %>
<html>
<body>
    <form runat="server">
        <h1>Complaint</h1>
        <p>Category <asp:DropDownList ID="ddlcmp_cat" runat="server">
            <asp:ListItem>No Supply</asp:ListItem>
            <asp:ListItem>Faulty Meter</asp:ListItem>
            <asp:ListItem>Billing</asp:ListItem>
            <asp:ListItem>Other</asp:ListItem>
        </asp:DropDownList></p>
        <p>Description <asp:TextBox ID="txtcmp_des" runat="server" TextMode="MultiLine"></asp:TextBox></p>
        <h2>Complaint address</h2>
        <p>Address <asp:TextBox ID="txtcmp_add" runat="server" TextMode="MultiLine"></asp:TextBox></p>
        <p>Area <asp:DropDownList ID="ddlcmp_area" runat="server"></asp:DropDownList></p>
        <p>Pin code <asp:TextBox ID="txtcmp_pin" runat="server"></asp:TextBox></p>
        <p>Home phone <asp:TextBox ID="txtcmp_home" runat="server"></asp:TextBox></p>
        <p>Mobile <asp:TextBox ID="txtcmp_mobile" runat="server"></asp:TextBox></p>
        <h2>Applicant</h2>
        <p>Address <asp:TextBox ID="txtapp_add" runat="server" TextMode="MultiLine"></asp:TextBox></p>
        <p>City <asp:DropDownList ID="ddlapp_city" runat="server"></asp:DropDownList></p>
        <p>Email <asp:TextBox ID="txtapp_email" runat="server"></asp:TextBox></p>
        <p>Home phone <asp:TextBox ID="txtapp_home" runat="server"></asp:TextBox></p>
        <p>Mobile <asp:TextBox ID="txtapp_mobile" runat="server"></asp:TextBox></p>
        <p><asp:Button ID="btsubmit" runat="server" Text="Submit" OnClick="btsubmit_Click" />
            <asp:Button ID="btnlgout" runat="server" Text="Logout" OnClick="btnlgout_Click" /></p>
    </form>
</body>
</html>
