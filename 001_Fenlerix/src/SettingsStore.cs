/*
 * Caches all settings rows from Store in one DataTable, loaded on first use by GetSetting or
 * SetSetting. Those two work only on the cache, matching a row by a filter built from string-table
 * fragments around the key. PersistSetting, SaveAll and SaveSetting write to the database in two
 * steps: a first statement built from the value and key, then a second one when Execute reports no
 * affected rows. Store must be assigned before any call, as Program.Main does.
 */
using System.Data;

/// <summary>
/// 系统设置存取类
/// </summary>
public static class SettingsStore
{
    public static Database Store;
    /// <summary>
    /// Null until LoadSettings runs. Get and Set load it on demand, while SaveAll and SaveSetting
    /// expect it loaded already.
    /// </summary>
    private static DataTable settings;

    /// <summary>
    /// 从数据库读取全部设置
    /// </summary>
    public static void LoadSettings()
    {
        settings = Store.Query(StringTable.GetString(-1361797547));
    }

    private static void EnsureLoaded()
    {
        if (settings == null)
        {
            LoadSettings();
        }
    }

    /// <summary>
    /// 设置内存中的设置值
    /// </summary>
    /// <param name="keyValue">键值</param>
    /// <param name="contentValue">内容值</param>
    public static void SetSetting(string keyValue, string contentValue)
    {
        EnsureLoaded();
        DataRow[] rows = settings.Select(StringTable.GetString(-1361797193) + keyValue + StringTable.GetString(-1361802825));
        // If the filter matches several rows, only the first is changed.
        if (rows.Length > 0)
        {
            rows[0][StringTable.GetString(-1361797215)] = contentValue;
        }
        else
        {
            // The row is added first, then filled; it lives only in memory until a save method
            // writes it.
            DataRow row = settings.NewRow();
            settings.Rows.Add(row);
            row[StringTable.GetString(-1361797219)] = keyValue;
            row[StringTable.GetString(-1361797215)] = contentValue;
        }
    }

    /// <summary>
    /// 设置并保存设置值
    /// </summary>
    /// <param name="keyValue">键值</param>
    /// <param name="contentValue">内容值</param>
    public static void PersistSetting(string keyValue, string contentValue)
    {
        // The cache is updated before the database, so it keeps the new value even if a statement
        // below throws.
        SetSetting(keyValue, contentValue);
        // One string-table fragment in the value is replaced by another before the value goes into
        // SQL; the key goes in as given.
        contentValue = contentValue.Replace(StringTable.GetString(-1361802825), StringTable.GetString(-1361802817));
        string strSql = StringTable.GetString(-1361797238) + contentValue + StringTable.GetString(-1361797153) + keyValue + StringTable.GetString(-1361798848);
        //如果该记录已经存在，那么就修改内容
        if (Store.Execute(strSql) > 0)
            return;

        strSql = StringTable.GetString(-1361797326) + contentValue + StringTable.GetString(-1361797263) + keyValue + StringTable.GetString(-1361797273);
        Store.Execute(strSql);
    }

    /// <summary>
    /// 读取设置值
    /// </summary>
    /// <param name="keyValue">键值</param>
    /// <returns>内容值，不存在时为空字符串</returns>
    public static string GetSetting(string keyValue)
    {
        EnsureLoaded();
        DataRow[] rows = settings.Select(StringTable.GetString(-1361797193) + keyValue + StringTable.GetString(-1361802825));
        if (rows.Length > 0)
            return rows[0][StringTable.GetString(-1361797215)].ToString();
        return string.Empty;
    }

    /// <summary>
    /// 保存全部设置
    /// </summary>
    public static void SaveAll()
    {
        string strSql = string.Empty;
        string contentValue = string.Empty;
        foreach (DataRow row in settings.Rows)
        {
            contentValue = row[StringTable.GetString(-1361797215)].ToString();
            contentValue = contentValue.Replace(StringTable.GetString(-1361802825), StringTable.GetString(-1361802817));
            strSql = StringTable.GetString(-1361797238) + contentValue + StringTable.GetString(-1361797153) + row[StringTable.GetString(-1361797219)] + StringTable.GetString(-1361798848);
            // Zero or fewer affected rows means the first statement changed nothing, so the second
            // one runs for this key.
            if (Store.Execute(strSql) <= 0)
            {
                strSql = StringTable.GetString(-1361797326) + contentValue + StringTable.GetString(-1361797263) + row[StringTable.GetString(-1361797219)] + StringTable.GetString(-1361797273);
                Store.Execute(strSql);
            }
        }
    }

    /// <summary>
    /// 将指定设置写回数据库
    /// </summary>
    /// <param name="keyValue">键值</param>
    public static void SaveSetting(string keyValue)
    {
        // Uses its own filter fragments, not those of GetSetting and SetSetting, and does nothing
        // when no cached row matches.
        DataRow[] rows = settings.Select(StringTable.GetString(-1361797267) + keyValue + StringTable.GetString(-1361798848));
        if (rows.Length == 0)
            return;
        string contentValue = rows[0][StringTable.GetString(-1361797215)].ToString();
        contentValue = contentValue.Replace(StringTable.GetString(-1361802825), StringTable.GetString(-1361802817));
        string strSql = StringTable.GetString(-1361797238) + contentValue + StringTable.GetString(-1361797153) + keyValue + StringTable.GetString(-1361798848);
        if (Store.Execute(strSql) > 0)
            return;
        strSql = StringTable.GetString(-1361797326) + contentValue + StringTable.GetString(-1361797263) + keyValue + StringTable.GetString(-1361797273);
        Store.Execute(strSql);
    }
}
