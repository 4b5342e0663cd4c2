namespace Fenmelix.Core.Framework.Entity
{
    /// <summary>
    /// Summary description for ICommandEntity.
    /// </summary>

        public interface ICommandEntity
        {

            string Code
            {
                get;
                set;
            }

        }

}
