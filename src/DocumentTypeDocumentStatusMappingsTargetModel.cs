/*
 * Describes the DocumentTypeDocumentStatusMappings table to EF so that migrations whose data
 * operations give no column types can look up each value's column type. Three migrations override
 * BuildTargetModel to call this one Build method, so they share this description, and a column
 * change made here applies to all of them.
 */
using System;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace Migrations.Sqlite.Data.Migrations
{
    /// <summary>
    /// The target model of the migrations whose data operations name no column types: EF takes
    /// the types of DocumentTypeDocumentStatusMappings' columns from it.
    /// </summary>
    internal static class DocumentTypeDocumentStatusMappingsTargetModel
    {
        public static void Build(ModelBuilder modelBuilder)
        {
            // Configured by name with shadow properties only, because there is no entity class;
            // the entity name is separate from the table name.
            modelBuilder.Entity("DocumentTypeDocumentStatusMapping", b =>
            {
                b.Property<Guid>("Id");
                b.Property<bool>("AllowEdit");
                b.Property<bool>("CanBeCanceled");
                b.Property<bool>("CanBeSelected");
                b.Property<DateTime>("CreatedAt");
                // Declared nullable, so a null audit user id can be written to this column.
                b.Property<Guid?>("CreatedByUserId");
                b.Property<Guid>("DocumentStatusId");
                b.Property<Guid>("DocumentTypeId");
                b.Property<bool>("IsDeleted");
                b.Property<bool>("IsFinal");
                b.Property<bool>("IsInitial");
                b.Property<bool>("MovesIncoming");
                b.Property<bool>("MovesOutgoing");
                b.Property<bool>("MovesStockIn");
                b.Property<bool>("MovesStockOut");
                b.Property<int>("SortOrder");
                b.Property<DateTime>("UpdatedAt");
                b.Property<Guid?>("UpdatedByUserId");

                // The key is what update and delete data operations use to find the row to change.
                b.HasKey("Id");

                // Without this, EF would take the table name from the entity name.
                b.ToTable("DocumentTypeDocumentStatusMappings");
            });
        }
    }

    public partial class AddQualityControlToRMDocumentTypeMappings
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
            => DocumentTypeDocumentStatusMappingsTargetModel.Build(modelBuilder);
    }

    public partial class AddINProgressToOPDocumentTypeMappings
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
            => DocumentTypeDocumentStatusMappingsTargetModel.Build(modelBuilder);
    }

    public partial class InsertOPConfirmedIntoDocumentTypeDocumentStatusMapping
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
            => DocumentTypeDocumentStatusMappingsTargetModel.Build(modelBuilder);
    }
}
