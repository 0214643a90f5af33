// Stand-in for the Telerik HTML5 report viewer, a commercial renderer: it renders no report and
// writes the parameters it was given into the page as JSON.
using System.Collections.Generic;
using System.Web.Script.Serialization;
using System.Web.UI;
namespace Telerik.ReportViewer.Html5.WebForms
{
   public class ReportSource
   {
      public Dictionary<string, object> Parameters = new Dictionary<string, object>();
   }
   public class ReportViewer : Control
   {
      public ReportSource ReportSource = new ReportSource();

      protected override void Render(HtmlTextWriter writer)
      {
         writer.Write(new JavaScriptSerializer().Serialize(ReportSource.Parameters));
      }
   }
}
