/*
 * Contract for components that extract a user id from a response stream.
 */
using System.IO;

namespace BattlelogMobile.Core.Service
{
    public interface IUserIdResolver
    {
        void Resolve(Stream stream);
    }
}
