namespace ZenteTec.Repository.Repositories.Implementations
{
    /// <summary>
    /// Stored items of one type, kept in the folder that GetPath gives.
    /// </summary>
    public abstract class GenericRepository<T>
    {
        protected GenericRepository(bool allowFileCaching)
        {
            AllowFileCaching = allowFileCaching;
        }

        public bool AllowFileCaching { get; }

        public abstract string GetPath();
    }
}
