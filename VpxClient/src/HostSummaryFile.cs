/*
 * Builds a two-column Property/Value report for one host. Generate reads the host name and summary
 * from the server, picks Excel or HTML output from the file type, appends one row per available
 * summary field and saves. Summary sections that come back null add no rows, so the row count
 * varies by host; only the name and overall status rows are always present.
 */
namespace VpxClient
{
   using System;
   using VpxClient.Common.Util;

   /// <summary>
   /// The summary report of one host, saved as a web page ("html") or an Excel workbook ("xls"):
   /// a Property/Value table of its name, product, hardware, state and current usage.
   /// </summary>
   public class HostSummaryFile
   {
      private string mFileName;
      private string mFileType;
      private Vmomi.HostSystem mHost;

      public HostSummaryFile(string fileName, string fileType, Vmomi.HostSystem host)
      {
         mFileName = fileName;
         mFileType = fileType;
         mHost = host;
      }

      /// <summary>
      /// Reads the host's summary from the server and writes the file.
      /// </summary>
      public void Generate()
      {
         string name = mHost.GetName();
         Vmomi.Host.Summary summary = mHost.GetSummary();

         FormatedFile file;
         // Only the exact, case-sensitive string "xls" gives Excel; any other value, including
         // null or "XLS", gives HTML. Only the HTML form gets a banner, built from the host name.
         if (mFileType == "xls")
         {
            file = new ExcelFile(mFileName, 2, false);
         }
         else
         {
            file = new HtmlFile(mFileName, 2, false, new HtmlFile.HtmlBanner(name, "black", "+1", "left"));
         }
         file.AddSequentialHeader("Property");
         file.AddSequentialHeader("Value");

         AddRow(file, "Name", name);
         if (summary.Config != null && summary.Config.Product != null)
         {
            AddRow(file, "Product", summary.Config.Product.FullName);
         }
         Vmomi.Host.Summary.HardwareSummary hw = summary.Hardware;
         if (hw != null)
         {
            AddRow(file, "Manufacturer", hw.Vendor);
            AddRow(file, "Model", hw.Model);
            AddRow(file, "Processor", hw.CpuModel);
            // Numbers are written with their unit appended as text, e.g. a CpuMhz of 2400 becomes
            // "2400 MHz".
            AddRow(file, "Processor speed", hw.CpuMhz + " MHz");
            AddRow(file, "Processor sockets", hw.NumCpuPkgs.ToString());
            AddRow(file, "Processor cores", hw.NumCpuCores.ToString());
            AddRow(file, "Logical processors", hw.NumCpuThreads.ToString());
            AddRow(file, "Memory", Format.Storage((float)hw.MemorySize, 2, null, null, "B", 1024));
            AddRow(file, "Network adapters", hw.NumNics.ToString());
            AddRow(file, "Storage adapters", hw.NumHBAs.ToString());
         }
         if (summary.Runtime != null)
         {
            AddRow(file, "Connection state", summary.Runtime.ConnectionState.ToString());
            AddRow(file, "Maintenance mode", summary.Runtime.InMaintenanceMode.ToString());
         }
         AddRow(file, "Overall status", summary.OverallStatus.ToString());
         if (summary.QuickStats_ != null)
         {
            // Each usage figure is optional on its own; a null one omits just its row.
            if (summary.QuickStats_.OverallCpuUsage != null)
               AddRow(file, "CPU usage", (int)summary.QuickStats_.OverallCpuUsage + " MHz");
            if (summary.QuickStats_.OverallMemoryUsage != null)
               AddRow(file, "Memory usage", (int)summary.QuickStats_.OverallMemoryUsage + " MB");
         }
         file.SaveFile();
      }

      /// <summary>
      /// Always adds exactly two cells, property then value, matching the two headers; a null value
      /// is written as an empty string.
      /// </summary>
      private static void AddRow(FormatedFile file, string property, string value)
      {
         file.Add(property);
         file.Add(value == null ? "" : value);
      }
   }
}
