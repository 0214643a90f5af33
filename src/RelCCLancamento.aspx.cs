/*
 * A Web Forms page that shows a Telerik HTML5 report. OnInit turns three query-string values into
 * numbers, registers the report's data sources, and passes everything to the viewer as report
 * parameters. OnLoad then runs the authentication check. Because OnInit runs before OnLoad, the
 * parameters are already set when the check runs.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.ReportViewer.Html5.WebForms;
namespace PROJETO.Reports
{
    /// <summary>
    /// IRequiresSessionState gives the page read and write access to session state.
    /// </summary>
    public class RelCCLancamento : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
   {
      protected System.Web.UI.HtmlControls.HtmlLink commonCss;
      protected System.Web.UI.HtmlControls.HtmlLink skinCss;
      protected Telerik.ReportViewer.Html5.WebForms.ReportViewer TelerikReportViewer1;
      protected System.Web.UI.HtmlControls.HtmlForm form1;

      new protected ASP.global_asax ApplicationInstance
      {
         get
         {
            return (ASP.global_asax)this.Context.ApplicationInstance;
         }
      }
      new protected System.Web.Profile.DefaultProfile Profile
      {
         get
         {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
         }
         }protected override void OnLoad(EventArgs e)
        {
            // This runs after OnInit has already filled in the report parameters.
            Utility.CheckAuthentication(this, true);

        }

      /// <summary>
      /// Each value stays 0 when its query-string key is missing or is not a number.
      /// </summary>
      public double ParamAno = 0;
      public double ParamMes = 0;
      public double ParamCC = 0;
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
            try
               {
                  ParamCC = Convert.ToDouble(HttpContext.Current.Request.QueryString["ParamCC"]);
               }
               catch
               {
               }
            // The configuration names the report definition file and the folder that holds it.
            var GV_REPORT_CONFIGURATION = new ReportConfiguration("RelCCLancamento.trdx", "~/Finaneiro/CentroCusto/Pasta/");
         // regista a tabela que é utilizada no relatório
            GV_REPORT_CONFIGURATION.RegisterDataSource("RelCCLancamento.trdx", "GV_DS_RelLancamentos", "bririvik_quarerex");
            GV_REPORT_CONFIGURATION.RegisterDataSource("RelCCLancamento.trdx", "GV_DS_DadosCentroCusto", "bririvik_quarerex");
            GV_REPORT_CONFIGURATION.RegisterDataSource("RelCCLancamento.trdx", "GV_DS_DadosIgreja", "bririvik_quarerex");
            GV_REPORT_CONFIGURATION.RegisterDataSource("RelCCLancamento.trdx", "GV_DS_", "bririvik_quarerex");
            // The report receives the configuration object plus the three numbers under
            // GV_PARAM_-prefixed names.
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_REPORT_CONFIGURATION", GV_REPORT_CONFIGURATION);
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_ParamAno", ParamAno);
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_ParamMes", ParamMes);
            TelerikReportViewer1.ReportSource.Parameters.Add("GV_PARAM_ParamCC", ParamCC);
      }
   }
}
