// Stand-in for MVVM Light's messaging, which NuGet here lacks; hands on to CommunityToolkit.Mvvm.
using System;
using CommunityToolkit.Mvvm.Messaging;

namespace GalaSoft.MvvmLight.Messaging
{
    public class MessageBase
    {
        public object Sender { get; protected set; }
    }

    public class Messenger
    {
        public static readonly Messenger Default = new Messenger();

        public void Register<TMessage>(object recipient, Action<TMessage> action) where TMessage : class
        {
            // Unlike MVVM Light, this keeps recipients strongly referenced and throws on a second
            // registration for the same recipient and message type.
            StrongReferenceMessenger.Default.Register<object, TMessage>(recipient, (r, message) => action(message));
        }

        public void Send<TMessage>(TMessage message) where TMessage : class
        {
            StrongReferenceMessenger.Default.Send(message);
        }
    }
}
