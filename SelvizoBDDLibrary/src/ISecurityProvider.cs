/*
 * Declares a yes-or-no check of a username and password pair.
 */
namespace Selvizo.BDD.Library
{
    public interface ISecurityProvider
    {
        bool CheckRegistration(string username, string password);
    }
}
