// Stand-in for Telerik Reporting and its HTML5 WebForms viewer, which no registry here serves:
// a report is read from its .trdx, each SqlDataSource's SelectCommand is run against the web.config
// connection that it names, and the viewer shows the report's name, its parameters and one HTML table
// per data source.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Web.UI;
using System.Xml.Serialization;
using Telerik.Reporting;
using Telerik.Reporting.Processing;

namespace Telerik.Reporting
{
    // What the viewer asks for its report: the object among its parameter values that implements this.
    public interface IReportResolver
    {
        Report Resolve(IDictionary<string, object> parameters);
    }

    public class Report
    {
        [XmlAttribute] public string Name { get; set; }
        public List<SqlDataSource> DataSources { get; set; } = new List<SqlDataSource>();
        [XmlIgnore] public Dictionary<string, object> Parameters { get; } = new Dictionary<string, object>();
    }

    public class SqlDataSource
    {
        [XmlAttribute] public string Name { get; set; }
        // The name of a web.config connection string.
        [XmlAttribute] public string ConnectionString { get; set; }
        [XmlAttribute] public string SelectCommand { get; set; }
    }
}

namespace Telerik.Reporting.Processing
{
    public static class SqlQuery
    {
        // Runs the data source's SelectCommand with every report parameter bound as @<name>.
        public static DataTable Run(SqlDataSource dataSource, IDictionary<string, object> parameters)
        {
            // Only a web.config connection name is looked up here. Telerik's SqlDataSource also
            // accepts a full connection string, but such a value finds no setting in this stub and
            // the next line then fails on null.
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[dataSource.ConnectionString];
            DbProviderFactory factory = DbProviderFactories.GetFactory(settings.ProviderName);
            DataTable table = new DataTable();
            using (DbConnection connection = factory.CreateConnection())
            using (DbCommand command = connection.CreateCommand())
            {
                connection.ConnectionString = settings.ConnectionString;
                command.CommandText = dataSource.SelectCommand;
                foreach (KeyValuePair<string, object> parameter in parameters)
                {
                    DbParameter dbParameter = command.CreateParameter();
                    // Every report parameter is bound under its own name. Telerik's SqlDataSource
                    // binds only the entries in its own Parameters collection.
                    dbParameter.ParameterName = "@" + parameter.Key;
                    dbParameter.Value = parameter.Value;
                    command.Parameters.Add(dbParameter);
                }
                connection.Open();
                using (DbDataReader reader = command.ExecuteReader())
                {
                    for (int i = 0; i < reader.FieldCount; i++) table.Columns.Add(reader.GetName(i), typeof(object));
                    while (reader.Read())
                    {
                        object[] values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        table.Rows.Add(values);
                    }
                }
            }
            return table;
        }
    }
}

namespace Telerik.ReportViewer.Html5.WebForms
{
    public class ReportSource
    {
        public Dictionary<string, object> Parameters { get; } = new Dictionary<string, object>();
    }

    public class ReportViewer : System.Web.UI.WebControls.WebControl
    {
        public ReportSource ReportSource { get; } = new ReportSource();

        protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            // Unlike Telerik's HTML5 viewer, which loads the report in the browser through its
            // REST service, this stub resolves and queries the report on the server while the page
            // renders. It throws when no parameter value implements IReportResolver.
            Report report = ReportSource.Parameters.Values.OfType<IReportResolver>().First().Resolve(ReportSource.Parameters);
            Write(writer, "h1", report.Name);
            foreach (KeyValuePair<string, object> parameter in report.Parameters) Write(writer, "p", parameter.Key + ": " + parameter.Value);
            foreach (SqlDataSource dataSource in report.DataSources)
            {
                DataTable table = SqlQuery.Run(dataSource, report.Parameters);
                writer.Write("<table>");
                Write(writer, "caption", dataSource.Name);
                writer.Write("<tr>");
                foreach (DataColumn column in table.Columns) Write(writer, "th", column.ColumnName);
                writer.Write("</tr>");
                foreach (DataRow row in table.Rows)
                {
                    writer.Write("<tr>");
                    foreach (object value in row.ItemArray) Write(writer, "td", value);
                    writer.Write("</tr>");
                }
                writer.Write("</table>");
            }
        }

        private static void Write(HtmlTextWriter writer, string tag, object text)
        {
            writer.Write("<" + tag + ">");
            writer.WriteEncodedText(Convert.ToString(text));
            writer.Write("</" + tag + ">");
        }
    }
}
