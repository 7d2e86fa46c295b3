/*
 * Wraps one entity set of a shared Entity Framework context. Insert and Update each call
 * SaveChanges, which also saves any other pending changes that context tracks.
 */
using System.Data.Entity;
using System.Linq;

namespace pelvoVan.Domain.Repositories
{
    /// <summary>
    /// Repository on one set of an Entity Framework context.
    /// </summary>
    public class Repository<T> : IRepository<T> where T : class
    {
        private readonly DbContext _context;

        public Repository(DbContext context)
        {
            _context = context;
        }

        public IQueryable<T> GetAll()
        {
            return _context.Set<T>();
        }

        public int Insert(T entity)
        {
            _context.Set<T>().Add(entity);
            return _context.SaveChanges();
        }

        public int Update(T entity)
        {
            var entry = _context.Entry(entity);
            // A detached entity is attached and marked Modified, so every column is written. An
            // entity that is already tracked keeps its state, and only the changes the context
            // detected are saved.
            if (entry.State == EntityState.Detached)
            {
                _context.Set<T>().Attach(entity);
                entry.State = EntityState.Modified;
            }
            return _context.SaveChanges();
        }
    }
}
