<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Connection.aspx.cs" Inherits="Connection" %>
<html>
<body>
    <form runat="server">
        <h1>New Connection</h1>
        <p>Connection type <asp:RadioButtonList ID="rbttype" runat="server">
            <asp:ListItem>Residential</asp:ListItem>
            <asp:ListItem>Commercial</asp:ListItem>
            <asp:ListItem>Industrial</asp:ListItem>
        </asp:RadioButtonList></p>
        <p>Purpose <asp:TextBox ID="txtpurpose" runat="server"></asp:TextBox></p>
        <h2>Connection address</h2>
        <p>Address <asp:TextBox ID="txtcon_add" runat="server" TextMode="MultiLine"></asp:TextBox></p>
        <p>Area <asp:DropDownList ID="ddlcon_area" runat="server"></asp:DropDownList></p>
        <p>Pin code <asp:TextBox ID="txtcon_pin" runat="server"></asp:TextBox></p>
        <p>Home phone <asp:TextBox ID="txtcon_home" runat="server"></asp:TextBox></p>
        <p>Mobile <asp:TextBox ID="txtcon_mobile" runat="server"></asp:TextBox></p>
        <p>Floors <asp:TextBox ID="txtcon_flore" runat="server"></asp:TextBox></p>
        <p>Area (sq. ft.) <asp:TextBox ID="txtcon_area_sq" runat="server"></asp:TextBox></p>
        <p>Proof of identity <asp:CheckBoxList ID="ckpoi" runat="server">
            <asp:ListItem>PAN Card</asp:ListItem>
            <asp:ListItem>Voter ID</asp:ListItem>
            <asp:ListItem>Passport</asp:ListItem>
        </asp:CheckBoxList></p>
        <p>Proof of residence <asp:CheckBoxList ID="ckpor" runat="server">
            <asp:ListItem>Ration Card</asp:ListItem>
            <asp:ListItem>Rent Agreement</asp:ListItem>
            <asp:ListItem>Property Tax Bill</asp:ListItem>
        </asp:CheckBoxList></p>
        <h2>Applicant</h2>
        <p>Address <asp:TextBox ID="txtapp_add" runat="server" TextMode="MultiLine"></asp:TextBox></p>
        <p>City <asp:DropDownList ID="ddlapp_city" runat="server"></asp:DropDownList></p>
        <p>Email <asp:TextBox ID="txtapp_email" runat="server"></asp:TextBox></p>
        <p>Home phone <asp:TextBox ID="txtapp_home" runat="server"></asp:TextBox></p>
        <p>Mobile <asp:TextBox ID="txtapp_mobile" runat="server"></asp:TextBox></p>
        <p><asp:CheckBox ID="cki_agree" runat="server" Text="I agree that the details above are true" />
            <asp:Label ID="lbli_agree" runat="server" Visible="false" ForeColor="Firebrick">You must agree to apply.</asp:Label></p>
        <p><asp:Button ID="bt_submit" runat="server" Text="Submit" OnClick="bt_submit_Click" />
            <asp:Button ID="btnlgout" runat="server" Text="Logout" OnClick="btnlgout_Click" /></p>
    </form>
</body>
</html>
