/*
 * Static entry points that the report engine calls by name; each forwards to the shared column
 * table.
 */
namespace FastReportCOM
{
  public static class FRMethods
  {
    public static string GetHeaderText(string ColumnName)
    {
      return CColumnInfos.GetInstance().GetHeaderText(ColumnName);
    }


    public static int GetWidth(string ColumnName)
    {
      return CColumnInfos.GetInstance().GetWidth(ColumnName);
    }
  }
}
