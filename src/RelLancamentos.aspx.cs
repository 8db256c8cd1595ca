/*
 * Shows RelLancamentos.trdx for a year and month taken from the query string. OnInit parses
 * ParamAno and ParamMes, registers four data sources, and adds the configuration plus both numbers
 * to the viewer's report source parameters. OnLoad then runs the authentication check.
 * GV_DS_DadosCategoria is registered with bririvik_AM as its third argument, which differs from
 * the other three registrations.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using ASP;

namespace PROJETO.Reports
{
    public class RelLancamentos : System.Web.UI.Page
    {
        protected HtmlLink commonCss;
        protected HtmlLink skinCss;
        protected Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
        protected HtmlForm form1;

        /// <summary>
        /// Both fields default to 0 and keep that value when the matching query value is absent or
        /// not numeric.
        /// </summary>
        public Double ParamAno = 0;
        public Double ParamMes = 0;
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                Utility.CheckAuthentication(this, true);
            }
            catch (Exception)
            {
            }
        }

        protected override void OnInit(EventArgs e)
        {
            try
            {
                ParamAno = Convert.ToDouble(HttpContext.Current.Request.QueryString["ParamAno"]);
            }
            catch { }
            try
            {
                // This has its own try block, so a bad value in one field does not stop the other
                // from being parsed: ?ParamAno=abc&ParamMes=7 yields 0 and 7.0.
                ParamMes = Convert.ToDouble(HttpContext.Current.Request.QueryString["ParamMes"]);
            }
            catch { }
            ReportConfiguration configuration = new ReportConfiguration("RelLancamentos.trdx", "~/Relatorios/");
            configuration.RegisterDataSource("RelLancamentos.trdx", "GV_DS_RelLancamentos", "bririvik_castelo");
            configuration.RegisterDataSource("RelLancamentos.trdx", "GV_DS_DadosCentroCusto", "bririvik_castelo");
            configuration.RegisterDataSource("RelLancamentos.trdx", "GV_DS_DadosIgreja", "bririvik_castelo");
            configuration.RegisterDataSource("RelLancamentos.trdx", "GV_DS_DadosCategoria", "bririvik_AM");
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_REPORT_CONFIGURATION", configuration);
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_ParamAno", ParamAno);
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_ParamMes", ParamMes);
        }
        protected DefaultProfile Profile
        {
            get { return (DefaultProfile)Context.Profile; }
        }

        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }
    }
}
