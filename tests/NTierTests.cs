/*
 * Tests the NTier data access layer and one business object against a database started for this
 * test class. SqlServerFixture picks a free port, starts the database with NTier's schema script
 * and registers the "NTier" connection string the DataAccess classes use. The helpers insert rows
 * with fixed values, which each test reads back through Select methods and the column-index
 * constants. Tests use distinct company and task ids because all tests in the class share the
 * database and nothing removes rows between them.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Net.Sockets;
using NTier.BusinessLogic;
using NTier.DataAccess;
using SqlServerStandIn;
using Xunit;

/// <summary>
/// Starts the SQL Server stand-in on a free loopback port with NTier's schema and points the
/// "NTier" connection string at it. The port is known only now, so the string is added at run
/// time; Mono's ConfigurationManager, which runs these tests, allows that. Enlist=False keeps
/// SqlClient from reading Transaction.Current, which other tests may leave completed on a thread.
/// </summary>
public class SqlServerFixture : IDisposable
{
    private readonly StandIn server;

    public SqlServerFixture()
    {
        // Binding to port 0 lets the operating system pick a free port. The listener is stopped at
        // once so the database can bind that port.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        server = StandIn.Start(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NTier.sql"));
        // Removing first lets the add succeed even when an "NTier" entry already exists in the
        // loaded configuration.
        ConfigurationManager.ConnectionStrings.Remove("NTier");
        ConfigurationManager.ConnectionStrings.Add(new ConnectionStringSettings("NTier",
            "Data Source=127.0.0.1," + port + ";User ID=ntier;Password=ntier;Encrypt=False;Enlist=False"));
    }

    public void Dispose()
    {
        server.Dispose();
    }
}

public class NTierTests : IClassFixture<SqlServerFixture>
{
    /// <summary>
    /// The fixture is requested only so xUnit starts the database before these tests run.
    /// </summary>
    public NTierTests(SqlServerFixture server) { }

    /// <summary>
    /// Inserts an assignment with fixed values except for the nullable arguments under test. The
    /// finish is four days after the start, which the read-back checks.
    /// </summary>
    private static int InsertAssignment(int taskId, string note, decimal? budget, double? units, int? projectClientId, bool? isActualWorkChanged)
    {
        DateTime start = new DateTime(2024, 3, 4, 8, 30, 0);
        return AssignmentDataAccess.Insert(taskId, 7, 40m, 50m, 30m, 10.25m, null, budget, null, null, null, note, 2, 5, start, start.AddDays(4), null, true, units, null, null, projectClientId, null, isActualWorkChanged);
    }

    private static int InsertDepartment(SqlTransaction transaction, int companyId, string name)
    {
        // Passes the transaction through; callers pass null for an insert outside any transaction.
        return departmentDataAccess.Insert(transaction, 1, companyId, name, true, "dsn", null);
    }

    private static int InsertUser(SqlTransaction transaction, int departmentId, string username)
    {
        return userDataAccess.Insert(transaction, departmentId, "Ada", "Lovelace", null, null, null, null, null, null, "ada@example.org", null, true, username, "secret", null, null, null, null, new DateTime(2024, 1, 15), null, 95.5m, null, null, null, null, false, null, null);
    }

    /// <summary>
    /// Collects the name column of each row and disposes the reader after the last row. The column
    /// index comes from departmentDataAccess, so this suits department readers.
    /// </summary>
    private static List<string> Names(SqlDataReader reader)
    {
        var names = new List<string>();
        using (reader)
            while (reader.Read()) names.Add(reader.GetString(departmentDataAccess.name));
        return names;
    }

    [Fact]
    public void InsertedRowReadsBackWithItsNullsAndValues()
    {
        // One row leaves every nullable argument null and the other sets each one, so the reads
        // check both NULL storage and stored values.
        int empty = InsertAssignment(100, null, null, null, null, null);
        int full = InsertAssignment(100, "night shift", 1200.5m, 0.75, 42, true);
        Assert.NotEqual(empty, full);

        using (SqlDataReader reader = AssignmentDataAccess.Select(empty))
        {
            Assert.True(reader.Read());
            Assert.Equal(empty, reader.GetInt32(AssignmentDataAccess.Assignment_id));
            Assert.Equal(10.25m, reader.GetDecimal(AssignmentDataAccess.ActualWork));
            Assert.Equal((short)2, reader.GetInt16(AssignmentDataAccess.RessourceType));
            // The start plus four days gives this finish.
            Assert.Equal(new DateTime(2024, 3, 8, 8, 30, 0), reader.GetDateTime(AssignmentDataAccess.FinnishDate));
            Assert.True(reader.GetBoolean(AssignmentDataAccess.isActive));
            // These are the columns whose arguments were null; each must read back as DBNull, not
            // as a default value.
            foreach (int nullable in new[] { AssignmentDataAccess.Budget, AssignmentDataAccess.Note, AssignmentDataAccess.Units, AssignmentDataAccess.ProjectClientId, AssignmentDataAccess.isActualWorkChanged })
                Assert.True(reader.IsDBNull(nullable));
        }
        using (SqlDataReader reader = AssignmentDataAccess.Select(full))
        {
            Assert.True(reader.Read());
            Assert.Equal(1200.5m, reader.GetDecimal(AssignmentDataAccess.Budget));
            Assert.Equal("night shift", reader.GetString(AssignmentDataAccess.Note));
            Assert.Equal(0.75, reader.GetDouble(AssignmentDataAccess.Units));
            Assert.Equal(42, reader.GetInt32(AssignmentDataAccess.ProjectClientId));
            Assert.True(reader.GetBoolean(AssignmentDataAccess.isActualWorkChanged));
            // Selecting by id yields exactly one row.
            Assert.False(reader.Read());
        }
    }

    [Fact]
    public void UpdateChangesTheRowAndDeleteRemovesIt()
    {
        int id = InsertDepartment(null, 200, "Sales");

        // Update and Delete return the rows affected: 1 for the existing row, and 0 for a second
        // Delete of a row already gone.
        Assert.Equal(1, departmentDataAccess.Update(id, 1, 200, "Marketing", false, "dsn", "M-1"));
        using (SqlDataReader reader = departmentDataAccess.Select(id))
        {
            Assert.True(reader.Read());
            Assert.Equal("Marketing", reader.GetString(departmentDataAccess.name));
            Assert.False(reader.GetBoolean(departmentDataAccess.active));
            Assert.Equal("M-1", reader.GetString(departmentDataAccess.department_number));
        }

        Assert.Equal(1, departmentDataAccess.Delete(id));
        Assert.Equal(0, departmentDataAccess.Delete(id));
        using (SqlDataReader reader = departmentDataAccess.Select(id))
            Assert.False(reader.Read());
    }

    [Fact]
    public void SelectAllByReadsOnlyTheMatchingRows()
    {
        InsertDepartment(null, 301, "North");
        InsertDepartment(null, 302, "South");
        InsertDepartment(null, 301, "East");

        // Only company 301's rows come back, in the order they were inserted, which the expected
        // array relies on.
        Assert.Equal(new[] { "North", "East" }, Names(departmentDataAccess.SelectAllByCompanyId(301)));
        // DeleteAllByCompanyId returns the number of rows removed and leaves company 302's row in
        // place.
        Assert.Equal(2, departmentDataAccess.DeleteAllByCompanyId(301));
        Assert.Empty(Names(departmentDataAccess.SelectAllByCompanyId(301)));
        Assert.Equal(new[] { "South" }, Names(departmentDataAccess.SelectAllByCompanyId(302)));
    }

    [Fact]
    public void RolledBackTransactionLeavesNoRowAndCommittedOneKeepsIt()
    {
        // BeginTransaction hands back a transaction on its own connection. The connection is kept
        // so it can be closed after Rollback or Commit, which leave it open.
        SqlTransaction transaction = DataAccessUtility.BeginTransaction();
        SqlConnection connection = transaction.Connection;
        int rolledBack = InsertDepartment(transaction, 400, "Temporary");
        // The user refers to the department inserted in the same transaction, so the rollback
        // undoes both.
        InsertUser(transaction, rolledBack, "temp");
        transaction.Rollback();
        connection.Close();
        // Reads after the rollback run on new connections and find neither row.
        using (SqlDataReader reader = departmentDataAccess.Select(rolledBack))
            Assert.False(reader.Read());
        using (SqlDataReader reader = userDataAccess.SelectAllByDepartmentId(rolledBack))
            Assert.False(reader.Read());

        transaction = DataAccessUtility.BeginTransaction();
        connection = transaction.Connection;
        int committed = InsertDepartment(transaction, 400, "Research");
        int user = InsertUser(transaction, committed, "ada");
        transaction.Commit();
        connection.Close();
        // "Research" is the only department left for company 400, so the rolled-back "Temporary"
        // left nothing behind.
        Assert.Equal(new[] { "Research" }, Names(departmentDataAccess.SelectAllByCompanyId(400)));
        using (SqlDataReader reader = userDataAccess.Select(user))
        {
            Assert.True(reader.Read());
            Assert.Equal(committed, reader.GetInt32(userDataAccess.department_id));
            Assert.Equal("ada", reader.GetString(userDataAccess.username));
            Assert.Equal(95.5m, reader.GetDecimal(userDataAccess.hourly_rate_1));
            // title was passed as null and reads back as DBNull.
            Assert.True(reader.IsDBNull(userDataAccess.title));
        }
    }

    [Fact]
    public void ALoadedApprovedTimesheetStaysApprovedThroughAnUpdate()
    {
        DateTime day = new DateTime(2024, 3, 4);
        // The row is inserted already approved, so loading it must carry that flag through.
        int id = TimesheetDataAccess.Insert(day, 500, 8m, null, true, false, "checked", 1, 7, day);

        Timesheet timesheet = Timesheet.GetTimesheetById(id);
        Assert.True(timesheet.IsApprovedByPM);
        // UpdateTimesheet returns the rows affected. Reloading afterwards shows the write kept the
        // approval that the load read in.
        Assert.Equal(1, timesheet.UpdateTimesheet());
        Assert.True(Timesheet.GetTimesheetById(id).IsApprovedByPM);
    }
}
