using System;
using System.IO;
using System.Linq;

namespace Selvizo.BDD.Library
{
    public partial class SecurityProvider : ISecurityProvider
    {
        /// <summary>
        /// True when the pair is registered in Registrations.txt beside the program, read at each call:
        /// one registration a line, written username:password and split at the first colon.
        /// </summary>
        public bool CheckRegistration(string username, string password)
        {
            return File.ReadLines(Path.Combine(AppContext.BaseDirectory, "Registrations.txt"))
                .Select(line => line.Split(new[] { ':' }, 2))
                .Any(parts => parts.Length == 2 && parts[0] == username && parts[1] == password);
        }
    }
}
