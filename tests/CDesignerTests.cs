/*
 * Checks CDesigner through its interface: a load and save round trip, and the printed list report
 * for a two-column table with numbering, landscape and a caption.
 */
using System;
using System.IO;

using Xunit;


namespace FastReportCOM
{
  public class CDesignerTests
  {
    [Fact]
    public void SaveGivesBackTheLoadedReport()
    {
      IDesigner designer = new CDesigner();
      designer.LoadFromString("<Report />", "<Data />", 0);
      Assert.Equal("<Report />", designer.SaveToString());
    }


    [Fact]
    public void PrintListsTheTableWithTheFirstColumnInfos()
    {
      var infos = CColumnInfos.GetInstance();
      infos.Clear();
      infos.Add("Name", "Customer", 200);
      // A second entry for the same column must not win: the asserts expect Customer and 200 from
      // the first entry.
      infos.Add("Name", "Other", 50);
      IDesigner designer = new CDesigner();
      designer.LoadFromString("<Report />", "<Data><T><Name>A</Name><City>B</City></T></Data>", 0);
      var output = new StringWriter();
      // Print's output is read back from this console writer.
      Console.SetOut(output);
      designer.Print("T", true, true, "Caption");
      foreach (var text in new[] { "Landscape=\"true\"", "\"Caption\"", "\"No.\" Width=\"40\"",
        "\"[Row#]\"", "\"Customer\" Width=\"200\"", "\"\" Width=\"0\"", "\"[T.City]\" Width=\"0\"" })
      {
        Assert.Contains(text, output.ToString());
      }
    }
  }
}
