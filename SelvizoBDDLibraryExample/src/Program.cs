using System;

namespace Selvizo.BDD.Library.Example
{
    /// <summary>
    /// Joins a repository to the library's own provider and tells whether a username/password pair is registered.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.WriteLine("Usage: SelvizoBDDLibraryExample <username> <password>");
                Environment.ExitCode = 1;
                return;
            }

            var securityRepository = new SecurityRepository
            {
                SecurityProvider = new SecurityProvider()
            };

            var registered = securityRepository.CheckRegistration(args[0], args[1]);

            Console.WriteLine(args[0] + (registered ? " is registered" : " is not registered"));
        }
    }
}
