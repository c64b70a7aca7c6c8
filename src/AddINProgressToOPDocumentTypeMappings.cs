/*
 * Changes seeded rows in DocumentTypeDocumentStatusMappings when the migration is applied. It sets
 * SortOrder on two existing mappings, found by their Id keys, to 5 and 4. It then inserts a new
 * mapping with SortOrder 3 that links one document status to one document type. The numbering
 * places the new row below both renumbered rows in the order.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20250805143721_AddINProgressToOPDocumentTypeMappings")]
    public partial class AddINProgressToOPDocumentTypeMappings : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only the SortOrder column of the row with this Id is written, so its other columns
            // keep their values.
            migrationBuilder.UpdateData(
                table: "DocumentTypeDocumentStatusMappings",
                keyColumn: "Id",
                keyValue: new Guid("81562262-1746-4776-b21b-b28d642b1630"),
                column: "SortOrder",
                value: 5);

            // This row gets 4, one below the row above, which leaves 3 for the inserted mapping.
            migrationBuilder.UpdateData(
                table: "DocumentTypeDocumentStatusMappings",
                keyColumn: "Id",
                keyValue: new Guid("9853f953-9bd0-45f4-a8c6-7c1b4245bb7c"),
                column: "SortOrder",
                value: 4);

            // Values match the columns array by position: AllowEdit, CanBeCanceled and
            // CanBeSelected are true, every Is and Moves flag is false, both user ids are null,
            // and both timestamps are the DateTime default value.
            migrationBuilder.InsertData(
                table: "DocumentTypeDocumentStatusMappings",
                columns: new[] { "Id", "AllowEdit", "CanBeCanceled", "CanBeSelected", "CreatedAt", "CreatedByUserId", "DocumentStatusId", "DocumentTypeId", "IsDeleted", "IsFinal", "IsInitial", "MovesIncoming", "MovesOutgoing", "MovesStockIn", "MovesStockOut", "SortOrder", "UpdatedAt", "UpdatedByUserId" },
                values: new object[] { new Guid("9cbf5303-331c-48de-9a58-9d6789ed8746"), true, true, true, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), null, new Guid("479c4560-9487-4c6c-9ed2-ccd2d29018dc"), new Guid("e5a5d53f-970e-409c-acfc-e72876b2bf35"), false, false, false, false, false, false, false, 3, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), null });
        }
    }
}
