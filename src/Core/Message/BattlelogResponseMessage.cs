/*
 * Carries a text result and a success flag. The tests expect "Unable to retrieve user id" with
 * false when a page has no id.
 */
namespace BattlelogMobile.Core.Message
{
    public class BattlelogResponseMessage : GalaSoft.MvvmLight.Messaging.MessageBase
    {
        public BattlelogResponseMessage(string message, bool isSuccess)
        {
            Message = message;
            IsSuccess = isSuccess;
        }

        public string Message { get; private set; }

        public bool IsSuccess { get; private set; }
    }
}
