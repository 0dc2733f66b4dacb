/*
 * Checks that UserIdResolver reports through the default messenger. A page with a dogtags path
 * yields that id, and a page without one yields a failed response message. It also checks that a
 * sent orientation message keeps its sender.
 */
using System.IO;
using System.Text;
using BattlelogMobile.Core.Message;
using BattlelogMobile.Core.Service;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace BattlelogMobile.Core.Tests
{
    public class MessageTests
    {
        [Fact]
        public void ResolvesUserIdFromPage()
        {
            Assert.Equal(123456, Resolve<UserIdResolvedMessage>("/soldier/Name/dogtags/123456/").UserId);
        }

        [Fact]
        public void ReportsPageWithoutUserId()
        {
            var message = Resolve<BattlelogResponseMessage>("<html></html>");
            Assert.Equal("Unable to retrieve user id", message.Message);
            Assert.False(message.IsSuccess);
        }

        [Fact]
        public void TellsListenersPageOrientation()
        {
            PageOrientationChangedMessage received = null;
            Messenger.Default.Register<PageOrientationChangedMessage>(this, message => received = message);
            Messenger.Default.Send(new PageOrientationChangedMessage(this, true));
            Assert.Same(this, received.Sender);
            Assert.True(received.IsPortrait);
        }

        /// <summary>
        /// Returns whatever message of that type the resolver delivered while reading the page. If
        /// none arrives, the result stays null, and the caller's property access then throws rather
        /// than failing an assertion.
        /// </summary>
        private TMessage Resolve<TMessage>(string page) where TMessage : class
        {
            TMessage received = null;
            Messenger.Default.Register<TMessage>(this, message => received = message);
            new UserIdResolver().Resolve(new MemoryStream(Encoding.UTF8.GetBytes(page)));
            return received;
        }
    }
}
