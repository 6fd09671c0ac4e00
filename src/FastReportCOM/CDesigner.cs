/*
 * Wraps a report and its data set behind the designer interface. LoadFromString replaces both
 * fields together, and ShowDialog and SaveToString then work on that report. Print builds a
 * separate list report over one table of the loaded data, so it needs a prior load that contains
 * that table.
 */
using System.Data;
using System.IO;
using System.Xml.Linq;

using FastReport;
using FastReport.Utils;


namespace FastReportCOM
{
  public class CDesigner : IDesigner
  {
    public void LoadFromString(string ReportXml, string DataSetXml, int SubType)
    {
      CColumnInfos.GetInstance();
      rDataSet = new DataSet();
      rDataSet.ReadXml(new StringReader(DataSetXml));
      rReport = new Report();
      rReport.LoadFromString(ReportXml);
      rReport.RegisterData(rDataSet);
    }


    public void ShowDialog()
    {
      rReport.Design();
    }


    public string SaveToString()
    {
      return rReport.SaveToString();
    }


    public void SetLanguage(string Language)
    {
      // Language picks a locale file in the locale folder: for example, "German" becomes
      // German.frl there.
      Res.LoadLocale(Path.Combine(Res.LocaleFolder, Language + ".frl"));
    }


    public void Print(string DataTable, bool Landscape, bool Numbered, string Caption)
    {
      var header = new XElement("PageHeaderBand");
      var data = new XElement("DataBand", new XAttribute("DataSource", DataTable));
      // Numbering adds a 40-wide "No." column ahead of the table columns, keeping header and data
      // cells paired in the same order.
      if (Numbered)
      {
        header.Add(TextObject("No.", 40));
        data.Add(TextObject("[Row#]", 40));
      }
      foreach (DataColumn column in rDataSet.Tables[DataTable].Columns)
      {
        var name = column.ColumnName;
        header.Add(TextObject(FRMethods.GetHeaderText(name), FRMethods.GetWidth(name)));
        data.Add(TextObject("[" + DataTable + "." + name + "]", FRMethods.GetWidth(name)));
      }
      // The title is built last but is placed first on the page, ahead of the header and data
      // bands.
      var title = new XElement("ReportTitleBand", new XElement("TextObject", new XAttribute("Text", Caption)));
      var page = new XElement("ReportPage", new XAttribute("Landscape", Landscape), title, header, data);
      var report = new Report();
      report.LoadFromString(new XElement("Report", page).ToString());
      report.RegisterData(rDataSet);
      report.Print();
    }


    private static XElement TextObject(string Text, int Width)
    {
      return new XElement("TextObject", new XAttribute("Text", Text), new XAttribute("Width", Width));
    }


    private Report rReport = new Report();
    private DataSet rDataSet = new DataSet();
  }
}
