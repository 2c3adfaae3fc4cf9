/*
 * Checks SecurityRepository.CheckRegistration against the real provider. SetUp builds a new
 * repository before each test, and the tests cover a matching pair, a wrong password and a
 * repository left without a provider.
 */
using System;
using MbUnit.Framework;
using Selvizo.BDD.Library;

namespace Selvizo.BDD.Library.Tests
{
    /// <summary>
    /// Joins the repository to the library's own provider, which reads the shipped Registrations.txt.
    /// </summary>
    [TestFixture]
    public class SecurityProviderFixture
    {
        private SecurityRepository _securityRepository;

        #region SetUp

        [SetUp]
        public void SetUp()
        {
            // A new instance for each test keeps one test's state from reaching another.
            _securityRepository = new SecurityRepository
            {
                SecurityProvider = new SecurityProvider()
            };
        }

        #endregion

        #region Tests

        [Test]
        public void CheckRegistration_Registered_Pair_Test()
        {
            // Passes only if the provider's registrations hold this exact pair.
            Assert.IsTrue(_securityRepository.CheckRegistration("username", "password"));
        }

        [Test]
        public void CheckRegistration_Wrong_Password_Test()
        {
            Assert.IsFalse(_securityRepository.CheckRegistration("username", "wrong"));
        }

        [Test]
        public void CheckRegistration_Without_Provider_Throws_Test()
        {
            // A new repository is built here on purpose, so that its SecurityProvider stays unset.
            Assert.Throws<NullReferenceException>(() => new SecurityRepository().CheckRegistration("username", "password"));
        }

        #endregion
    }
}
