/*
 * An Entity Framework Core migration for AppDbContext whose Up step edits two existing rows of
 * DocumentTypeDocumentStatusMappings and then adds one new mapping row. Each update finds its row
 * by the fixed Id value and changes a single column, and the insert supplies every listed column
 * explicitly.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250912044820_InsertOPConfirmedIntoDocumentTypeDocumentStatusMapping")]
    public partial class InsertOPConfirmedIntoDocumentTypeDocumentStatusMapping : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The existing mapping's SortOrder becomes 6, while the row inserted below gets 5, so
            // the new row sorts ahead of this one wherever both are ordered together.
            migrationBuilder.UpdateData(
                table: "DocumentTypeDocumentStatusMappings",
                keyColumn: "Id",
                keyValue: new Guid("81562262-1746-4776-b21b-b28d642b1630"),
                column: "SortOrder",
                value: 6);

            // This mapping stops being final, and the inserted row is created with IsFinal true.
            migrationBuilder.UpdateData(
                table: "DocumentTypeDocumentStatusMappings",
                keyColumn: "Id",
                keyValue: new Guid("9853f953-9bd0-45f4-a8c6-7c1b4245bb7c"),
                column: "IsFinal",
                value: false);

            // Values are matched to columns by position, so both arrays must keep the same order.
            // Here IsFinal, MovesStockIn and MovesStockOut are true, and both timestamps are
            // DateTime.MinValue.
            migrationBuilder.InsertData(
                table: "DocumentTypeDocumentStatusMappings",
                columns: new[] { "Id", "AllowEdit", "CanBeCanceled", "CanBeSelected", "CreatedAt", "CreatedByUserId", "DocumentStatusId", "DocumentTypeId", "IsDeleted", "IsFinal", "IsInitial", "MovesIncoming", "MovesOutgoing", "MovesStockIn", "MovesStockOut", "SortOrder", "UpdatedAt", "UpdatedByUserId" },
                values: new object[] { new Guid("18a1cff6-e3b8-4c9d-a475-d2ceb0ee4062"), false, true, true, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), null, new Guid("ba9abdb2-f8fb-48b9-85d6-8df26a3c8d24"), new Guid("e5a5d53f-970e-409c-acfc-e72876b2bf35"), false, true, false, false, false, true, true, 5, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), null });
        }
    }
}
