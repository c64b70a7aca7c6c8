using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20250506111005_UpdateProductsStockTrackingType")]
    public partial class UpdateProductsStockTrackingType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // AddStockTrackingTypeToProduct left every existing product at 0, so keying on 0
            // moves them all to 1; products made later keep the default 0.
            migrationBuilder.UpdateData(
                table: "Product",
                keyColumns: new[] { "StockTrackingType" },
                keyColumnTypes: new[] { "INTEGER" },
                keyValues: new object[] { 0 },
                columns: new[] { "StockTrackingType" },
                columnTypes: new[] { "INTEGER" },
                values: new object[] { 1 });
        }
    }
}
