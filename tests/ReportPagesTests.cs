/*
 * Runs end-to-end HTTP checks against a live local site, using a fresh HttpClient and cookie jar
 * for each call to Client. SignIn fetches the login form for a return page, echoes its hidden
 * fields with the user and password, and posts it back. SignedInPage then asserts that the post
 * ended on the requested page and returns that page's HTML-decoded text. The tests look for, or
 * rule out, text that the report pages print from the database, and check that an anonymous
 * request is redirected to login carrying none of the report.
 */
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

// Speaks HTTP to the site that ./start.sh runs, over the rows of data.sql.
public class ReportPagesTests
{
    private const string Site = "http://127.0.0.1:8080/";

    /// <summary>
    /// Passing false lets a test see the 302 itself instead of the login page it leads to. The
    /// cookie container carries the forms-auth cookie from the login post to the redirected page
    /// request.
    /// </summary>
    private static HttpClient Client(bool followRedirects = true)
    {
        return new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = followRedirects }) { BaseAddress = new Uri(Site) };
    }

    // Posts the login form of Login.aspx?ReturnUrl=<page>, with its hidden fields, and returns the answer.
    private static async Task<HttpResponseMessage> SignIn(HttpClient client, string page, string password)
    {
        // The leading slash is added and the whole path is escaped, so a query such as
        // ParamAno=2026&ParamMes=3 travels inside the one ReturnUrl value instead of becoming
        // extra login parameters.
        string login = "Login.aspx?ReturnUrl=" + Uri.EscapeDataString("/" + page);
        string form = await client.GetStringAsync(login);
        // The pattern needs the attributes in the order type, name, id, value, so a hidden field
        // written in any other order is missed and not posted. Values are HTML-decoded because
        // FormUrlEncodedContent re-encodes them. ToDictionary throws if two fields share a name.
        var fields = Regex.Matches(form, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\"")
            .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
        fields["Usuario"] = "secretaria";
        fields["Senha"] = password;
        // Sending the submit button's name and value is how WebForms knows which button caused the
        // postback, so its click handler runs.
        fields["Entrar"] = "Entrar";
        // Posting to the same URL keeps ReturnUrl, which the server uses to redirect after a
        // successful login.
        return await client.PostAsync(login, new FormUrlEncodedContent(fields));
    }

    private static async Task<string> SignedInPage(string page)
    {
        HttpResponseMessage response = await SignIn(Client(), page, "castelo");
        // A failed login also answers OK, by staying on Login.aspx, so only the final request URI
        // proves that sign-in returned to the page.
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.EndsWith("/" + page, response.RequestMessage.RequestUri.PathAndQuery);
        // Decoding turns entities back into characters, so accented text such as março matches
        // whether the server wrote it raw or encoded.
        return WebUtility.HtmlDecode(await response.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task RelLancamentosShowsTheMonthsEntriesTheChurchCostCentresAndTheCategoriesOfBririvikAM()
    {
        // March 2026 is chosen, so the April entry must be filtered out while the month's entries
        // show.
        string page = await SignedInPage("RelLancamentos.aspx?ParamAno=2026&ParamMes=3");
        Assert.Contains("Oferta de março", page);
        Assert.Contains("Conta de luz de março", page);
        Assert.DoesNotContain("Oferta de abril", page);
        Assert.Contains("Igreja Castelo Forte", page);
        Assert.Contains("Centro Manutenção", page);
        Assert.Contains("Categoria só no AM", page);
    }

    [Fact]
    public async Task ANonNumericParameterStillRendersTheReportWithNoEntries()
    {
        string page = await SignedInPage("RelLancamentos.aspx?ParamAno=abc&ParamMes=3");
        // The caption proves the report's table was written even though the non-numeric year
        // matched no entry.
        Assert.Contains("<caption>RelLancamentos</caption>", page);
        Assert.DoesNotContain("Oferta de", page);
    }

    [Fact]
    public async Task ARequestThatHasNotSignedInIsSentToLoginWithNoneOfTheReport()
    {
        // Redirects are off, so the 302 and its Location header stay visible. The body is then
        // checked to hold no report text.
        HttpResponseMessage response = await Client(false).GetAsync("RelLancamentos.aspx?ParamAno=2026&ParamMes=3");
        Assert.Equal(HttpStatusCode.Found, response.StatusCode);
        Assert.StartsWith("/Login.aspx?ReturnUrl=", response.Headers.Location.OriginalString);
        string body = WebUtility.HtmlDecode(await response.Content.ReadAsStringAsync());
        Assert.DoesNotContain("Oferta de março", body);
        Assert.DoesNotContain("Igreja Castelo Forte", body);
    }

    [Fact]
    public async Task AWrongPasswordStaysOnLoginWithItsMessageAndTheRightOneReturnsToThePage()
    {
        HttpClient client = Client();
        HttpResponseMessage wrong = await SignIn(client, "RelLancamentos.aspx?ParamAno=2026&ParamMes=3", "errada");
        Assert.StartsWith("/Login.aspx", wrong.RequestMessage.RequestUri.PathAndQuery);
        Assert.Contains("Usuário ou senha inválidos.", WebUtility.HtmlDecode(await wrong.Content.ReadAsStringAsync()));
        // The same client fetches a fresh login form, so the second post carries new hidden
        // fields. The exact path and query must survive the round trip through ReturnUrl.
        HttpResponseMessage right = await SignIn(client, "RelLancamentos.aspx?ParamAno=2026&ParamMes=3", "castelo");
        Assert.Equal("/RelLancamentos.aspx?ParamAno=2026&ParamMes=3", right.RequestMessage.RequestUri.PathAndQuery);
        Assert.Contains("Oferta de março", WebUtility.HtmlDecode(await right.Content.ReadAsStringAsync()));
    }

    // Signed in, each page shows a value that only its own report's queries read, and not a row that its
    // parameters or its conditions leave out.
    [Theory]
    [InlineData("CartaoDizimistaHTML.aspx", "<td>Ana Souza</td>", null)]
    [InlineData("RelCaixaDiario.aspx", "<td>450[.,]00</td>", null)]
    [InlineData("RelContas.aspx", "<td>Banco do Povo</td>", null)]
    [InlineData("RelContasaPagar.aspx", "<td>Centro Manutenção</td><td>500[.,]00</td>", "Conta de luz de março")]
    [InlineData("RelContasaReceber.aspx", "Doação a receber.*<td>250[.,]00</td></tr></table>", "Oferta de março")]
    [InlineData("RelControleDizimista.aspx?ParamIDMembro=1", "<td>Dízimo de Ana</td>", "Dízimo de Bruno")]
    [InlineData("RelControleDizimistaOfertantes.aspx", "<td>Bruno Lima</td><td>Célula Vitória</td><td>300[.,]00</td>", null)]
    [InlineData("RelEntradaMembros.aspx", "<td>Bruno Lima</td>", null)]
    [InlineData("RelGrupoCategoria.aspx", "<td>Grupo Despesas</td><td>Energia</td>", null)]
    [InlineData("RelMovContaMensal.aspx?ParamAno=2026&ParamMes=3", "<td>200[.,]00</td>.*<td>450[.,]00</td><td>80[.,]00</td><td>370[.,]00</td>", "Dízimo de Ana")]
    [InlineData("RelSinteticosGrupo.aspx", "<td>Grupo Despesas</td><td>0[.,]00</td><td>580[.,]00</td>", null)]
    [InlineData("RelEscEstadual.aspx", "<td>2026</td><td>3</td><td>450[.,]00</td><td>80[.,]00</td>.*<td>2</td><td>500[.,]00</td>", null)]
    [InlineData("CartaoDizimoFrente.aspx", "<td>Ana Souza</td><td>Célula Esperança</td>", null)]
    [InlineData("MovAnualCentroCusto.aspx", "<td>2026</td><td>Centro Missões</td><td>999[.,]00</td>", null)]
    [InlineData("RelCentroCusto.aspx", "<td>Centro Missões</td>", null)]
    [InlineData("capaEnvelope.aspx", "<td>Ana Souza</td><td>Rua das Flores, 10</td>", null)]
    [InlineData("RelCorrentistas.aspx", "<td>Carlos Tesoureiro</td><td>Conta Movimento</td>", null)]
    [InlineData("RelMovMensalCentroCusto.aspx?ParamAno=2026&ParamMes=3", "<td>Conta Movimento</td><td>Banco do Povo</td><td>270[.,]00</td>", "Oferta de abril")]
    [InlineData("RelMovConta.aspx", "<caption>Dados Lançamento</caption>.*<td>2026</td><td>5</td><td>-250[.,]00</td>", null)]
    [InlineData("CartaoDizimoVerso.aspx", "<td>Ana Souza</td><td>2026</td><td>2</td><td>200[.,]00</td>", null)]
    [InlineData("RelContabil.aspx?ParamIgreja=Sede&ParamAno=2026&ParamMes=3", "ParamIgreja: Sede.*<td>Dízimos</td><td>450[.,]00</td>", null)]
    [InlineData("ReciboEntrada.aspx?ParamIDLancamento=5", "<td>Dízimo de Bruno</td><td>300[.,]00</td><td>Bruno Lima</td>", "Dízimo de Ana")]
    [InlineData("EntradaMembroSemanal.aspx?Paramigreja=Sede&ParamCNPJ=99&ParamJurisdicao=Norte", "ParamJurisdicao: Norte.*<td>Bruno Lima</td><td>300[.,]00</td>", null)]
    [InlineData("RelCategoria.aspx", "<td>Energia</td><td>Grupo Despesas</td>", null)]
    [InlineData("RelTranferencias.aspx", "<td>Conta Movimento</td><td>Conta Poupança</td><td>60[.,]00</td>", null)]
    [InlineData("SubRelatorioFechamentoCaixa.aspx?ParamAno=2026&ParamMes=3", "<caption>DadosDizam</caption><tr><th>Dizimistas</th><th>Dizimos</th></tr><tr><td>1</td><td>300[.,]00</td>", "Dízimo de Ana")]
    [InlineData("RelFechamentoCaixa.aspx?ParamAno=2026&ParamMes=3", "<caption>DadosAcumulado</caption><tr><th>Saldo</th></tr><tr><td>570[.,]00</td>", "Oferta de abril")]
    [InlineData("ReciboSaida.aspx?ParamIdLancamento=2", "<td>Conta de luz de março</td>", "Aluguel a pagar")]
    public async Task EachPageShowsItsReportFromTheDatabase(string url, string shown, string notShown)
    {
        string page = await SignedInPage(url);
        // The shown value is a regular expression: [.,] accepts either decimal separator the
        // server culture may write, and .* bridges cells or tables. With no RegexOptions, .* stops
        // at a line break, so these checks rely on the viewer writing its tables without line
        // breaks. The notShown value is plain text, and null skips that check.
        Assert.Matches(shown, page);
        if (notShown != null) Assert.DoesNotContain(notShown, page);
    }
}
