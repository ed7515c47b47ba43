<%@ Page Language="C#" Inherits="Visitor_auditionbuilder" %>
<form runat="server">
<asp:TextBox ID="txtEmail" runat="server" />
<asp:Button ID="btnLogin" runat="server" Text="Sign in" OnClick="btnLogin_Click" />
<asp:Label ID="lblMessage" runat="server" />
</form>
