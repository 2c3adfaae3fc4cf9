namespace Selvizo.BDD.Library
{
    public partial class SecurityProvider : ISecurityProvider
    {
    }
}
