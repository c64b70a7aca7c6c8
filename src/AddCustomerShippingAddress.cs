/*
 * Entity Framework Core migration for SQLite that adds a nullable TEXT ShippingAddress column to
 * the Customer table when applied.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250624152228_AddCustomerShippingAddress")]
    public partial class AddCustomerShippingAddress : Migration
    {
        /// <summary>
        /// Does no setup.
        /// </summary>
        public AddCustomerShippingAddress()
        {
        }

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Making the column nullable lets existing Customer rows take null, so no default
            // value is needed.
            migrationBuilder.AddColumn<string>(
                name: "ShippingAddress",
                table: "Customer",
                type: "TEXT",
                nullable: true);
        }
    }
}
