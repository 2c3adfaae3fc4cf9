/*
 * Declares a registration check together with a settable provider that can answer it.
 */
namespace Selvizo.BDD.Library
{
    public interface ISecurityRepository
    {
        ISecurityProvider SecurityProvider { set; get; }


        bool CheckRegistration(string username, string password);
    }
}
