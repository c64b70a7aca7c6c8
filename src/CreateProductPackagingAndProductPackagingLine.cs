using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Migrations.Sqlite.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20250618061458_CreateProductPackagingAndProductPackagingLine")]
    public partial class CreateProductPackagingAndProductPackagingLine : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "ProductPackaging",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    ProductId = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProductPackaging", x => x.Id);
                    table.ForeignKey(
                        name: "FK_ProductPackaging_Product_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Product",
                        principalColumn: "Id");
                });

            migrationBuilder.CreateTable(
                name: "ProductPackagingLine",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    ProductPackagingId = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProductPackagingLine", x => x.Id);
                    table.ForeignKey(
                        name: "FK_ProductPackagingLine_ProductPackaging_ProductPackagingId",
                        column: x => x.ProductPackagingId,
                        principalTable: "ProductPackaging",
                        principalColumn: "Id");
                });

            migrationBuilder.CreateIndex(
                name: "IX_ProductPackaging_ProductId",
                table: "ProductPackaging",
                column: "ProductId");

            migrationBuilder.CreateIndex(
                name: "IX_ProductPackagingLine_ProductPackagingId",
                table: "ProductPackagingLine",
                column: "ProductPackagingId");
        }
    }
}
