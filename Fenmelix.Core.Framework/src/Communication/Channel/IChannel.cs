/*
 * Defines the connect and disconnect contract that ChannelFactory returns channels as.
 */
namespace Fenmelix.Core.Framework.Communication.Channel
{
   public interface IChannel
    {

       bool Connect();
       bool Disconnect();
    }
}
