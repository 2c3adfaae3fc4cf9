/*
 * StoryQ versions of the SecurityRepository registration checks, written as Given/When/Then
 * scenarios. Execute runs SetupRepository, then CheckRegistration, then Verify in that order. The
 * steps pass state through the shared fields: Given builds the mock and repository, When uses them
 * and stores its result, and Then reads that result.
 */
using System;
using StoryQ;
using MbUnit.Framework;
using Moq;
using Selvizo.BDD.Library;

namespace Selvizo.BDD.Library.Tests
{
    public class SecurityRepositoryStories
    {

        #region Auxliar

        private Mock<ISecurityProvider> _securityProviderMock;
        private SecurityRepository _securityRepository;
        /// <summary>
        /// Holds the repository's answer from the When step until Verify reads it.
        /// </summary>
        private bool _result;

        #endregion

        #region Tests

        [Test]
        public void CheckRegistration_User_Is_Registred_Test()
        {
            new Story("User registration")
                    .InOrderTo("Check if an user is granted to access a resource")
                    .AsA("user")
                    .IWant("a user to be granted if the username/password pair is correct")

                    .WithScenario("Correct credentials")
                        .Given(SetupRepository)
                        .When<string, string, bool>(CheckRegistration,
                                                    "username",
                                                    "password",
                                                    true)
                        .Then<bool>(Verify, true)

                    .Execute();
        }

        [Test]
        public void CheckRegistration_User_IsNot_Registred_Test()
        {
            new Story("User registration")
                    .InOrderTo("Check if an user is granted to access a resource")
                    .AsA("user")
                    .IWant("a user to be granted if the username/password pair is correct")
                
                    .WithScenario("Incorrect credentials")
                        .Given(SetupRepository)
                        .When<string, string, bool>(CheckRegistration,
                                               "wrongusername",
                                               "wrongpassword",
                                               false)
                        .Then<bool>(Verify, false)

                    .Execute();

        }

        #endregion

        #region Bussiness Logic Methods

        /// <summary>
        /// Rebuilds the mock and repository for each scenario, since this class has no SetUp
        /// method. It must run before CheckRegistration, which dereferences both fields.
        /// </summary>
        private void SetupRepository()
        {
            _securityProviderMock = new Mock<ISecurityProvider>();
            _securityRepository = new SecurityRepository
                {
                    SecurityProvider = _securityProviderMock.Object
                };
        }

        private void CheckRegistration(String Username, String Password, Boolean mockRetValue)
        {
            // The stub matches only the literal pair username/password, not the Username and
            // Password arguments. For any other pair, a default loose Moq mock returns false, so
            // the incorrect-credentials scenario gets false from that default rather than from
            // mockRetValue.
            _securityProviderMock.Setup(x => x.CheckRegistration("username", "password")).Returns(mockRetValue);

            _result = _securityRepository.CheckRegistration(Username, Password);
        }

        private void Verify(bool expected)
        {
            Assert.AreEqual(_result, expected);
        }

        

        #endregion
    }
}
