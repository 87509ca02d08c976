<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Registration.aspx.cs" Inherits="Registration" %>
<html>
<body>
    <form runat="server">
        <h1>Registration</h1>
        <p>First name <asp:TextBox ID="txtfnm" runat="server"></asp:TextBox></p>
        <p>Last name <asp:TextBox ID="txtlnm" runat="server"></asp:TextBox></p>
        <p>Age <asp:TextBox ID="txtage" runat="server"></asp:TextBox></p>
        <p>Username <asp:TextBox ID="txtunm" runat="server" AutoPostBack="true" OnTextChanged="txtunm_TextChanged"></asp:TextBox>
            <asp:Label ID="lbluniqueusr" runat="server"></asp:Label>
            <asp:HiddenField ID="hfunm" runat="server" /></p>
        <p>Email <asp:TextBox ID="txtemail" runat="server" AutoPostBack="true" OnTextChanged="txtemail_TextChanged"></asp:TextBox>
            <asp:Label ID="lblemail" runat="server"></asp:Label>
            <asp:HiddenField ID="hfemail" runat="server" /></p>
        <p>Password <asp:TextBox ID="txtpass" runat="server" TextMode="Password"></asp:TextBox></p>
        <p>Confirm password <asp:TextBox ID="txtcnfpass" runat="server" TextMode="Password"></asp:TextBox>
            <asp:CompareValidator ID="cvpass" runat="server" ControlToValidate="txtcnfpass" ControlToCompare="txtpass"
                ErrorMessage="Passwords do not match" ForeColor="Firebrick"></asp:CompareValidator></p>
        <p>Address <asp:TextBox ID="txtadd" runat="server" TextMode="MultiLine"></asp:TextBox></p>
        <p>Pin code <asp:TextBox ID="txtpin" runat="server"></asp:TextBox></p>
        <p>City <asp:DropDownList ID="ddlcity" runat="server"></asp:DropDownList></p>
        <p>Contact number <asp:TextBox ID="txtcno" runat="server"></asp:TextBox></p>
        <p><asp:Button ID="btnSubmit" runat="server" Text="Submit" OnClick="btnSubmit_Click" />
            <asp:Button ID="btncncl" runat="server" Text="Cancel" OnClick="btncncl_Click" CausesValidation="false" /></p>
        <p><asp:Label ID="ldlsuccess" runat="server"></asp:Label></p>
    </form>
</body>
</html>
