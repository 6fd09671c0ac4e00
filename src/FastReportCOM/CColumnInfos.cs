/*
 * Keeps one shared, lazily created table that maps column names to a header text and a width. It
 * also registers two static lookup methods with the report engine, so report expressions can read
 * this table by column name.
 */
using System.Collections;

using FastReport.Utils;



namespace FastReportCOM
{            

  public class CColumnInfos
  {
    private static CColumnInfos rInstance = null;

    private class CProperties
    {
      public CProperties(int width, string headertext)
      {
        HeaderText = headertext;
        Width = width;
      }

      public int Width { get; private set; }
      public string HeaderText { get; private set; }
    }


    protected CColumnInfos()
    {
      rTable = new Hashtable();      
    }


    public static CColumnInfos GetInstance()
    {
      // The two functions are registered only once, when the shared instance is first created.
      if (rInstance == null)
      {
        rInstance = new CColumnInfos();

        RegisteredObjects.AddFunction(typeof(FRMethods).GetMethod("GetHeaderText"), "NeptunMethods");
        RegisteredObjects.AddFunction(typeof(FRMethods).GetMethod("GetWidth"), "NeptunMethods");
      }

      return rInstance;
    }


    public void Clear()
    {
      rTable.Clear();
    }


    public void Add(string ColumnName, string HeaderText, int Width)
    {
      // A repeated column name is ignored, so the first header and width stay until Clear is
      // called.
      if (!rTable.ContainsKey(ColumnName))
      {
        rTable.Add(ColumnName, new CProperties(Width, HeaderText));
      }
    }


    public string GetHeaderText(string ColumnName)
    {
      if (rTable.ContainsKey(ColumnName))
      {
        return ((CProperties)rTable[ColumnName]).HeaderText;
      }
      else
      {
        // An unknown name yields an empty string here and a width of 0 in GetWidth.
        return string.Empty;
      }      
    }


    public int GetWidth(string ColumnName)
    {
      return rTable.ContainsKey(ColumnName) ? ((CProperties)rTable[ColumnName]).Width : 0;
    }


    private Hashtable rTable = null;
  }
}
