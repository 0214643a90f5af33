<%@ Page Language="C#" %>
<%-- Sign-in stand-in for the main application's login page: checks the one user in web.config. --%>
<script runat="server">
void LogIn_Click(object sender, EventArgs e)
{
   if (FormsAuthentication.Authenticate(UserName.Text, Password.Text))
      FormsAuthentication.RedirectFromLoginPage(UserName.Text, false);
}
</script>
<form runat="server"><asp:TextBox ID="UserName" runat="server"/><asp:TextBox ID="Password" TextMode="Password" runat="server"/><asp:Button ID="LogIn" Text="Sign in" OnClick="LogIn_Click" runat="server"/></form>
