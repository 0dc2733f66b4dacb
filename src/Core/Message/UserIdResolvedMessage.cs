/*
 * Carries a resolved numeric user id. Its setter is private, so the id is fixed at construction.
 */
namespace BattlelogMobile.Core.Message
{
    public class UserIdResolvedMessage : GalaSoft.MvvmLight.Messaging.MessageBase
    {
        public UserIdResolvedMessage(long userId)
        {
            UserId = userId;
        }

        public long UserId { get; private set; }
    }
}
