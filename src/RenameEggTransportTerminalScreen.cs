/*
 * An Entity Framework Core migration that renames the EggTransportTerminalScreens table to the
 * singular EggTransportTerminalScreen, and Down renames it back.
 */
#pragma warning disable CA1814 // prefer jagged arrays over multidimensional

namespace Migrations.Sqlite.Data.Migrations;

using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

/// <inheritdoc />
[DbContext(typeof(AppDbContext))]
[Migration("20250915120000_RenameEggTransportTerminalScreen")]
public partial class RenameEggTransportTerminalScreen : Migration
{
	/// <inheritdoc />
	protected override void Up(MigrationBuilder migrationBuilder)
	{
		// Only the table name changes, so existing rows and columns are kept rather than dropped
		// and recreated.
		migrationBuilder.RenameTable(
				name: "EggTransportTerminalScreens",
				newName: "EggTransportTerminalScreen"
		);
	}

	/// <inheritdoc />
	protected override void Down(MigrationBuilder migrationBuilder)
	{
		// Mirrors Up with the names swapped, so it expects the singular table that Up created.
		migrationBuilder.RenameTable(
				name: "EggTransportTerminalScreen",
				newName: "EggTransportTerminalScreens"
		);
	}
}
