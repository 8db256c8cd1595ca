<%@ Page Inherits="PROJETO.Reports.RelCorrentistas" %>
<html>
<head><link id="commonCss" runat="server" /><link id="skinCss" runat="server" /></head>
<body><form id="form1" runat="server"><telerik:ReportViewer ID="TelerikReportViewer1" runat="server" /></form></body>
</html>
