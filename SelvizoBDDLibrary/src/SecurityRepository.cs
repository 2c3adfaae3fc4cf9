/*
 * Answers registration checks by forwarding them to whichever ISecurityProvider was assigned, so
 * SecurityProvider must be set before CheckRegistration runs.
 */
namespace Selvizo.BDD.Library
{
    public class SecurityRepository : ISecurityRepository
    {
        ISecurityProvider securityProvider;

        public virtual ISecurityProvider SecurityProvider
        {
            get
            {
                return securityProvider;
            }
            set
            {
                securityProvider = value;
            }
        }


        public bool CheckRegistration(string username, string password)
        {
            // If no provider has been set, this throws NullReferenceException instead of returning
            // false.
            return securityProvider.CheckRegistration(username, password);
        }
    }
}
