/*
 * Contract for implementations that resolve content read from a supplied stream.
 */
using System.IO;

namespace BattlelogMobile.Core.Service
{
    public interface IResolver
    {
        void Resolve(Stream stream);
    }
}
