using Microsoft.EntityFrameworkCore;

namespace Shared.Data.DbContexts
{
    /// <summary>
    /// The back end's database. Its schema is built by the migrations alone, so the model stays
    /// empty: without a model snapshot, any entity type would count as a pending model change.
    /// </summary>
    public class AppDbContext : DbContext
    {
        public AppDbContext(DbContextOptions<AppDbContext> options)
            : base(options)
        {
        }
    }
}
