// Does the COM host's part on the sample files beside it.
using System.IO;
using FastReportCOM;

CColumnInfos.GetInstance().Add("Name", "Customer", 200);
IDesigner designer = new CDesigner();
designer.SetLanguage("German");
designer.LoadFromString(File.ReadAllText("example/report.frx"), File.ReadAllText("example/data.xml"), 0);
designer.ShowDialog();
System.Console.WriteLine(designer.SaveToString());
designer.Print("Customers", true, true, "Customers");
