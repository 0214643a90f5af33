<%@ Page Language="C#" Src="RelCCLancamento.aspx.cs" Inherits="PROJETO.Reports.RelCCLancamento" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.ReportViewer.Html5.WebForms" Assembly="Telerik.ReportViewer.Html5.WebForms" %>
<html><head runat="server"><link id="commonCss" runat="server"/><link id="skinCss" runat="server"/></head>
<body><form id="form1" runat="server"><telerik:ReportViewer ID="TelerikReportViewer1" runat="server"/></form></body></html>
