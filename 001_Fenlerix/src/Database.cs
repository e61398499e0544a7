/*
 * Runs SQL over one OLE DB connection that is created on first use and then reused. Query fills a
 * DataTable, while Execute, QueryScalar and the row helpers run commands after calling
 * EnsureConnection and then Open. Open swallows any failure to open, so a broken connection shows
 * up as an exception from the command that follows. The row helpers build SQL from a DataRow's
 * columns joined by StringTable fragments. SaveRow sits on top of them: it counts rows matching a
 * lookup column, then either calls InsertAndGetId or fetches the key and calls WriteRowByKey.
 */
using System;
using System.Data;
using System.Data.OleDb;

/// <summary>
/// 数据库访问类（处理与数据库相关的信息）
/// </summary>
public sealed class Database
{
    /// <summary>
    /// Shared by every call on this instance. Once Open succeeds it stays open, since only the
    /// finalizer closes it.
    /// </summary>
    private OleDbConnection connection;
    private string connectionString = string.Empty;

    /// <summary>
    /// 初始化数据库访问类的实例
    /// </summary>
    /// <param name="connectionString">连接字符串</param>
    public Database(string connectionString)
    {
        // Only stored here; no connection object exists until the first call that needs one.
        this.connectionString = connectionString;
    }

    /// <summary>
    /// Closes the connection if one was made. When none was, connection is null and Close's catch
    /// absorbs the exception.
    /// </summary>
    ~Database()
    {
        Close();
    }

    /// <summary>
    /// 查询数据表
    /// </summary>
    /// <param name="strSql">查询语句</param>
    /// <returns>查询结果</returns>
    public DataTable Query(string strSql)
    {
        EnsureConnection();
        DataTable table = new DataTable();
        // Query doesn't call Open: the data adapter opens a closed connection for the fill and
        // closes it again, and leaves an already-open one open.
        OleDbDataAdapter adapter = new OleDbDataAdapter(strSql, connection);
        adapter.Fill(table);
        return table;
    }

