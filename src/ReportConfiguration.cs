using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Xml.Serialization;
using Telerik.Reporting;

namespace PROJETO.Reports
{
    // Which report a page shows, and which web.config connection serves each of its data sources.
    public class ReportConfiguration : IReportResolver
    {
        private readonly string reportFile;
        private readonly string reportPath;
        private readonly Dictionary<string, string> connections = new Dictionary<string, string>();

        public ReportConfiguration(string reportFile, string reportPath)
        {
            this.reportFile = reportFile;
            this.reportPath = reportPath;
        }

        public void RegisterDataSource(string reportFile, string dataSourceName, string connectionName)
        {
            connections[reportFile + "/" + dataSourceName] = connectionName;
        }

        // Loads the report, points each registered data source at its connection, and turns each
        // viewer parameter GV_PARAM_X into the report parameter X.
        public Report Resolve(IDictionary<string, object> parameters)
        {
            Report report;
            using (Stream stream = File.OpenRead(HttpContext.Current.Server.MapPath(reportPath + reportFile)))
                report = (Report)new XmlSerializer(typeof(Report)).Deserialize(stream);
            foreach (SqlDataSource dataSource in report.DataSources)
            {
                string connectionName;
                if (connections.TryGetValue(reportFile + "/GV_DS_" + dataSource.Name, out connectionName)) dataSource.ConnectionString = connectionName;
            }
            foreach (KeyValuePair<string, object> parameter in parameters)
                if (parameter.Key.StartsWith("GV_PARAM_")) report.Parameters[parameter.Key.Substring("GV_PARAM_".Length)] = parameter.Value;
            return report;
        }
    }
}
