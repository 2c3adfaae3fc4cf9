// Stand-in for MbUnit, which NuGet does not serve: the attributes and asserts that the tests use, handed on to NUnit.
namespace MbUnit.Framework
{
    /// <summary>
    /// Marks a class of tests; NUnit's runner finds it as its own.
    /// </summary>
    public class TestFixtureAttribute : NUnit.Framework.TestFixtureAttribute
    {
    }

    /// <summary>
    /// Marks the method that NUnit calls before each test.
    /// </summary>
    public class SetUpAttribute : NUnit.Framework.SetUpAttribute
    {
    }

    /// <summary>
    /// Marks a test; NUnit's runner runs it.
    /// </summary>
    public class TestAttribute : NUnit.Framework.TestAttribute
    {
    }

    /// <summary>
    /// NUnit's asserts: a failed one fails the test.
    /// </summary>
    public abstract class Assert : NUnit.Framework.Assert
    {
    }
}
