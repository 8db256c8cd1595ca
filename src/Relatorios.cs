/*
 * Defines one ASP.NET Web Forms page class per Telerik report. Each class pairs a .trdx report
 * definition under ~/Relatorios/ with named data sources and hands that setup to an HTML5 report
 * viewer. Every class follows the same order: OnInit reads any query-string values into public
 * fields, builds a ReportConfiguration, registers each data source with the same third argument,
 * and adds the configuration and the values as viewer parameters. OnLoad, which ASP.NET runs after
 * OnInit, then calls the project's authentication check. The classes share no state; each page
 * instance holds only its own control references and parameter fields.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Web.Profile;
using System.Web.SessionState;
using System.Security.Principal;

using System.Data.Odbc;
using System.Data.SqlClient;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using System.Xml.Serialization;

namespace PROJETO.Reports
{
	/// <summary>
	/// Report page for RelEscEstadual.trdx. Implementing IRequiresSessionState makes ASP.NET load
	/// read/write session state for requests to this page, as it does for every page class below.
	/// </summary>
	public class RelEscEstadual : System.Web.UI.Page, IRequiresSessionState
	{
		protected HtmlLink commonCss;
		protected HtmlLink skinCss;
		/// <summary>
		/// OnInit dereferences this viewer and its ReportSource with no null check, so both must
		/// already be assigned when OnInit runs; otherwise a NullReferenceException is thrown
		/// before any parameter is added.
		/// </summary>
		protected Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
		protected HtmlForm form1;

		protected DefaultProfile Profile
		{
			get
			{
				// A direct cast, not an as-cast: if the profile object at run time is not a
				// DefaultProfile, this throws InvalidCastException instead of returning null.
				return (DefaultProfile)Context.Profile;
			}
		}
		protected ASP.global_asax ApplicationInstance
		{
			get
			{
				// Same direct-cast rule as Profile, applied to the application object held by the
				// current HttpContext.
				return (ASP.global_asax)Context.ApplicationInstance;
			}
		}
		

		
		/// <summary>
		/// ASP.NET calls OnLoad after OnInit, so when this check runs the report configuration and
		/// parameters have already been attached to the viewer. Any exception thrown by the check
		/// is caught below and not rethrown, so the request carries on past this method.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			try
			{
				//First of all, make sure the user has logged in.
				PROJETO.Utility.CheckAuthentication(this, true);
			}
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		/// Builds the report setup in a fixed order: create the configuration with the .trdx file
		/// name and the app-relative folder, register every data source against that same file
		/// name, then add the finished object to the viewer under GV_REPORT_CONFIGURATION. The file
		/// name is repeated in each call, so renaming the report means changing every occurrence.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{			
			ReportConfiguration reportConfiguration = new ReportConfiguration(
				"RelEscEstadual.trdx", "~/Relatorios/");

			// Five data sources are registered, one call each. The second argument names the
			// source, and the third is the same value in every registration in this file.
			reportConfiguration.RegisterDataSource("RelEscEstadual.trdx", "GV_DS_DadosFechamento", "bririvik_castelo");
			reportConfiguration.RegisterDataSource("RelEscEstadual.trdx", "GV_DS_DadosIgreja", "bririvik_castelo");
			reportConfiguration.RegisterDataSource("RelEscEstadual.trdx", "GV_DS_DadosAcumulado", "bririvik_castelo");
			reportConfiguration.RegisterDataSource("RelEscEstadual.trdx", "GV_DS_SaldoBanco", "bririvik_castelo");
			reportConfiguration.RegisterDataSource("RelEscEstadual.trdx", "GV_DS_DadosDizam", "bririvik_castelo");
			

			// The configuration object is added only after all registrations, so the parameter
			// carries the complete set.
			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_REPORT_CONFIGURATION", reportConfiguration);
		}

	}

	/// <summary>
	/// Report page for CartaoDizimoFrente.trdx. It has the same structure as RelEscEstadual but
	/// takes no query-string input.
	/// </summary>
	public class CartaoDizimoFrente : System.Web.UI.Page, IRequiresSessionState
	{		
		protected HtmlLink commonCss;
		protected HtmlLink skinCss;
		protected Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
		protected HtmlForm form1;

		protected DefaultProfile Profile
		{
			get
			{
				return (DefaultProfile)Context.Profile;
			}
		}
		protected ASP.global_asax ApplicationInstance
		{
			get
			{
				return (ASP.global_asax)Context.ApplicationInstance;
			}
		}
		
		protected override void OnLoad(EventArgs e)
		{
			try
			{
				//First of all, make sure the user has logged in.
				PROJETO.Utility.CheckAuthentication(this, true);
			}
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		/// Registers a single member data source and passes the configuration to the viewer.
		/// Nothing here depends on the request, so every request gets the same setup.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{			
			ReportConfiguration reportConfiguration = new ReportConfiguration(
				"CartaoDizimoFrente.trdx", "~/Relatorios/");

			reportConfiguration.RegisterDataSource("CartaoDizimoFrente.trdx", "GV_DS_DadosMembros", "bririvik_castelo");
			

			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_REPORT_CONFIGURATION", reportConfiguration);
		}

	}

	/// <summary>
	/// Report page for MovAnualCentroCusto.trdx, with two data sources and no request parameters.
	/// </summary>
	public class MovAnualCentroCusto : System.Web.UI.Page, IRequiresSessionState
	{
		protected HtmlLink commonCss;
		protected HtmlLink skinCss;
		protected Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
		protected HtmlForm form1;

		protected DefaultProfile Profile
		{
			get
			{
				return (DefaultProfile)Context.Profile;
			}
		}
		protected ASP.global_asax ApplicationInstance
		{
			get
			{
				return (ASP.global_asax)Context.ApplicationInstance;
			}
		}
		

		
		protected override void OnLoad(EventArgs e)
		{
			try
			{
				//First of all, make sure the user has logged in.
				PROJETO.Utility.CheckAuthentication(this, true);
			}
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		/// Same sequence as the other pages: configuration first, then registrations against the
		/// identical file name, then the viewer parameter.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{			
			ReportConfiguration reportConfiguration = new ReportConfiguration(
				"MovAnualCentroCusto.trdx", "~/Relatorios/");

			// Two sources, each registered once. GV_DS_DadosIgreja is also registered, under the
			// same name, by several other pages here.
			reportConfiguration.RegisterDataSource("MovAnualCentroCusto.trdx", "GV_DS_DadosLancamentoCC", "bririvik_castelo");
			reportConfiguration.RegisterDataSource("MovAnualCentroCusto.trdx", "GV_DS_DadosIgreja", "bririvik_castelo");
			

			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_REPORT_CONFIGURATION", reportConfiguration);
		}

	}

	/// <summary>
	/// Report page for RelCentroCusto.trdx, with one data source and no parameters.
	/// </summary>
	public class RelCentroCusto : System.Web.UI.Page, IRequiresSessionState
	{
		protected HtmlLink commonCss;
		protected HtmlLink skinCss;
		protected Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
		protected HtmlForm form1;

		protected DefaultProfile Profile
		{
			get
			{
				return (DefaultProfile)Context.Profile;
			}
		}
		protected ASP.global_asax ApplicationInstance
		{
			get
			{
				return (ASP.global_asax)Context.ApplicationInstance;
			}
		}
		

		
		protected override void OnLoad(EventArgs e)
		{
			try
			{
				//First of all, make sure the user has logged in.
				PROJETO.Utility.CheckAuthentication(this, true);
			}
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		/// Registers one source whose name after the GV_DS_ prefix matches the report name, then
		/// hands the configuration to the viewer.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{			
			ReportConfiguration reportConfiguration = new ReportConfiguration(
				"RelCentroCusto.trdx", "~/Relatorios/");

			reportConfiguration.RegisterDataSource("RelCentroCusto.trdx", "GV_DS_RelCentroCusto", "bririvik_castelo");
			

			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_REPORT_CONFIGURATION", reportConfiguration);
		}

	}

	/// <summary>
	/// Report page for capaEnvelope.trdx. The class name starts in lower case and is used as it
	/// stands.
	/// </summary>
	public class capaEnvelope : System.Web.UI.Page, IRequiresSessionState
	{		
		protected HtmlLink commonCss;
		protected HtmlLink skinCss;
		protected Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
		protected HtmlForm form1;

		protected DefaultProfile Profile
		{
			get
			{
				return (DefaultProfile)Context.Profile;
			}
		}
		protected ASP.global_asax ApplicationInstance
		{
			get
			{
				return (ASP.global_asax)Context.ApplicationInstance;
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			try
			{
				//First of all, make sure the user has logged in.
				PROJETO.Utility.CheckAuthentication(this, true);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Registers a single member data source named GV_DS_DadosMembro. This name differs from
		/// CartaoDizimoFrente's GV_DS_DadosMembros by the final letter, so the two are distinct
		/// names.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{					
			ReportConfiguration reportConfiguration = new ReportConfiguration(
				"capaEnvelope.trdx", "~/Relatorios/");

			reportConfiguration.RegisterDataSource("capaEnvelope.trdx", "GV_DS_DadosMembro", "bririvik_castelo");
			
			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_REPORT_CONFIGURATION", reportConfiguration);
		}

	}
	
	/// <summary>
	/// Report page for RelCorrentistas.trdx, with one data source and no parameters.
	/// </summary>
	public class RelCorrentistas : System.Web.UI.Page, IRequiresSessionState
	{
		protected HtmlLink commonCss;
		protected HtmlLink skinCss;
		protected Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
		protected HtmlForm form1;

		protected DefaultProfile Profile
		{
			get
			{
				return (DefaultProfile)Context.Profile;
			}
		}
		protected ASP.global_asax ApplicationInstance
		{
			get
			{
				return (ASP.global_asax)Context.ApplicationInstance;
			}
		}
		

		
		protected override void OnLoad(EventArgs e)
		{
			try
			{
				//First of all, make sure the user has logged in.
				PROJETO.Utility.CheckAuthentication(this, true);
			}
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		/// Registers the source named after the report and adds the configuration under the
		/// GV_REPORT_CONFIGURATION key shared by all pages here.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{			
			ReportConfiguration reportConfiguration = new ReportConfiguration(
				"RelCorrentistas.trdx", "~/Relatorios/");

			reportConfiguration.RegisterDataSource("RelCorrentistas.trdx", "GV_DS_RelCorrentistas", "bririvik_castelo");
			

			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_REPORT_CONFIGURATION", reportConfiguration);
		}

	}

	/// <summary>
	/// Report page for RelMovMensalCentroCusto.trdx. Its year and month come from the query string
	/// and are forwarded to the viewer as parameters.
	/// </summary>
	public class RelMovMensalCentroCusto : System.Web.UI.Page, IRequiresSessionState
	{
		protected HtmlLink commonCss;
		protected HtmlLink skinCss;
		protected Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
		protected HtmlForm form1;

		/// <summary>
		/// Public fields that start at 0 and are overwritten in OnInit only when the matching query
		/// value parses. A request without them therefore sends 0 to the report.
		/// </summary>
		public double ParamAno = 0;
		public double ParamMes = 0;

		protected DefaultProfile Profile
		{
			get
			{
				return (DefaultProfile)Context.Profile;
			}
		}
		protected ASP.global_asax ApplicationInstance
		{
			get
			{
				return (ASP.global_asax)Context.ApplicationInstance;
			}
		}
		

		
		protected override void OnLoad(EventArgs e)
		{
			try
			{
				//First of all, make sure the user has logged in.
				PROJETO.Utility.CheckAuthentication(this, true);
			}
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		/// Each query value is read in its own try block, so a bad ParamMes does not undo a
		/// ParamAno that already parsed, and the reverse.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{			
			try
			{
				ParamAno = Convert.ToDouble(HttpContext.Current.Request.QueryString["ParamAno"]);
			}
			catch
			{
			}
			try
			{
				ParamMes = Convert.ToDouble(HttpContext.Current.Request.QueryString["ParamMes"]);
			}
			catch
			{
			}

			ReportConfiguration reportConfiguration = new ReportConfiguration(
				"RelMovMensalCentroCusto.trdx", "~/Relatorios/");

			// Six data sources are registered. GV_DS_DadosLancamentoCC is the same name
			// MovAnualCentroCusto registers.
			reportConfiguration.RegisterDataSource("RelMovMensalCentroCusto.trdx", "GV_DS_DadosLancamento", "bririvik_castelo");
			reportConfiguration.RegisterDataSource("RelMovMensalCentroCusto.trdx", "GV_DS_DadosIgreja", "bririvik_castelo");
			reportConfiguration.RegisterDataSource("RelMovMensalCentroCusto.trdx", "GV_DS_DadosAcumuladoMes", "bririvik_castelo");
			reportConfiguration.RegisterDataSource("RelMovMensalCentroCusto.trdx", "GV_DS_DadosSaldoConta", "bririvik_castelo");
			reportConfiguration.RegisterDataSource("RelMovMensalCentroCusto.trdx", "GV_DS_DadosCentrodeCusto", "bririvik_castelo");
			reportConfiguration.RegisterDataSource("RelMovMensalCentroCusto.trdx", "GV_DS_DadosLancamentoCC", "bririvik_castelo");
			

			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_REPORT_CONFIGURATION", reportConfiguration);

			
			// Parameter keys are GV_PARAM_ followed by the field name. The values added are
			// whatever OnInit left in the fields, including the default 0.
			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_PARAM_ParamAno", ParamAno);

			
			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_PARAM_ParamMes", ParamMes);

		}

	}

	/// <summary>
	/// Report page for RelMovConta.trdx, with four data sources and no parameters.
	/// </summary>
	public class RelMovConta : System.Web.UI.Page, IRequiresSessionState
	{
		protected HtmlLink commonCss;
		protected HtmlLink skinCss;
		protected Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
		protected HtmlForm form1;

		protected DefaultProfile Profile
		{
			get
			{
				return (DefaultProfile)Context.Profile;
			}
		}
		protected ASP.global_asax ApplicationInstance
		{
			get
			{
				return (ASP.global_asax)Context.ApplicationInstance;
			}
		}
		

		
		protected override void OnLoad(EventArgs e)
		{
			try
			{
				//First of all, make sure the user has logged in.
				PROJETO.Utility.CheckAuthentication(this, true);
			}
			catch (Exception)
			{
			}
		}
		
		protected override void OnInit(EventArgs e)
		{			
			ReportConfiguration reportConfiguration = new ReportConfiguration(
				"RelMovConta.trdx", "~/Relatorios/");

			// Some data source names here contain spaces and an accented character. They are
			// passed exactly as written, so any change must keep that exact spelling.
			reportConfiguration.RegisterDataSource("RelMovConta.trdx", "GV_DS_Dados Lançamento", "bririvik_castelo");
			reportConfiguration.RegisterDataSource("RelMovConta.trdx", "GV_DS_Dados Igreja", "bririvik_castelo");
			reportConfiguration.RegisterDataSource("RelMovConta.trdx", "GV_DS_", "bririvik_castelo");
			reportConfiguration.RegisterDataSource("RelMovConta.trdx", "GV_DS_AcumuladoMes", "bririvik_castelo");
			

			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_REPORT_CONFIGURATION", reportConfiguration);
		}

	}

	/// <summary>
	/// Report page for CartaoDizimoVerso.trdx, with one data source and no parameters.
	/// </summary>
	public class CartaoDizimoVerso : System.Web.UI.Page, IRequiresSessionState
	{
		protected HtmlLink commonCss;
		protected HtmlLink skinCss;
		protected Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
		protected HtmlForm form1;

		protected DefaultProfile Profile
		{
			get
			{
				return (DefaultProfile)Context.Profile;
			}
		}
		protected ASP.global_asax ApplicationInstance
		{
			get
			{
				return (ASP.global_asax)Context.ApplicationInstance;
			}
		}
		

		
		protected override void OnLoad(EventArgs e)
		{
			try
			{
				//First of all, make sure the user has logged in.
				PROJETO.Utility.CheckAuthentication(this, true);
			}
			catch (Exception)
			{
			}
		}
		
		protected override void OnInit(EventArgs e)
		{			
			ReportConfiguration reportConfiguration = new ReportConfiguration(
				"CartaoDizimoVerso.trdx", "~/Relatorios/");

			// Registers a single source named GV_DS_Dados, then adds the configuration to the
			// viewer.
			reportConfiguration.RegisterDataSource("CartaoDizimoVerso.trdx", "GV_DS_Dados", "bririvik_castelo");
			

			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_REPORT_CONFIGURATION", reportConfiguration);
		}

	}

	/// <summary>
	/// Report page for RelContabil.trdx. It forwards a string church value plus a numeric year and
	/// month taken from the query string.
	/// </summary>
	public class RelContabil : System.Web.UI.Page, IRequiresSessionState
	{
		protected HtmlLink commonCss;
		protected HtmlLink skinCss;
		protected Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
		protected HtmlForm form1;

		/// <summary>
		/// The defaults stand whenever the matching query value is absent or unusable, because each
		/// read below leaves its field untouched on failure.
		/// </summary>
		public string ParamIgreja = "";
		public double ParamAno = 0;
		public double ParamMes = 0;

		protected DefaultProfile Profile
		{
			get
			{
				return (DefaultProfile)Context.Profile;
			}
		}
		protected ASP.global_asax ApplicationInstance
		{
			get
			{
				return (ASP.global_asax)Context.ApplicationInstance;
			}
		}
		

		
		protected override void OnLoad(EventArgs e)
		{
			try
			{
				//First of all, make sure the user has logged in.
				PROJETO.Utility.CheckAuthentication(this, true);
			}
			catch (Exception)
			{
			}
		}
		
		protected override void OnInit(EventArgs e)
		{			
			try
			{
				// A missing ParamIgreja key makes QueryString return null, so the ToString call
				// throws NullReferenceException. The catch absorbs it and ParamIgreja keeps its
				// initializer. A present value is used as is, with no trimming or validation.
				ParamIgreja = HttpContext.Current.Request.QueryString["ParamIgreja"].ToString();
			}
			catch
			{
			}
			// Numeric reads follow the same rules as in RelMovMensalCentroCusto: a missing key
			// gives 0 and a non-numeric value leaves 0.
			try
			{
				ParamAno = Convert.ToDouble(HttpContext.Current.Request.QueryString["ParamAno"]);
			}
			catch
			{
			}
			try
			{
				ParamMes = Convert.ToDouble(HttpContext.Current.Request.QueryString["ParamMes"]);
			}
			catch
			{
			}

			ReportConfiguration reportConfiguration = new ReportConfiguration(
				"RelContabil.trdx", "~/Relatorios/");

			reportConfiguration.RegisterDataSource("RelContabil.trdx", "GV_DS_teste", "bririvik_castelo");
			

			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_REPORT_CONFIGURATION", reportConfiguration);

			
			// The string is passed to the viewer exactly as read from the URL.
			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_PARAM_ParamIgreja", ParamIgreja);

			
			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_PARAM_ParamAno", ParamAno);

			
			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_PARAM_ParamMes", ParamMes);

		}

	}

	/// <summary>
	/// Report page for ReciboEntrada.trdx. It forwards one entry identifier from the query string.
	/// </summary>
	public class ReciboEntrada : System.Web.UI.Page, IRequiresSessionState
	{
		protected HtmlLink commonCss;
		protected HtmlLink skinCss;
		protected Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
		protected HtmlForm form1;

		/// <summary>
		/// Spelled ParamIDLancamento here and ParamIdLancamento in ReciboSaida. QueryString lookups
		/// ignore case, but the GV_PARAM_ keys added below follow each field's own spelling, so the
		/// two pages send differently cased keys.
		/// </summary>
		public double ParamIDLancamento = 0;

		protected DefaultProfile Profile
		{
			get
			{
				return (DefaultProfile)Context.Profile;
			}
		}
		protected ASP.global_asax ApplicationInstance
		{
			get
			{
				return (ASP.global_asax)Context.ApplicationInstance;
			}
		}
		

		
		protected override void OnLoad(EventArgs e)
		{
			try
			{
				//First of all, make sure the user has logged in.
				PROJETO.Utility.CheckAuthentication(this, true);
			}
			catch (Exception)
			{
			}
		}
		
		protected override void OnInit(EventArgs e)
		{			
			try
			{
				// The identifier is read as a double. For ?ParamIDLancamento=15 the field becomes
				// 15.0, and a missing or non-numeric value leaves it at 0.
				ParamIDLancamento = Convert.ToDouble(HttpContext.Current.Request.QueryString["ParamIDLancamento"]);
			}
			catch
			{
			}

			ReportConfiguration reportConfiguration = new ReportConfiguration(
				"ReciboEntrada.trdx", "~/Relatorios/");

			reportConfiguration.RegisterDataSource("ReciboEntrada.trdx", "GV_DS_DadosLancamento", "bririvik_castelo");
			

			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_REPORT_CONFIGURATION", reportConfiguration);

			
			// The value is added after the configuration, as on every page with parameters.
			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_PARAM_ParamIDLancamento", ParamIDLancamento);

		}

	}

	/// <summary>
	/// Report page for EntradaMembroSemanal.trdx. It forwards three string values from the query
	/// string and registers three data sources.
	/// </summary>
	public class EntradaMembroSemanal : System.Web.UI.Page, IRequiresSessionState
	{
		protected HtmlLink commonCss;
		protected HtmlLink skinCss;
		protected Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
		protected HtmlForm form1;

		/// <summary>
		/// Paramigreja has a lower-case i, and that exact spelling is used both for the query key
		/// and for the GV_PARAM_ key below.
		/// </summary>
		public string Paramigreja = "";
		public string ParamCNPJ = "";
		public string ParamJurisdicao = "";

		protected DefaultProfile Profile
		{
			get
			{
				return (DefaultProfile)Context.Profile;
			}
		}
		protected ASP.global_asax ApplicationInstance
		{
			get
			{
				return (ASP.global_asax)Context.ApplicationInstance;
			}
		}
		

		
		protected override void OnLoad(EventArgs e)
		{
			try
			{
				//First of all, make sure the user has logged in.
				PROJETO.Utility.CheckAuthentication(this, true);
			}
			catch (Exception)
			{
			}
		}
		
		protected override void OnInit(EventArgs e)
		{			
			// Each of the three string reads is guarded separately. A missing key throws inside
			// its own try and leaves only that field at its initializer.
			try
			{
				Paramigreja = HttpContext.Current.Request.QueryString["Paramigreja"].ToString();
			}
			catch
			{
			}
			try
			{
				ParamCNPJ = HttpContext.Current.Request.QueryString["ParamCNPJ"].ToString();
			}
			catch
			{
			}
			try
			{
				ParamJurisdicao = HttpContext.Current.Request.QueryString["ParamJurisdicao"].ToString();
			}
			catch
			{
			}

			ReportConfiguration reportConfiguration = new ReportConfiguration(
				"EntradaMembroSemanal.trdx", "~/Relatorios/");

			// Three sources are registered. GV_DS_DadosCentroCusto is spelled differently from
			// RelMovMensalCentroCusto's GV_DS_DadosCentrodeCusto, so they are separate names.
			reportConfiguration.RegisterDataSource("EntradaMembroSemanal.trdx", "GV_DS_DadosLancamento", "bririvik_castelo");
			reportConfiguration.RegisterDataSource("EntradaMembroSemanal.trdx", "GV_DS_DadosIgreja", "bririvik_castelo");
			reportConfiguration.RegisterDataSource("EntradaMembroSemanal.trdx", "GV_DS_DadosCentroCusto", "bririvik_castelo");
			

			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_REPORT_CONFIGURATION", reportConfiguration);

			
			// The three strings are added in the same order they were read, each under GV_PARAM_
			// plus its field name.
			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_PARAM_Paramigreja", Paramigreja);

			
			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_PARAM_ParamCNPJ", ParamCNPJ);

			
			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_PARAM_ParamJurisdicao", ParamJurisdicao);

		}

	}

	/// <summary>
	/// Report page for RelCategoria.trdx, with one data source and no parameters.
	/// </summary>
	public class RelCategoria : System.Web.UI.Page, IRequiresSessionState
	{
		protected HtmlLink commonCss;
		protected HtmlLink skinCss;
		protected Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
		protected HtmlForm form1;

		protected DefaultProfile Profile
		{
			get
			{
				return (DefaultProfile)Context.Profile;
			}
		}
		protected ASP.global_asax ApplicationInstance
		{
			get
			{
				return (ASP.global_asax)Context.ApplicationInstance;
			}
		}
		

		
		protected override void OnLoad(EventArgs e)
		{
			try
			{
				//First of all, make sure the user has logged in.
				PROJETO.Utility.CheckAuthentication(this, true);
			}
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		/// Registers the source named after the report and passes the configuration to the viewer.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{			
			ReportConfiguration reportConfiguration = new ReportConfiguration(
				"RelCategoria.trdx", "~/Relatorios/");

			reportConfiguration.RegisterDataSource("RelCategoria.trdx", "GV_DS_RelCategoria", "bririvik_castelo");
			

			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_REPORT_CONFIGURATION", reportConfiguration);
		}

	}

	/// <summary>
	/// Report page for RelTranferencias.trdx. The name is used as it stands in the class, the file
	/// name and the data source.
	/// </summary>
	public class RelTranferencias : System.Web.UI.Page, IRequiresSessionState
	{
		protected HtmlLink commonCss;
		protected HtmlLink skinCss;
		protected Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
		protected HtmlForm form1;

		protected DefaultProfile Profile
		{
			get
			{
				return (DefaultProfile)Context.Profile;
			}
		}
		protected ASP.global_asax ApplicationInstance
		{
			get
			{
				return (ASP.global_asax)Context.ApplicationInstance;
			}
		}
		

		
		protected override void OnLoad(EventArgs e)
		{
			try
			{
				//First of all, make sure the user has logged in.
				PROJETO.Utility.CheckAuthentication(this, true);
			}
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		/// The report file name and the data source suffix share the same spelling, so both must
		/// change together if either does.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{			
			ReportConfiguration reportConfiguration = new ReportConfiguration(
				"RelTranferencias.trdx", "~/Relatorios/");

			reportConfiguration.RegisterDataSource("RelTranferencias.trdx", "GV_DS_RelTranferencias", "bririvik_castelo");
			

			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_REPORT_CONFIGURATION", reportConfiguration);
		}

	}

	/// <summary>
	/// Report page for SubRelatorioFechamentoCaixa.trdx. It takes year and month from the query
	/// string exactly as RelFechamentoCaixa does.
	/// </summary>
	public class SubRelatorioFechamentoCaixa : System.Web.UI.Page, IRequiresSessionState
	{
		protected HtmlLink commonCss;
		protected HtmlLink skinCss;
		protected Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
		protected HtmlForm form1;

		public double ParamAno = 0;
		public double ParamMes = 0;

		protected DefaultProfile Profile
		{
			get
			{
				return (DefaultProfile)Context.Profile;
			}
		}
		protected ASP.global_asax ApplicationInstance
		{
			get
			{
				return (ASP.global_asax)Context.ApplicationInstance;
			}
		}
		

		
		protected override void OnLoad(EventArgs e)
		{
			try
			{
				//First of all, make sure the user has logged in.
				PROJETO.Utility.CheckAuthentication(this, true);
			}
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		/// Year and month are parsed independently. For ?ParamAno=2023&amp;ParamMes=12 the fields
		/// become 2023.0 and 12.0, and any missing or unparsable value stays 0.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{			
			try
			{
				ParamAno = Convert.ToDouble(HttpContext.Current.Request.QueryString["ParamAno"]);
			}
			catch
			{
			}
			try
			{
				ParamMes = Convert.ToDouble(HttpContext.Current.Request.QueryString["ParamMes"]);
			}
			catch
			{
			}

			ReportConfiguration reportConfiguration = new ReportConfiguration(
				"SubRelatorioFechamentoCaixa.trdx", "~/Relatorios/");

			// Three sources are registered. GV_DS_DadosDizam is also registered by RelEscEstadual
			// and RelFechamentoCaixa.
			reportConfiguration.RegisterDataSource("SubRelatorioFechamentoCaixa.trdx", "GV_DS_DadosSub", "bririvik_castelo");
			reportConfiguration.RegisterDataSource("SubRelatorioFechamentoCaixa.trdx", "GV_DS_DadosDizam", "bririvik_castelo");
			reportConfiguration.RegisterDataSource("SubRelatorioFechamentoCaixa.trdx", "GV_DS_DadosLanc", "bririvik_castelo");
			

			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_REPORT_CONFIGURATION", reportConfiguration);

			
			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_PARAM_ParamAno", ParamAno);

			
			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_PARAM_ParamMes", ParamMes);

		}

	}

	/// <summary>
	/// Report page for RelFechamentoCaixa.trdx. It has the largest set of data sources in this file
	/// and forwards year and month parameters.
	/// </summary>
	public class RelFechamentoCaixa : System.Web.UI.Page, IRequiresSessionState
	{
		protected HtmlLink commonCss;
		protected HtmlLink skinCss;
		protected Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
		protected HtmlForm form1;

		public double ParamAno = 0;
		public double ParamMes = 0;

		protected DefaultProfile Profile
		{
			get
			{
				return (DefaultProfile)Context.Profile;
			}
		}
		protected ASP.global_asax ApplicationInstance
		{
			get
			{
				return (ASP.global_asax)Context.ApplicationInstance;
			}
		}
		

		
		protected override void OnLoad(EventArgs e)
		{
			try
			{
				//First of all, make sure the user has logged in.
				PROJETO.Utility.CheckAuthentication(this, true);
			}
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		/// The year and month reads have the same missing/invalid rules as the other numeric pages,
		/// and they happen before the configuration is built.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{			
			try
			{
				ParamAno = Convert.ToDouble(HttpContext.Current.Request.QueryString["ParamAno"]);
			}
			catch
			{
			}
			try
			{
				ParamMes = Convert.ToDouble(HttpContext.Current.Request.QueryString["ParamMes"]);
			}
			catch
			{
			}

			ReportConfiguration reportConfiguration = new ReportConfiguration(
				"RelFechamentoCaixa.trdx", "~/Relatorios/");

			// Seven sources are registered: the five that RelEscEstadual registers, plus
			// GV_DS_DadosRelEsc and GV_DS_DadosLancamento.
			reportConfiguration.RegisterDataSource("RelFechamentoCaixa.trdx", "GV_DS_DadosFechamento", "bririvik_castelo");
			reportConfiguration.RegisterDataSource("RelFechamentoCaixa.trdx", "GV_DS_DadosIgreja", "bririvik_castelo");
			reportConfiguration.RegisterDataSource("RelFechamentoCaixa.trdx", "GV_DS_DadosAcumulado", "bririvik_castelo");
			reportConfiguration.RegisterDataSource("RelFechamentoCaixa.trdx", "GV_DS_SaldoBanco", "bririvik_castelo");
			reportConfiguration.RegisterDataSource("RelFechamentoCaixa.trdx", "GV_DS_DadosDizam", "bririvik_castelo");
			reportConfiguration.RegisterDataSource("RelFechamentoCaixa.trdx", "GV_DS_DadosRelEsc", "bririvik_castelo");
			reportConfiguration.RegisterDataSource("RelFechamentoCaixa.trdx", "GV_DS_DadosLancamento", "bririvik_castelo");
			

			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_REPORT_CONFIGURATION", reportConfiguration);

			
			// Year and month are added as doubles under GV_PARAM_ParamAno and GV_PARAM_ParamMes,
			// the same keys the other monthly pages use.
			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_PARAM_ParamAno", ParamAno);

			
			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_PARAM_ParamMes", ParamMes);

		}

	}

	/// <summary>
	/// Report page for ReciboSaida.trdx. It forwards one entry identifier, read and defaulted the
	/// same way as in ReciboEntrada.
	/// </summary>
	public class ReciboSaida : System.Web.UI.Page, IRequiresSessionState
	{
		protected HtmlLink commonCss;
		protected HtmlLink skinCss;
		protected Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
		protected HtmlForm form1;

		public double ParamIdLancamento = 0;

		protected DefaultProfile Profile
		{
			get
			{
				return (DefaultProfile)Context.Profile;
			}
		}
		protected ASP.global_asax ApplicationInstance
		{
			get
			{
				return (ASP.global_asax)Context.ApplicationInstance;
			}
		}
		

		
		protected override void OnLoad(EventArgs e)
		{
			try
			{
				//First of all, make sure the user has logged in.
				PROJETO.Utility.CheckAuthentication(this, true);
			}
			catch (Exception)
			{
			}
		}
		
		protected override void OnInit(EventArgs e)
		{			
			try
			{
				// The read is case-insensitive, so ?ParamIDLancamento=15 also fills this field
				// with 15.0. A missing or non-numeric value leaves 0.
				ParamIdLancamento = Convert.ToDouble(HttpContext.Current.Request.QueryString["ParamIdLancamento"]);
			}
			catch
			{
			}

			ReportConfiguration reportConfiguration = new ReportConfiguration(
				"ReciboSaida.trdx", "~/Relatorios/");

			reportConfiguration.RegisterDataSource("ReciboSaida.trdx", "GV_DS_", "bririvik_castelo");
			

			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_REPORT_CONFIGURATION", reportConfiguration);

			
			// The key uses this class's spelling, GV_PARAM_ParamIdLancamento, and the value is
			// added after the configuration.
			TelerikReportViewer1.ReportSource.Parameters.Add(
				"GV_PARAM_ParamIdLancamento", ParamIdLancamento);

		}

	}
}
