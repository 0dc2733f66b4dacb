/*
 * Prints to the console either the user id or the response text that comes through the default
 * messenger after UserIdResolver reads the file named by the first argument.
 */
#:project ../src
using BattlelogMobile.Core.Message;
using BattlelogMobile.Core.Service;
using GalaSoft.MvvmLight.Messaging;

var app = new object();
Messenger.Default.Register<UserIdResolvedMessage>(app, message => Console.WriteLine(message.UserId));
Messenger.Default.Register<BattlelogResponseMessage>(app, message => Console.WriteLine(message.Message));
new UserIdResolver().Resolve(File.OpenRead(args[0]));