    /// <summary>
    /// 执行语句
    /// </summary>
    /// <param name="strSql">SQL语句</param>
    /// <returns>受影响的行数</returns>
    public int Execute(string strSql)
    {
        EnsureConnection();
        using (OleDbCommand command = new OleDbCommand(strSql, connection))
        {
            // ExecuteNonQuery needs an already-open connection, unlike the adapter in Query; if
            // Open failed silently, the next line throws instead.
            Open();
            // Returns the affected row count, which SettingsStore uses to decide whether to run
            // its second statement.
            return command.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// 查询单个值
    /// </summary>
    /// <param name="strSql">查询语句</param>
    /// <returns>第一行第一列的值</returns>
    public object QueryScalar(string strSql)
    {
        EnsureConnection();
        using (OleDbCommand command = new OleDbCommand(strSql, connection))
        {
            Open();
            // ExecuteScalar gives the first column of the first row, or null when no row comes
            // back; SaveRow and RowExists pass it to Convert.ToInt32, which turns null into 0.
            return command.ExecuteScalar();
        }
    }

    /// <summary>
    /// 写操作日志
    /// </summary>
    /// <param name="text">日志内容</param>
    public void WriteOperationLog(string text)
    {
        // A failed write is swallowed, so the user's action goes on.
        try
        {
            EnsureConnection();
            using (OleDbCommand command = new OleDbCommand("insert into OperationLog (LogText, LogTime) values (@LogText, @LogTime)", connection))
            {
                command.Parameters.Add("@LogText", OleDbType.Char).Value = text;
                // The current time is bound with OleDbType.Char, so it goes to the provider as
                // text rather than as a date type.
                command.Parameters.Add("@LogTime", OleDbType.Char).Value = DateTime.Now;
                Open();
                command.ExecuteNonQuery();
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Builds the connection object without opening it; later calls reuse the same object.
    /// </summary>
    private void EnsureConnection()
    {
        if (connection == null)
        {
            connection = new OleDbConnection(connectionString);
        }
    }

    /// <summary>
    /// Returns at once if already open; a failed open is ignored and left for the caller's command
    /// to report.
    /// </summary>
    private void Open()
    {
        try
        {
            if (connection.State == ConnectionState.Open)
                return;
            connection.Open();
        }
        catch
        {
        }
    }

    /// <summary>
    /// Called only from the finalizer; a null connection or a failed close is ignored.
    /// </summary>
    private void Close()
    {
        try
        {
            connection.Close();
        }
        catch
        {
        }
    }

    /// <summary>
    /// 复制数据行
    /// </summary>
    /// <param name="srDataRow">数据行</param>
    /// <returns>同一数据表中含相同数据的新行</returns>
    public static DataRow CloneRow(DataRow srDataRow)
    {
        // NewRow gives a row with this table's columns that isn't yet in the table's Rows; the
        // caller must add it to keep it there.
        DataRow dr = srDataRow.Table.NewRow();//创建数据行
        // Columns are addressed by Caption, which is the ColumnName unless a different caption was
        // set.
        foreach (DataColumn column in srDataRow.Table.Columns)
        {
            dr[column.Caption] = srDataRow[column.Caption];//将源数据库里的该列存储起来
        }
        return dr;
    }

    /// <summary>
    /// 复制数据行的数据
    /// </summary>
    /// <param name="srDataRow">含数据的数据行</param>
    /// <param name="drDataRow">空的数据行</param>
    public static void CopyRowValues(DataRow srDataRow, ref DataRow drDataRow)
    {
        // The target row needs a column named after each source column's Caption; target columns
        // that the source lacks are left unchanged.
        foreach (DataColumn column in srDataRow.Table.Columns)
        {
            drDataRow[column.Caption] = srDataRow[column.Caption];//将源数据行里的数据存储到目标数据行中
        }
    }

    /// <summary>
    /// 添加数据行，并返回新行的键值
    /// </summary>
    /// <param name="strTableName">表名</param>
    /// <param name="keyName">键字段名</param>
    /// <param name="lookupName">用于查找新行的字段名，为空时不返回键值</param>
    /// <param name="srDataRow">含数据的数据行</param>
    /// <returns>新行的键值</returns>
    public string InsertAndGetId(string strTableName, string keyName, string lookupName, DataRow srDataRow)
    {
        // Two passes over the same columns, each skipping keyName: the first lists column names
        // and the second lists each name behind the parameter prefix fragment, so names and
        // placeholders line up one for one.
        string strSql = StringTable.GetString(-1361799098) + strTableName + StringTable.GetString(-1361798733);
        for (int i = 0; i < srDataRow.Table.Columns.Count; i++)
        {
            if (srDataRow.Table.Columns[i].ColumnName != keyName)
            {
                strSql += srDataRow.Table.Columns[i].ColumnName;
                if (i != srDataRow.Table.Columns.Count - 1)
                    strSql += StringTable.GetString(-1361804508);
            }
        }
        strSql += StringTable.GetString(-1361798725);
        for (int i = 0; i < srDataRow.Table.Columns.Count; i++)
        {
            if (srDataRow.Table.Columns[i].ColumnName != keyName)
            {
                strSql = strSql + StringTable.GetString(-1361798741) + srDataRow.Table.Columns[i].ColumnName;
                if (i != srDataRow.Table.Columns.Count - 1)
                    strSql += StringTable.GetString(-1361804508);
            }
        }
        strSql += StringTable.GetString(-1361798765);

        EnsureConnection();
        using (OleDbCommand command = new OleDbCommand(strSql, connection))
        {
            // OLE DB binds text-command parameters by position, so they are added in the same
            // column order, skipping the same key column, as the placeholders above.
            for (int i = 0; i < srDataRow.Table.Columns.Count; i++)
            {
                if (srDataRow.Table.Columns[i].ColumnName == keyName)
                    continue;
                // Int columns bind as Integer, bool as Boolean, and every other type, such as
                // DateTime or decimal, as Char.
                OleDbType type = OleDbType.Char;
                if (srDataRow.Table.Columns[i].DataType == typeof(int))
                    type = OleDbType.Integer;
                else if (srDataRow.Table.Columns[i].DataType == typeof(bool))
                    type = OleDbType.Boolean;
                OleDbParameter parameter = command.Parameters.Add(StringTable.GetString(-1361798741) + srDataRow.Table.Columns[i].ColumnName, type);
                parameter.Value = srDataRow[i];
            }
            Open();
            command.ExecuteNonQuery();
        }

        // An empty lookupName, as SaveRow passes, skips the key query and returns empty.
        if (lookupName == string.Empty)
            return string.Empty;

        // The new key is read back by matching lookupName against this row's value. If several
        // rows match, the first one returned gives the key.
        string quote = string.Empty;
        if (srDataRow.Table.Columns[lookupName].DataType == typeof(string))
            quote = StringTable.GetString(-1361802825);
        string lookupValue = srDataRow[lookupName].ToString();
        // Only string lookups are quoted and have apostrophes doubled, e.g. it's becomes it''s;
        // numbers go in as their ToString text.
        if (quote != string.Empty)
            lookupValue = lookupValue.Replace("'", "''");
        // The format arguments are, in order, key column, table, lookup column, quote and value.
        return QueryScalar(string.Format(StringTable.GetString(-1361798757), keyName, strTableName, lookupName, quote, lookupValue)).ToString();
    }

    /// <summary>
    /// 按键值写入数据行中的其他字段
    /// </summary>
    /// <param name="strTableName">表名</param>
    /// <param name="keyName">键字段名</param>
    /// <param name="srDataRow">含数据的数据行</param>
    public void WriteRowByKey(string strTableName, string keyName, DataRow srDataRow)
    {
        // Each non-key column becomes its name, a fragment, then its prefixed parameter name, in
        // column order, with the key column left out.
        string strSql = StringTable.GetString(-1361798676) + strTableName + StringTable.GetString(-1361798691);
        for (int i = 0; i < srDataRow.Table.Columns.Count; i++)
        {
            if (srDataRow.Table.Columns[i].ColumnName != keyName)
            {
                strSql += srDataRow.Table.Columns[i].ColumnName;
                strSql += StringTable.GetString(-1361798719);
                strSql = strSql + StringTable.GetString(-1361798741) + srDataRow.Table.Columns[i].ColumnName;
                if (i != srDataRow.Table.Columns.Count - 1)
                    strSql += StringTable.GetString(-1361804508);
            }
        }
        // The key value is placed in the text as its ToString result rather than bound, so the
        // positional parameters below still match the assignments one for one.
        strSql = strSql + StringTable.GetString(-1361798711) + keyName + StringTable.GetString(-1361798719) + srDataRow[keyName];

        EnsureConnection();
        using (OleDbCommand command = new OleDbCommand(strSql, connection))
        {
            // Same type mapping and order as InsertAndGetId, keeping the parameters aligned with
            // the text.
            for (int i = 0; i < srDataRow.Table.Columns.Count; i++)
            {
                if (srDataRow.Table.Columns[i].ColumnName == keyName)
                    continue;
                OleDbType type = OleDbType.Char;
                if (srDataRow.Table.Columns[i].DataType == typeof(int))
                    type = OleDbType.Integer;
                else if (srDataRow.Table.Columns[i].DataType == typeof(bool))
                    type = OleDbType.Boolean;
                OleDbParameter parameter = command.Parameters.Add(StringTable.GetString(-1361798741) + srDataRow.Table.Columns[i].ColumnName, type);
                parameter.Value = srDataRow[i];
            }
            Open();
            command.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// 按键值对数据行执行语句
    /// </summary>
    /// <param name="strTableName">表名</param>
    /// <param name="keyName">键字段名</param>
    /// <param name="srDataRow">含键值的数据行</param>
    public void UpdateRow(string strTableName, string keyName, DataRow srDataRow)
    {
        // Table name and keyName are joined by fragments, and only the key's own value is bound,
        // as the single parameter.
        string strSql = StringTable.GetString(-1361798853) + strTableName;
        strSql = strSql + StringTable.GetString(-1361798711) + keyName + StringTable.GetString(-1361798889) + keyName;
        EnsureConnection();
        OleDbCommand command = new OleDbCommand(strSql, connection);
        OleDbType type = OleDbType.Char;
        if (srDataRow.Table.Columns[keyName].DataType == typeof(int))
            type = OleDbType.Integer;
        else if (srDataRow.Table.Columns[keyName].DataType == typeof(bool))
            type = OleDbType.Boolean;
        OleDbParameter parameter = command.Parameters.Add(StringTable.GetString(-1361798741) + srDataRow.Table.Columns[keyName].ColumnName, type);
        parameter.Value = srDataRow[keyName];
        Open();
        command.ExecuteNonQuery();
        command.Dispose();
    }

    /// <summary>
    /// 保存数据行：不存在时添加，存在时按查到的键值写入
    /// </summary>
    /// <param name="strTableName">表名</param>
    /// <param name="keyName">键字段名</param>
    /// <param name="lookupName">用于查找的字段名</param>
    /// <param name="srDataRow">含数据的数据行</param>
    public void SaveRow(string strTableName, string keyName, string lookupName, DataRow srDataRow)
    {
        string quote = string.Empty;
        if (srDataRow.Table.Columns[lookupName].DataType == typeof(string))
            quote = StringTable.GetString(-1361802825);
        string lookupValue = srDataRow[lookupName].ToString();
        if (quote != string.Empty)
            lookupValue = lookupValue.Replace("'", "''");

        string countSql = StringTable.GetString(-1361798882) + strTableName + StringTable.GetString(-1361798798) + lookupName + StringTable.GetString(-1361798719) + quote + lookupValue + quote;
        // A count of zero, including a null scalar, means no row has this lookup value yet, so the
        // row is inserted with its key column left out.
        if (Convert.ToInt32(QueryScalar(countSql)) == 0)
        {
            InsertAndGetId(strTableName, keyName, string.Empty, srDataRow);
        }
        else
        {
            // The existing key is written into the caller's srDataRow before WriteRowByKey uses it
            // in its condition. If several rows match, the first key returned is used.
            string keySql = StringTable.GetString(-1361798812) + keyName + StringTable.GetString(-1361798826) + strTableName + StringTable.GetString(-1361798798) + lookupName + StringTable.GetString(-1361798719) + quote + lookupValue + quote;
            srDataRow[keyName] = QueryScalar(keySql);
            WriteRowByKey(strTableName, keyName, srDataRow);
        }
    }

    /// <summary>
    /// 检查指定数据行是否存在
    /// </summary>
    /// <param name="strTableName">表名</param>
    /// <param name="columnNames">依据字段名数组</param>
    /// <param name="srDataRow">含查询内容的数据行</param>
    /// <returns>存在时为true</returns>
    public bool RowExists(string strTableName, string[] columnNames, DataRow srDataRow)
    {
        string str = string.Empty;
        for (int i = 0; i < columnNames.Length; i++)
        {
            // Each column is compared as quoted text with doubled apostrophes, whatever its type,
            // and joined by and. For example, A=1 and B=it's gives A='1' and B='it''s'.
            str += columnNames[i] + "='" + srDataRow[columnNames[i]].ToString().Replace("'", "''") + "'" + (i == columnNames.Length - 1 ? string.Empty : " and ");
        }

        if (Convert.ToInt32(QueryScalar(@"select count(*) from " + strTableName + @" where " + str)) == 0)
            return false;
        return true;

    }
}
