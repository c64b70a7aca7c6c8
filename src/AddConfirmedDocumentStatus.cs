using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

using Shared.Data.DbContexts;

namespace Migrations.Sqlite.Data.Migrations;

[DbContext(typeof(AppDbContext))]
[Migration("20250910120000_AddConfirmedDocumentStatus")]
public partial class AddConfirmedDocumentStatus : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.InsertData(
            table: "DocumentStatus",
            columns: new[] { "Id", "Name" },
            columnTypes: new[] { "TEXT", "TEXT" },
            values: new object[] { new Guid("ba9abdb2-f8fb-48b9-85d6-8df26a3c8d24"), "Confirmed" });
    }
}
