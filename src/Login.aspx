<%@ Page Language="C#" %>
<script runat="server">
    protected void Entrar_Click(object sender, EventArgs e)
    {
        if (FormsAuthentication.Authenticate(Usuario.Text, Senha.Text)) FormsAuthentication.RedirectFromLoginPage(Usuario.Text, false);
        else Mensagem.Text = "Usuário ou senha inválidos.";
    }
</script>
<html>
<body>
    <form id="form1" runat="server">
        <p>Usuário: <asp:TextBox ID="Usuario" runat="server" /></p>
        <p>Senha: <asp:TextBox ID="Senha" TextMode="Password" runat="server" /></p>
        <p><asp:Button ID="Entrar" Text="Entrar" OnClick="Entrar_Click" runat="server" /> <asp:Label ID="Mensagem" runat="server" /></p>
    </form>
</body>
</html>
