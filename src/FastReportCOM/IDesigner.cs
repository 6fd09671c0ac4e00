/*
 * Designer interface with a fixed GUID: load report and dataset XML, show the dialog, save as a
 * string, set the language, print.
 */
using System;
using System.Runtime.InteropServices;

namespace FastReportCOM
{

  [Guid("E436EBB3-524F-11CE-9F53-0020AF0BA770")]
  public interface IDesigner
  {
    void LoadFromString(string ReportXml, string DataSetXml, int SubType);


    void ShowDialog();


    string SaveToString();


    void SetLanguage(string Language);


    void Print(string DataTable, bool Landscape, bool Numbered, string Caption);
  }
}
