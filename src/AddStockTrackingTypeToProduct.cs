/*
 * An Entity Framework Core migration that adds a required integer StockTrackingType column to the
 * Product table of the database mapped by AppDbContext.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250506105913_AddStockTrackingTypeToProduct")]
    public partial class AddStockTrackingTypeToProduct : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is not nullable, rows already in Product must get a value, so
            // they receive 0 when the migration is applied.
            migrationBuilder.AddColumn<int>(
                name: "StockTrackingType",
                table: "Product",
                type: "INTEGER",
                nullable: false,
                defaultValue: 0);
        }
    }
}
