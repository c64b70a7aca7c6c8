#nullable disable

using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Migrations.Sqlite.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20250401100000_InitialMigration")]
    public partial class InitialMigration : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "DocumentStatus",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DocumentStatus", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "DocumentType",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    OperationType = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DocumentType", x => x.Id);
                });

            foreach (var name in new[] { "Product", "EggGrader", "Customer", "EggTransportTerminalScreens" })
            {
                migrationBuilder.CreateTable(
                    name: name,
                    columns: table => new
                    {
                        Id = table.Column<Guid>(type: "TEXT", nullable: false)
                    },
                    constraints: table =>
                    {
                        table.PrimaryKey("PK_" + name, x => x.Id);
                    });
            }

            migrationBuilder.CreateTable(
                name: "DocumentTypeDocumentStatusMappings",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    AlowEdit = table.Column<bool>(type: "INTEGER", nullable: false),
                    CanBeCanceled = table.Column<bool>(type: "INTEGER", nullable: false),
                    CanBeSelected = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    CreatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    DocumentStatusId = table.Column<Guid>(type: "TEXT", nullable: false),
                    DocumentTypeId = table.Column<Guid>(type: "TEXT", nullable: false),
                    IsDeleted = table.Column<bool>(type: "INTEGER", nullable: false),
                    IsFinal = table.Column<bool>(type: "INTEGER", nullable: false),
                    IsInitial = table.Column<bool>(type: "INTEGER", nullable: false),
                    MovesIncoming = table.Column<bool>(type: "INTEGER", nullable: false),
                    MovesOutgoing = table.Column<bool>(type: "INTEGER", nullable: false),
                    MovesStockIn = table.Column<bool>(type: "INTEGER", nullable: false),
                    MovesStockOut = table.Column<bool>(type: "INTEGER", nullable: false),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: false),
                    UpdatedAt = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UpdatedByUserId = table.Column<Guid>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DocumentTypeDocumentStatusMappings", x => x.Id);
                    table.ForeignKey(
                        name: "FK_DocumentTypeDocumentStatusMappings_DocumentStatus_DocumentStatusId",
                        column: x => x.DocumentStatusId,
                        principalTable: "DocumentStatus",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_DocumentTypeDocumentStatusMappings_DocumentType_DocumentTypeId",
                        column: x => x.DocumentTypeId,
                        principalTable: "DocumentType",
                        principalColumn: "Id");
                });

            migrationBuilder.InsertData(
                table: "DocumentStatus",
                columns: new[] { "Id", "Name" },
                columnTypes: new[] { "TEXT", "TEXT" },
                values: new object[,]
                {
                    { new Guid("479c4560-9487-4c6c-9ed2-ccd2d29018dc"), "InProgress" },
                    { new Guid("00e19279-ed4f-48aa-a1fb-0788f65a3ead"), "QualityControl" },
                    { new Guid("2df6b2ee-63f3-43b6-b50b-b558a0cff195"), "Completed" },
                    { new Guid("15727c11-3e6d-463e-badc-3efcbea04e62"), "Canceled" }
                });

            migrationBuilder.InsertData(
                table: "DocumentType",
                columns: new[] { "Id", "OperationType" },
                columnTypes: new[] { "TEXT", "TEXT" },
                values: new object[,]
                {
                    { new Guid("e5a5d53f-970e-409c-acfc-e72876b2bf35"), "OP" },
                    { new Guid("6d064491-dd82-4862-9c67-f84323ae71ee"), "RM" }
                });

            // The mappings that later migrations move: for each document type, Completed at 3
            // (final for OP) and Canceled at 4.
            migrationBuilder.InsertData(
                table: "DocumentTypeDocumentStatusMappings",
                columns: new[] { "Id", "AlowEdit", "CanBeCanceled", "CanBeSelected", "CreatedAt", "CreatedByUserId", "DocumentStatusId", "DocumentTypeId", "IsDeleted", "IsFinal", "IsInitial", "MovesIncoming", "MovesOutgoing", "MovesStockIn", "MovesStockOut", "SortOrder", "UpdatedAt", "UpdatedByUserId" },
                columnTypes: new[] { "TEXT", "INTEGER", "INTEGER", "INTEGER", "TEXT", "TEXT", "TEXT", "TEXT", "INTEGER", "INTEGER", "INTEGER", "INTEGER", "INTEGER", "INTEGER", "INTEGER", "INTEGER", "TEXT", "TEXT" },
                values: new object[,]
                {
                    { new Guid("9853f953-9bd0-45f4-a8c6-7c1b4245bb7c"), false, false, false, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), null, new Guid("2df6b2ee-63f3-43b6-b50b-b558a0cff195"), new Guid("e5a5d53f-970e-409c-acfc-e72876b2bf35"), false, true, false, false, false, false, false, 3, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), null },
                    { new Guid("81562262-1746-4776-b21b-b28d642b1630"), false, false, false, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), null, new Guid("15727c11-3e6d-463e-badc-3efcbea04e62"), new Guid("e5a5d53f-970e-409c-acfc-e72876b2bf35"), false, false, false, false, false, false, false, 4, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), null },
                    { new Guid("2be47420-4a45-45d8-8749-b4491bd36b70"), false, false, false, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), null, new Guid("2df6b2ee-63f3-43b6-b50b-b558a0cff195"), new Guid("6d064491-dd82-4862-9c67-f84323ae71ee"), false, false, false, false, false, false, false, 3, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), null },
                    { new Guid("d7ff7c16-420e-430c-9d5f-ca478c3097eb"), false, false, false, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), null, new Guid("15727c11-3e6d-463e-badc-3efcbea04e62"), new Guid("6d064491-dd82-4862-9c67-f84323ae71ee"), false, false, false, false, false, false, false, 4, new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), null }
                });
        }
    }
}
