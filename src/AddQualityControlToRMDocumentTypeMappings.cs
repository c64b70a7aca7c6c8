/*
 * Adjusts seed rows in the DocumentTypeDocumentStatusMappings table through EF Core's
 * MigrationBuilder, without changing any columns. Up first moves two existing mappings to
 * SortOrder 4 and 5, then inserts one new mapping at SortOrder 3, running the steps in the order
 * written.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250521115007_AddQualityControlToRMDocumentTypeMappings")]
    public partial class AddQualityControlToRMDocumentTypeMappings : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each UpdateData targets a single row by its Id Guid and rewrites only its SortOrder
            // column.
            migrationBuilder.UpdateData(
                table: "DocumentTypeDocumentStatusMappings",
                keyColumn: "Id",
                keyValue: new Guid("2be47420-4a45-45d8-8749-b4491bd36b70"),
                column: "SortOrder",
                value: 4);

            migrationBuilder.UpdateData(
                table: "DocumentTypeDocumentStatusMappings",
                keyColumn: "Id",
                keyValue: new Guid("d7ff7c16-420e-430c-9d5f-ca478c3097eb"),
                column: "SortOrder",
                value: 5);

            // The values match the columns array by position, so both lists must stay the same
            // length and order. The new row sets MovesStockIn, MovesStockOut and CanBeCanceled
            // true, every other flag false, and both user ids null.
            migrationBuilder.InsertData(
                table: "DocumentTypeDocumentStatusMappings",
                columns: new[] { "Id", "AllowEdit", "CanBeCanceled", "CanBeSelected", "CreatedAt", "CreatedByUserId", "DocumentStatusId", "DocumentTypeId", "IsDeleted", "IsFinal", "IsInitial", "MovesIncoming", "MovesOutgoing", "MovesStockIn", "MovesStockOut", "SortOrder", "UpdatedAt", "UpdatedByUserId" },
                values: new object[] { new Guid("be6af2e7-e78e-43f0-8fde-9475af062248"), false, true, false, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), null, new Guid("00e19279-ed4f-48aa-a1fb-0788f65a3ead"), new Guid("6d064491-dd82-4862-9c67-f84323ae71ee"), false, false, false, false, false, true, true, 3, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), null });
        }
    }
}
