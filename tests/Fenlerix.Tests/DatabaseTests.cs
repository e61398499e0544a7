/*
 * Checks Database against a new file built from the schema by TestSupport.NewDatabase. The
 * operation log must keep its text and time, and a log write to an unreachable or malformed
 * connection must return without throwing. Execute, QueryScalar, Query and RowExists must
 * round-trip rows, and the static row helpers must copy values by column. Each test makes its own
 * database file, so no test sees another's rows.
 */
using System;
using System.Data;
using System.IO;

using Xunit;

public class DatabaseTests
{
    [Fact]
    public void OperationLogWritesTheTextAndItsTime()
    {
        Database database = TestSupport.NewDatabase();
        // Starting one second back gives slack in case the stored time loses its fraction of a
        // second.
        DateTime before = DateTime.Now.AddSeconds(-1);

        // The apostrophe checks that text holding a single quote is written intact.
        database.WriteOperationLog("用户操作：it's");

        DataTable log = database.Query("select LogText, LogTime from OperationLog");
        Assert.Equal("用户操作：it's", log.Rows[0]["LogText"]);
        Assert.InRange((DateTime)log.Rows[0]["LogTime"], before, DateTime.Now);
    }

    [Fact]
    public void OperationLogThatCannotBeWrittenDoesNotThrow()
    {
        new Database("Data Source=" + Path.Combine(TestSupport.NewFolder(), "none", "x.db")).WriteOperationLog("lost");
        // The first string names a file in a folder that does not exist, and the second is not
        // key=value pairs at all; both calls must return quietly.
        new Database("not a connection string").WriteOperationLog("lost");
    }

    [Fact]
    public void QueriesAndStatementsRunAgainstTheDatabase()
    {
        Database database = TestSupport.NewDatabase();

        Assert.Equal(1, database.Execute("insert into Tasks (Title, TaskType) values ('it''s', 2)"));
        Assert.Equal(1, database.Execute("insert into Tasks (Title, TaskType) values ('other', 0)"));

        // count(*) comes back as a 64-bit integer, so the expected value is 2L, not 2.
        Assert.Equal(2L, database.QueryScalar("select count(*) from Tasks"));
        DataTable tasks = database.Query("select Title, TaskType from Tasks order by Id");
        Assert.Equal("it's", tasks.Rows[0]["Title"]);
        Assert.True(database.RowExists("Tasks", new[] { "Title", "TaskType" }, tasks.Rows[0]));
        tasks.Rows[0]["TaskType"] = 1;
        // Changing TaskType from 2 to 1 in the row makes RowExists find no match, so every listed
        // column takes part in the comparison.
        Assert.False(database.RowExists("Tasks", new[] { "Title", "TaskType" }, tasks.Rows[0]));
    }

    [Fact]
    public void RowsAreClonedAndCopiedByColumn()
    {
        DataTable table = new DataTable();
        table.Columns.Add("Name", typeof(string));
        table.Columns.Add("Days", typeof(int));
        DataRow source = table.Rows.Add("backup", 7);

        DataRow clone = Database.CloneRow(source);
        DataRow copy = table.NewRow();
        Database.CopyRowValues(source, ref copy);

        Assert.Equal(new object[] { "backup", 7 }, clone.ItemArray);
        // CloneRow gives a row that belongs to no table yet, while CopyRowValues fills a row the
        // caller already made.
        Assert.Equal(DataRowState.Detached, clone.RowState);
        Assert.Equal(new object[] { "backup", 7 }, copy.ItemArray);
    }
}
