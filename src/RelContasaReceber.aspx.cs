/*
 * Prepares RelContasaReceber.trdx for display in the Telerik HTML5 report viewer. OnInit registers
 * three data source names against the report and stores the resulting configuration in the
 * viewer's report source parameters. OnLoad runs afterwards and calls the authentication check,
 * discarding any exception it raises.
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
    public class RelContasaReceber : System.Web.UI.Page
    {
        protected HtmlLink commonCss;
        protected HtmlLink skinCss;
        protected Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
        protected HtmlForm form1;

        protected DefaultProfile Profile
        {
            // Returns the current profile cast to DefaultProfile, so a profile of another type
            // throws InvalidCastException here.
            get { return (DefaultProfile)Context.Profile; }
        }

        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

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
            // Sets the report file name and virtual folder; each registration below repeats the
            // same file name.
            ReportConfiguration configuration = new ReportConfiguration("RelContasaReceber.trdx", "~/Relatorios/");
            configuration.RegisterDataSource("RelContasaReceber.trdx", "GV_DS_DadosContaReceber", "bririvik_castelo");
            configuration.RegisterDataSource("RelContasaReceber.trdx", "GV_DS_DadosIgreja", "bririvik_castelo");
            configuration.RegisterDataSource("RelContasaReceber.trdx", "GV_DS_", "bririvik_castelo");
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_REPORT_CONFIGURATION", configuration);
        }
    }
}
