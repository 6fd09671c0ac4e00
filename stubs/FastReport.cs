// Stand-in for FastReport .NET, which no registry serves: only the members FastReportCOM calls.
// The designer is a plain window over the report XML, the printer writes to standard output;
// no report expressions run.
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace FastReport
{
  public class Report
  {
    public void LoadFromString(string Xml)
    {
      rXml = Xml;
    }


    public string SaveToString()
    {
      return rXml;
    }


    public void RegisterData(DataSet Data)
    {
      rData = Data;
    }


    public void Design()
    {
      var text = new TextBox { Multiline = true, Dock = DockStyle.Fill, Text = rXml };
      new Form { Text = Utils.Res.LocaleName, Controls = { text } }.ShowDialog();
      rXml = text.Text;
    }


    public void Print()
    {
      Console.Out.WriteLine(rXml);
      rData.WriteXml(Console.Out);
    }


    private string rXml;
    private DataSet rData;
  }
}


namespace FastReport.Utils
{
  public static class RegisteredObjects
  {
    public static void AddFunction(MethodInfo Method, string Category)
    {
    }
  }


  public static class Res
  {
    public const string LocaleFolder = "Localization";

    public static string LocaleName = "English";


    public static void LoadLocale(string FileName)
    {
      LocaleName = Path.GetFileNameWithoutExtension(FileName);
    }
  }
}
