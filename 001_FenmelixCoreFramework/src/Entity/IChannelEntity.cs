using System;

namespace Fenmelix.Core.Framework.Entity
{
    /// <summary>
    /// Summary description for ICannelEntity.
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
