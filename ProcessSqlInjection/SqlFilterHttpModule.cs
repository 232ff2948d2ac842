using System;

namespace ProcessSqlInjection
{
  public class SqlFilterHttpModule
  {
    /// <summary>
    /// 验证字符串
    /// </summary>
    public bool Safe(string str)
    {
      // Empty text matches nothing and returns true; a null argument throws at the first length
      // check.
      bool s = true;
      string[] fobiddenStr = new string[]{
        "and",
        "exec",
        "insert",
        "'s",
        "select",
        "delete",
        "update",
        "chr",
        "mid",
        "master",
        "or",
        "truncate",
        "char",
        "declare",
        "join",
        "cmd",
        "script",
        "<>"
      };

      for (int i = 0; i < fobiddenStr.Length; i++)
      {
        if (str.Length >= fobiddenStr.Length)
        {
          // The match is a substring search in any case, so "word" and "Order" fail because they
          // contain "or".
          if (str.IndexOf(fobiddenStr[i], 0, StringComparison.CurrentCultureIgnoreCase) != -1)
          {
            // The loop keeps scanning after a match, but the result stays false.
            s = false;
          }
        }
        else
        {
          if (str.IndexOf(fobiddenStr[i], 0, str.Length, StringComparison.CurrentCultureIgnoreCase) != -1)
          {
            s = false;
          }
        }
      }

      return s;
    }
    }
}
