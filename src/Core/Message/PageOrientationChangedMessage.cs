/*
 * MVVM Light message reporting a page orientation change, carrying its sender and whether the page
 * is now portrait.
 */
namespace BattlelogMobile.Core.Message
{
    public class PageOrientationChangedMessage : GalaSoft.MvvmLight.Messaging.MessageBase
    {
        /// <summary>
        /// Leaves IsPortrait false and Sender unset.
        /// </summary>
        public PageOrientationChangedMessage()
        {
        }

        public PageOrientationChangedMessage(object sender, bool isPortrait)
        {
            Sender = sender;

            IsPortrait = isPortrait;
        }

        public bool IsPortrait { get; private set; }
    }
}
