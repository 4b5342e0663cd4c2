using System;

namespace Fenmelix.Core.Framework.Entity
{
    /// <summary>
    /// Summary description for IChannelEntity.
    /// </summary>

    public interface IChannelEntity
    {
        string Type
        {
            get;
            set;
        }

    }
}
