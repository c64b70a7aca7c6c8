/*
 * Runs the real migrations, through the design-time factory, against a throwaway SQLite file. The
 * tests check the final schema, the seeded workflow order, that data survives an upgrade and
 * rollback, and one foreign key.
 */
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Migrations.Sqlite.Data.Migrations;
using Shared.Data.DbContexts;
using Xunit;

namespace Migrations.Sqlite.Tests;

public class MigrationTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each test gets its own empty file, and SQLite
    /// opens an empty file as a new database.
    /// </summary>
    private readonly string path = Path.GetTempFileName();
    private readonly AppDbContext context;

    public MigrationTests()
    {
        // As dotnet ef's --connection does: the factory's context, pointed at another file.
        context = new AppDbContextFactory().CreateDbContext(Array.Empty<string>());
        // This must happen before any connection opens, or the context would use app.db.
        context.Database.SetConnectionString("Data Source=" + path);
    }

    public void Dispose()
    {
        context.Dispose();
        // Pooled connections keep the file open, which would make the delete fail.
        SqliteConnection.ClearAllPools();
        File.Delete(path);
    }

    [Fact]
    public void NewDatabaseGetsEveryMigrationInOrderWithTheFinalNames()
    {
        context.Database.Migrate();

        var applied = context.Database.GetAppliedMigrations().ToList();
        // Counts every migration, so adding one means changing this number and the name checked
        // below.
        Assert.Equal(13, applied.Count);
        Assert.EndsWith("_InitialMigration", applied[0]);
        Assert.EndsWith("_RenameEggTransportTerminalScreen", applied[^1]);
        // Lists every column of every table as "table.column"; the subset check allows other
        // columns to exist.
        var columns = context.Database.SqlQueryRaw<string>(
            "SELECT t.name || '.' || c.name AS Value FROM sqlite_master t, pragma_table_info(t.name) c WHERE t.type = 'table'").ToList();
        Assert.Subset(new HashSet<string>(columns), new HashSet<string>
        {
            "DocumentTypeDocumentStatusMappings.AllowEdit", "DocumentType.OperationTypeCode", "EggTransportTerminalScreen.Id",
            "Product.StockTrackingType", "EggGrader.NumTracks", "EggGrader.NumLanes", "Customer.ShippingAddress",
            "ProductPackaging.ProductId", "ProductPackagingLine.ProductPackagingId",
        });
    }

    [Fact]
    public void DocumentStatusesEndInTheOrderTheMigrationsGiveThem()
    {
        context.Database.Migrate();

        // Each entry is SortOrder, status name and IsFinal; in OP, only Confirmed is final.
        Assert.Equal(new[] { "3 InProgress 0", "4 Completed 0", "5 Confirmed 1", "6 Canceled 0" }, Workflow("OP"));
        Assert.Equal(new[] { "3 QualityControl 0", "4 Completed 0", "5 Canceled 0" }, Workflow("RM"));
    }

    [Fact]
    public void UpgradeKeepsDataAndTheNewestMigrationRollsBack()
    {
        // Stops before the later migrations so a row can be seeded into the old schema, where the
        // table still has its plural name.
        context.Database.Migrate("RenameAlowEditToAllowEditInDocumentTypeDocumentStatusMapping");
        var id = Guid.NewGuid().ToString();
        context.Database.ExecuteSql($"INSERT INTO Product (Id) VALUES ({id})");
        context.Database.ExecuteSql($"INSERT INTO EggTransportTerminalScreens (Id) VALUES ({id})");

        context.Database.Migrate();
        // Columns added by the later migrations fill the row seeded before them; StockTrackingType
        // comes out as 1.
        Assert.Equal(1, context.Database.SqlQuery<int>($"SELECT StockTrackingType AS Value FROM Product WHERE Id = {id}").Single());
        Assert.Equal(id, context.Database.SqlQueryRaw<string>("SELECT Id AS Value FROM EggTransportTerminalScreen").Single());

        // Migrating back to an earlier target reverts the migrations after it, so the table gets
        // its plural name back and keeps the row.
        context.Database.Migrate("InsertOPConfirmedIntoDocumentTypeDocumentStatusMapping");
        Assert.Equal(id, context.Database.SqlQueryRaw<string>("SELECT Id AS Value FROM EggTransportTerminalScreens").Single());
    }

    [Fact]
    public void PackagingLineNeedsAnExistingPackaging()
    {
        context.Database.Migrate();
        var id = Guid.NewGuid().ToString();

        // ProductPackagingId names no existing packaging, so SQLite's foreign key check rejects
        // the row.
        var error = Assert.Throws<SqliteException>(() => context.Database.ExecuteSql(
            $"INSERT INTO ProductPackagingLine (Id, ProductPackagingId) VALUES ({id}, {id})"));
        Assert.Contains("FOREIGN KEY constraint failed", error.Message);
    }

    // Each mapping of a document type as "SortOrder status IsFinal"; Completed and Canceled are
    // the statuses of the seeded mappings 9853f953 and 81562262 (OP), 2be47420 and d7ff7c16 (RM).
    private List<string> Workflow(string operationTypeCode) => context.Database.SqlQuery<string>($"""
        SELECT m.SortOrder || ' ' || s.Name || ' ' || m.IsFinal AS Value
        FROM DocumentTypeDocumentStatusMappings m
        JOIN DocumentType t ON t.Id = m.DocumentTypeId
        JOIN DocumentStatus s ON s.Id = m.DocumentStatusId
        WHERE t.OperationTypeCode = {operationTypeCode}
        ORDER BY m.SortOrder
        """).ToList();
}
