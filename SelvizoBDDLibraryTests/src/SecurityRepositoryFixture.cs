/*
 * Unit tests for SecurityRepository.CheckRegistration, checking that it returns what its injected
 * ISecurityProvider reports for the same credentials. Each test stubs the mocked provider, calls
 * the repository and asserts the boolean result.
 */
using System;
using MbUnit.Framework;
using Selvizo.BDD.Library;
using Moq;

namespace Selvizo.BDD.Library.Tests
{
    [TestFixture]
    public class SecurityRepositoryFixture
    {
        private Mock<ISecurityProvider> _securityProviderMock;
        private SecurityRepository _securityRepository;

        #region SetUp

        /// <summary>
        /// MbUnit runs this before each test, so every test gets a fresh mock with no leftover
        /// setups.
        /// </summary>
        [SetUp]
        public void SetUp()
        {
            _securityProviderMock = new Mock<ISecurityProvider>();
            _securityRepository = new SecurityRepository
            {
                SecurityProvider = _securityProviderMock.Object
            };

        }

        #endregion

        #region Tests

        [Test]
        public void CheckRegistration_User_Is_Registred_Test()
        {
            _securityProviderMock.Setup(x => x.CheckRegistration("username", "password")).Returns(true);

            var result = _securityRepository.CheckRegistration("username", "password");

            Assert.IsTrue(result);
        }

        [Test]
        public void CheckRegistration_User_IsNot_Registred_Test()
        {
            // Only the stubbed return value differs from the previous test.
            _securityProviderMock.Setup(x => x.CheckRegistration("username", "password")).Returns(false);

            var result = _securityRepository.CheckRegistration("username", "password");

            Assert.IsFalse(result);
        }

        #endregion
    }
}
