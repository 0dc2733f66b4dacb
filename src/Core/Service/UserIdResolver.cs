/*
 * Reads a whole page from a stream, takes the number that follows the first "/dogtags/" segment,
 * and broadcasts it as a UserIdResolvedMessage on the default MVVM Light messenger. Parse failures
 * are reported on the same messenger as an unsuccessful BattlelogResponseMessage rather than
 * thrown.
 */
using System;
using System.IO;
using GalaSoft.MvvmLight.Messaging;
using BattlelogMobile.Core.Message;

namespace BattlelogMobile.Core.Service
{
    public class UserIdResolver : IUserIdResolver, IResolver
    {
        #region Constants and Fields

        private const string UnableToParseUserId = "Unable to retrieve user id";

        private const string UserIdBlockStart = "/dogtags/";

        #endregion

        #region Public Methods

        public void Resolve(Stream stream)
        {
            try
            {
                using (var reader = new StreamReader(stream))
                {
                    var homepageContent = reader.ReadToEnd();
                    reader.Close();
                    var position = homepageContent.IndexOf(UserIdBlockStart, StringComparison.Ordinal);
                    // Cuts the text so it starts just after the marker, so "…/dogtags/12345/…"
                    // becomes "12345/…".
                    homepageContent = homepageContent.Substring(position + UserIdBlockStart.Length);
                    // Takes the text up to the next slash ("12345") and parses it as a 64-bit
                    // number. With no slash, Substring throws ArgumentOutOfRangeException, and
                    // non-digits give a FormatException.
                    var userId =
                        Convert.ToInt64(homepageContent.Substring(0, homepageContent.IndexOf("/", StringComparison.Ordinal)));
                    Messenger.Default.Send(new UserIdResolvedMessage(userId));
                }
            }
            catch (Exception exception)
            {
                // Only these parsing exceptions become a failure message. Anything else, such as a
                // read error, reaches the caller.
                if (exception is ArgumentNullException || exception is FormatException ||
                    exception is ArgumentOutOfRangeException)
                {
                    Messenger.Default.Send(new BattlelogResponseMessage(UnableToParseUserId, false));
                }
                else
                {
                    throw;
                }
            }
        }

        #endregion
    }
}
