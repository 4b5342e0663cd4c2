namespace Fenmelix.Core.Framework.Entity
{
    /// <summary>
    /// Summary description for ITaskEntity.
    /// </summary>
        public interface ITaskEntity
        {
            ICommandEntity Command
            {
                get;
                set;
            }
        }
}
