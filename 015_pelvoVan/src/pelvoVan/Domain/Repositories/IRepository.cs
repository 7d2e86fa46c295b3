using System.Linq;

namespace pelvoVan.Domain.Repositories
{
    /// <summary>
    /// Reads and writes the rows of one table; Insert and Update return the number of rows saved.
    /// </summary>
    public interface IRepository<T> where T : class
    {
        IQueryable<T> GetAll();

        int Insert(T entity);

        int Update(T entity);
    }
}
