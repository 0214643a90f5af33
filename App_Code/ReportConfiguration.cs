using System.Collections.Generic;
namespace PROJETO.Reports
{
   /// <summary>
   /// The report file, its folder, and for each report file the database of each data source.
   /// </summary>
   public class ReportConfiguration
   {
      public string ReportFile { get; }
      public string ReportFolder { get; }
      public Dictionary<string, Dictionary<string, string>> DataSources { get; } = new Dictionary<string, Dictionary<string, string>>();

      public ReportConfiguration(string reportFile, string reportFolder)
      {
         ReportFile = reportFile;
         ReportFolder = reportFolder;
      }

      public void RegisterDataSource(string reportFile, string dataSourceName, string databaseName)
      {
         if (!DataSources.ContainsKey(reportFile))
            DataSources[reportFile] = new Dictionary<string, string>();
         DataSources[reportFile][dataSourceName] = databaseName;
      }
   }
}
